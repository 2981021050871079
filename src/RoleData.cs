/*
 * Holds one role's profile, currencies, outfit and social state on the client, and turns several
 * server packets into that state. A RoleData is built by a constructor, a Create factory or
 * GetRoleData, and is then refreshed through the UpdateData overloads. The full updates rebuild
 * the worn outfit in a fixed order: default parts first, then copied into mParts, then a couple
 * ring, then equipped in-time items. When the role's ID equals RoleManager's UID, some updates
 * also reset the bag, set the guild id and phone flag, and the gold and diamond changes refresh
 * TopUI. Static helpers normalize file paths and pick a head icon texture: a default icon, a
 * cached local file, or a download that is applied when it finishes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class RoleData
{
    #region field

    private int mExp;
    private int mCharmLevel;
    private int mCharm;
    private int mPopularLevel;
    private int mPopul;

    private int mLevel;
    private int mConstell;
    private string mNick;
    private string mSign;
    private Gender mGender;
    private DateTime mBirth;
    /// <summary>
    /// Worn parts, one slot per item Site (18 slots). GetAvatar(RolePart) indexes it directly, and
    /// GetAvatar(IndependentPart) indexes from slot 7 on.
    /// </summary>
    private int[] mParts = new int[18];
    private int mGold;
    private int mDiamond;
    private int mContribution1;
    private int mContribution2;
    /// <summary>
    /// Default outfit. The full updates copy it into mParts before any overlay is applied, so slots
    /// with no equipped item fall back to these values.
    /// </summary>
    private int[] mDefaltParts = new int[18];
    /// <summary>
    /// Only read or replaced through TempAvatar; nothing in this class writes into it.
    /// </summary>
    private int[] mTempParts = new int[18];
    private bool mHasFirstPay = false;
    private string mAddress;
    private int mPayNum;
    private int mVIPLevel;
    private int mConsumeLevel;
    private int mConsumeExp;
    /// <summary>
    /// Set to 0 by the updates when the packet has no couple info; mCoupleStatus then keeps
    /// whatever value it held before.
    /// </summary>
    private uint mCoupleID;
    private COUPLE_STATUS mCoupleStatus;
    private int mLoveContract;
    private int mTili;
    private int mTiliNextSec;
    private Dictionary<uint, long> mGuildItems = new Dictionary<uint, long>(); // <guildId, useduration>
    /// <summary>
    /// CanUseWeddingScene tests membership in this list; it is public and is not filled by the
    /// updates.
    /// </summary>
    public List<ROOMKIND> mWeddingRoom = new List<ROOMKIND>();
    /// <summary>
    /// Holds the packet's own list object, not a copy, so ResetBadgeLst edits that list. It is null
    /// when a packet carries none, and it must be non-null before ResetBadgeLst is called.
    /// </summary>
    private List<int> mBadgeIdLst;

    private int[] mFriendList;
    private int[] mFollowList;
    private int[] mFansList;
    /// <summary>
    /// UpdateMuseumList keeps this list free of duplicate ids.
    /// </summary>
    private List<int> mMuseumList = new List<int>();
    private int mPetID;
    private int mMountID;
    private int mBaozuoID;
    private int mPersenalBoardID;
    private PetInfo petInfo;
    private BabyInfo babyInfo;
    private int mID;
    /// <summary>
    /// Changed only by JoinGuild, LeaveGuild (which sets 0) and the Guild setter; it is separate
    /// from the packet-backed _guildInfo.
    /// </summary>
    private uint mGuild;
    private int mGuildIcon;
    private int mPartyDanceCoin;

    private int mTumblerPlayCnt;

    private bool mRefuseLover = false;
    private bool mRefuseOrderEmail = false;
    private int mheadiconid;//成员变量 头像icon
    private string mheadurl;
    /// <summary>
    /// Lowercased when it is read from a packet, so the same hash always names the same cached icon
    /// file "&lt;md5&gt;.jpg".
    /// </summary>
    private string mheadurlmd5;
    public uint mbuildrolesec;
    public int mGodNum;
    public int mFansNum;
    private int mCoupleLevel;

    private bool mRefuseMountInvite = false;
    private bool mRefuseMountRequire = false;
    private List<PenInfo> mPenInfo;
    private int mLotteryJiFen;

    /// <summary>
    /// Starts as TEAM_SINGLE; only the slot-packet update overwrites it.
    /// </summary>
    public TEAMIDX mTeamIdx = TEAMIDX.TEAM_SINGLE;
    /// <summary>
    /// isFlying needs this to be STATE_FLY and also needs a worn item that can fly.
    /// </summary>
    public FLY_STATE mFlyState = FLY_STATE.STATE_WALK;

    public int mRoomTopCode;
    public int mRoomTopTime;
    /// <summary>
    /// CheckColor puts mColor back to this value once the server time is past mColorTime.
    /// </summary>
    public int mDefaultColor;
    public int mColor;
    public int mColorTime;
    /// <summary>
    /// Driver and passenger ids are set only by the slot-packet update, and Create copies them.
    /// mPassengers is the packet's list object, not a copy.
    /// </summary>
    public int mDriver;
    public List<int> mPassengers;

    private bool mOnline = false;

    private PacketGuildInfo _guildInfo;
    /// <summary>
    /// Maps item code to its inuse flag. Only the PacketUserInfo update writes it, and only for
    /// prop items; entries are overwritten but never removed here.
    /// </summary>
    private Dictionary<int, bool> _roomItemStates = new Dictionary<int, bool>();
    private long mRegisterTime;

    #endregion

    #region new
    public RoleData()
    {
    }

    /// <summary>
    /// Each wider constructor chains to the one before it. For example, RoleData(5, "a", g, 3) sets
    /// ID 5 and name "a", then the gender, then level 3.
    /// </summary>
    public RoleData(int id, string name)
        : this()
    {
        mID = id;
        mNick = name;
    }

    public RoleData(int id, string name, Gender gender)
        : this(id, name)
    {
        mGender = gender;
    }

    public RoleData(int id, string name, Gender gender, int level)
        : this(id, name, gender)
    {
        mLevel = level;
    }
    #endregion

	/// <summary>
	/// 情侣等级
	/// </summary>
	public int CoupleLv
	{
		get { return mCoupleLevel; }
		set { mCoupleLevel = value;}
	}

	public int PartyDanceCoin
	{
		get { return mPartyDanceCoin; }
		set { mPartyDanceCoin = value; }
	}

    /// <summary>
    /// 拒绝坐骑邀请
    /// </summary>
    public bool RefuseMountInvite
    {
        get
        {
            return mRefuseMountInvite;
        }
        set
        {
            mRefuseMountInvite = value;
        }
    }

    /// <summary>
    /// 拒绝坐骑要求
    /// </summary>
    public bool RefuseMountRequire
    {
        get
        {
            return mRefuseMountRequire;
        }
        set
        {
            mRefuseMountRequire = value;
        }
    }

    /// <summary>
    /// 拒绝与情人私聊
    /// </summary>
    public bool RefuseLover
    {
        get
        {
            return mRefuseLover;
        }
        set
        {
            mRefuseLover = value;
        }
    }

    /// <summary>
    /// 拒绝陌生人邮件
    /// </summary>
    public bool RefuseOrderEmail
    {
        get
        {
            return mRefuseOrderEmail;
        }
        set
        {
            mRefuseOrderEmail = value;
        }
    }

    public int VIPLevel
    {
        get { return mVIPLevel; }
        set { mVIPLevel = value; }
    }

    public int LotteryJiFen
    {
        get { return mLotteryJiFen; }
        set { mLotteryJiFen = value; }
    }

    public List<int> BadgeIdLst
    {
        get { return mBadgeIdLst; }
        set { mBadgeIdLst = value; }
    }

    public PacketGuildInfo GuildInfo
    {
        get { return _guildInfo; }
        set { _guildInfo = value; }
    }

    /// <summary>
    /// Returns the live dictionary, so callers that change it change this role's state.
    /// </summary>
    public Dictionary<int, bool> RoomItemStates
    {
        get { return _roomItemStates; }
    }

    /// <summary>
    /// ContainsKey is checked first, so an unknown id returns false instead of throwing
    /// KeyNotFoundException.
    /// </summary>
    public bool GetItemUsedStates(int id)
    {
        return _roomItemStates.ContainsKey(id) && _roomItemStates[id];
    }

    #region 静态方法

    /// <summary>
    /// 创建RoleData
    /// </summary>
    /// <param name="pkt"></param>
    /// <returns></returns>
    public static RoleData GetRoleData(PacketUserInfo pkt)
    {
        // Uses the full PacketUserInfo update, so building the local player's data this way also
        // resets the bag and sets the guild id.
        RoleData data = new RoleData();
        data.UpdateData(pkt);
        return data;
    }

    public static RoleData GetRoleData(PacketSlotUserInfo pkt)
    {
        RoleData data = new RoleData();
        data.UpdateData(pkt);
        return data;
    }
    #endregion

    #region

    /// <summary>
    /// 复制头像数据
    /// </summary>
    /// <param name="outAvatar"></param>
    /// <param name="inAvatar"></param>
    public static void CopyAvatar(int[] outAvatar, int[] inAvatar)
    {
        // Copies inAvatar.Length entries. outAvatar must be at least that long, or the loop throws
        // IndexOutOfRangeException. A shorter input leaves the later slots as they were: copying
        // 10 values into 18 slots leaves slots 10 to 17 unchanged.
        for (int i = 0; i < inAvatar.Length; i++)
            outAvatar[i] = inAvatar[i];
    }

    /// <summary>
    /// 以一个角色创建另一个
    /// </summary>
    public static RoleData Create(RoleData data)
    {
        // A null source gives null back rather than an empty role.
        if (data == null)
            return null;

        // The part arrays are copied element by element, so the new role's outfit is independent.
        // The badge and passenger lists are shared by reference. Currencies, level, couple id and
        // status, and the other stats are not copied and keep their defaults.
        var rd = new RoleData();
        rd.mID = data.ID;
        rd.mGender = data.Gender;
        rd.mNick = data.Name;
        CopyAvatar(rd.mParts, data.mParts);
        rd.mPetID = data.PetID;
        rd.mMountID = data.MountID;
        rd.mBaozuoID = data.BaozuoID;
        rd.mPersenalBoardID = data.mPersenalBoardID;
        // Shares the list object, so ResetBadgeLst on either role also changes the other.
        rd.BadgeIdLst = data.BadgeIdLst;
        CopyAvatar(rd.mDefaltParts, data.mDefaltParts);
        rd._guildInfo = data._guildInfo;
        rd.petInfo = data.PetInfo;
        rd.babyInfo = data.babyInfo;
        rd.VIPLevel = data.VIPLevel;

        rd.mTeamIdx = data.mTeamIdx;
        rd.CoupleLv = data.CoupleLv;
        rd.mFlyState = data.mFlyState;
        rd.mDefaultColor = data.mDefaultColor;
        rd.mColor = data.mColor;
        rd.mColorTime = data.mColorTime;
        rd.mDriver = data.mDriver;
        rd.mPassengers = data.mPassengers;
        return rd;
    }

    /// <summary>
    ///  通过gender和avatar进行初始化
    /// </summary>
    /// <param name="gender">性别</param>
    /// <param name="avatar">时装数组：18个部位（参考RolePart结构）, 部分数据可能为0</param>
    /// <returns>返回初始化的角色</returns>
    public static RoleData Create(Gender gender, int[] avatar)
    {
        // Fills worn and default parts from the same array, but into separate storage. An avatar
        // array longer than 18 throws.
        var rd = new RoleData();
        rd.mGender = gender;
        CopyAvatar(rd.mParts, avatar);
        CopyAvatar(rd.mDefaltParts, avatar);
        return rd;
    }

    /// <summary>
    /// 用id和nick初始化
    /// </summary>
    /// <param name="id">用户ID</param>
    /// <param name="nickname">用户名</param>
    public static RoleData Create(int id, string nickname)
    {
        var ret = new RoleData();
        ret.mID = id;
        ret.mNick = nickname;
        return ret;
    }

    /// <summary>
    /// Turns backslashes into slashes, then collapses runs of slashes. The loop is needed because a
    /// single Replace pass leaves "//" from "///". For example, a\\b///c (two backslashes, three
    /// slashes) becomes a//b///c, then a/b//c, then a/b/c.
    /// </summary>
    public static string StandFilePath(string path)
    {
        string ret;
        ret = path.Replace("\\", "/");
        while (ret.IndexOf("//") != -1)
        {
            ret = ret.Replace("//", "/");
        }
        return ret;
    }

    /// <summary>
    /// Creates every prefix that ends just before a "/". The text after the last slash is treated
    /// as a file name and is not created: "x/y/z.jpg" creates "x" and "x/y". The empty prefix from
    /// a leading "/" is skipped.
    /// </summary>
    public static void CreateDirectory(string _path)
    {
        _path = StandFilePath(_path);

        int index = -1;
        while ((index = _path.IndexOf("/", index + 1)) != -1)
        {
            var path = _path.Substring(0, index);
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }

    public static string GetHeadIconFolder()
    {
        // The photo folder is created if it is missing, so callers can write into the returned
        // path at once.
        string dir = Singleton<DirContainer>.Instance.photo;
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        return StandFilePath(dir);
    }

    static void SetHeadIconByPath(UITexture texture, string path, string md5)
    {
        // Unity's bool conversion is false for a null or destroyed texture, so the method skips
        // late calls after the widget is gone.
        if (!texture)
            return;
        Texture tex = Singleton<LocalTextureCache>.Instance.LoadLocalImage(path, md5);
        // If the cache returns no texture, whatever the widget already shows stays in place.
        if (tex != null)
        {
            texture.mainTexture = tex;

        }
    }

    /// <summary>
    /// Takes one of three paths. With no url or md5, it shows the default icon for iconid. If
    /// "&lt;md5&gt;.jpg" exists in the photo folder, it loads that file. Otherwise it shows the
    /// default icon at once and starts a download that replaces it on success.
    /// </summary>
    public static void GetHeadIcon(int id, UITexture texture, int iconid = 2, string url = null, string md5 = null)
    {
        Texture tex;
        if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(md5))
        {
            if (texture != null)
            {
                tex = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                // When no default icon exists for the requested id, icon 2 is used instead.
                if (tex == null)
                {
                    iconid = 2;
                    tex = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                }
                texture.mainTexture = tex;
            }
            return;
        }

        var iconname = md5 + ".jpg";
        string fullpath = StandFilePath(Path.Combine(GetHeadIconFolder(), iconname));

        // A missing file leads to the download path; the default icon is set first, so the widget
        // is not blank while the download runs.
        if (!File.Exists(fullpath))
        {
            if (texture != null)
            {
                tex = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                if (tex == null)
                {
                    iconid = 2;
                    tex = Singleton<LocalTextureCache>.Instance.LoadDefaultHeadIcon(iconid);
                }
                texture.mainTexture = tex;
            }

            // The callback captures texture and fullpath. On failure the default icon stays in
            // place. On success the file is loaded and the photo folder is limited, given the new
            // file's name.
            DownHeadIconHelper.getInstance().DownFile(url, md5, texture, (bool ok, Texture tex1) =>
           {
               if (!ok) return;
               RoleData.SetHeadIconByPath(texture, fullpath, md5);
               DirectorySizeMgr.LimitPhotosDir(iconname);
           });
            return;
        }
        SetHeadIconByPath(texture, fullpath, md5);
    }

    #endregion

    #region 更新数据

    /// <summary>
    /// Rebuilds an NPC's identity and outfit. Default item codes of Type 0 fill mDefaltParts by
    /// Site. Those defaults are copied into mParts, then worn codes of Type 0 overwrite their slots
    /// and a Type 3 code sets the pet id. Every code must resolve to an item, because it.Type is
    /// read without a null check.
    /// </summary>
    public void UpdateData(NpcInfo npc)
    {
        mID = npc.usersn;            //成员变量 uid
        mNick = npc.nick;            //成员变量 昵称
        mGender = (Gender)npc.gender;      //成员变量 性别
        mLevel = npc.level;           //成员变量 等级

        for (int i = 0; i < npc.defaultavatar.Count; i++)
        {
            Item it = ItemDataManager.Instance.GetItem(npc.defaultavatar[i]);     //item类型
            if (it.Type == 0)
            {
                mDefaltParts[it.Site] = it.ID;  //0-17：部位数组（参考RolePart结构）
            }
        }

        // This copy must come after the defaults are written and before the overlay loop;
        // otherwise worn items would be laid over stale parts.
        CopyAvatar(mParts, mDefaltParts);
        for (int i = 0; i < npc.itemcode.Count; i++)           //材质code
        {
            Item it = ItemDataManager.Instance.GetItem(npc.itemcode[i]);
            if (it.Type == 0)
            {
                mParts[it.Site] = it.ID;
            }
            else if (it.Type == 3)
            {
                mPetID = it.ID;                 //成员变量 宠物ID
            }

        }
    }

    /// <summary>
    /// Full refresh, in this order: scalar base fields, default parts, a copy into mParts, the
    /// couple ring, equipped items and prop states. Then, for the local player only, the bag and
    /// guild id are set; DanceMovieMgr is then told about the packet. Later entries win per slot,
    /// so an equipped item beats the ring, and the ring beats a default part.
    /// </summary>
    public void UpdateData(PacketUserInfo pkt)
    {
        mID = pkt.baseinfo.usersn;					//成员变量 uid
        mTumblerPlayCnt = pkt.baseinfo.bdw_cnt;
        mNick = pkt.baseinfo.nick;					//成员变量 昵称
        mCharmLevel = pkt.baseinfo.charmlevel;		//成员变量 等级
        mCharm = pkt.baseinfo.charmexp;				//成员变量 人气值
        mConstell = pkt.baseinfo.costellation;		//成员变量 星座
        mBadgeIdLst = pkt.baseinfo.badgeid;          //成员变量 勋章数组
        // A null badge list is only logged; the field stays null.
        if (BadgeIdLst == null)
        Debugger.LogError("bAGEidLST IS NULL");

        mExp = pkt.baseinfo.exp;					//成员变量 经验
        mDiamond = pkt.baseinfo.mcash;				//成员变量 钻石
        mGold = pkt.baseinfo.gcash;					//成员变量 金币			
        mLevel = pkt.baseinfo.level;				//成员变量 等级
        mRefuseLover = pkt.baseinfo.acceptbill;		//成员变量 是否拒绝拉单
        mLotteryJiFen = pkt.baseinfo.lottery;
        mRefuseOrderEmail = pkt.baseinfo.acceptconfess; ///成员变量 是否拒绝陌生人邮件
        // The mount invite refusal is the negation of accept_invite_hide, while the mount require
        // refusal copies need_invite_tohide as it is.
        mRefuseMountInvite = !pkt.baseinfo.accept_invite_hide;//成员变量 是否拒绝坐骑邀请
        mRefuseMountRequire = pkt.baseinfo.need_invite_tohide;//成员变量 是否拒绝坐骑要求
        // birthday counts whole days since 1970-01-01. For example, 10000 gives 1997-05-19 (9862
        // days reach 1997-01-01, and 138 more reach May 19).
        var diffDate = new TimeSpan(pkt.baseinfo.birthday, 0, 0, 0);
        mBirth = new DateTime(1970, 1, 1) + diffDate;//成员变量 生日		
        mAddress = pkt.baseinfo.location;			//成员变量 住址
        mGender = (Gender)pkt.baseinfo.gender;		//成员变量 性别
        mDefaultColor = pkt.baseinfo.defaultskin;
        mColor = pkt.baseinfo.skin;
        mColorTime = pkt.baseinfo.skindate;

        mVIPLevel = pkt.baseinfo.vip;				//成员变量 vip等级

        // Bag limit is written only for the player's own user packet.
        if (mID == RoleManager.Instance.UID)
            BagDataManager.Instance.BagLimit = pkt.baseinfo.baglimit;					//成员变量 背包容量

        mPopularLevel = pkt.baseinfo.popularlevel;	//成员变量 魅力等级
        mPopul = pkt.baseinfo.popularexp;			//成员变量 魅力值

        mConsumeLevel = pkt.baseinfo.consumelevel;	//成员变量 消费等级
        mConsumeExp = pkt.baseinfo.consumeexp;		//成员变量 消费经验
        mTili = pkt.baseinfo.tili;
        mTiliNextSec = pkt.baseinfo.nexttili;

        if (pkt.baseinfo.coupleinfo == null)
        {
            mCoupleID = 0;										//如果没有coupleinfo 情侣id是0
        }
        else
        {
            mCoupleID = (uint)pkt.baseinfo.coupleinfo.coupleid;	//成员变量 情侣ID
            mCoupleStatus = pkt.baseinfo.coupleinfo.couplestatus;//成员变量 情侣状态
        }

        mheadiconid = pkt.baseinfo.icon;						//成员变量 头像icon
        mheadurl = pkt.baseinfo.headurl;						//成员变量 头像url
        // headmd5 must be non-null here, because ToLower is called on it directly.
        mheadurlmd5 = pkt.baseinfo.headmd5.ToLower();			//成员变量 头像url的md5码

        mSign = pkt.baseinfo.sign;                  //成员变量 个性签名

        // Only Type 0 items are used as defaults. Slots not named in defaultavatar keep the values
        // they held before this update.
        for (int i = 0; i < pkt.baseinfo.defaultavatar.Count; i++)//成员变量 默认部位
        {
            Item it = ItemDataManager.Instance.GetItem(pkt.baseinfo.defaultavatar[i]);
            if (it.Type == 0)
            {
                mDefaltParts[it.Site] = it.ID;  //0-17：部位数组（参考RolePart结构）
            }
        }

        CopyAvatar(mParts, mDefaltParts);	

        // The ring is worn only when a couple exists, a ring id is set and the status is not
        // COUPLE_STATUS_LOVER. A null item or an item that is not Type 0 is ignored.
        if (pkt.baseinfo.coupleinfo != null && pkt.baseinfo.coupleinfo.coupleid > 0 && pkt.baseinfo.coupleinfo.ringid > 0 && pkt.baseinfo.coupleinfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_LOVER)
        {
            Item it_ring = ItemDataManager.Instance.GetItem(pkt.baseinfo.coupleinfo.ringid);
            if (it_ring != null && it_ring.Type == 0)
            {
                mParts[it_ring.Site] = it_ring.ID;
            }
        }

        for (int i = 0; i < pkt.iteminfo.Count; i++) //用itemid 和在当前这一段中 当前itemid存在 且inuse 则是正在佩戴 marked
        {
            PacketItemInfo iteminfo = pkt.iteminfo[i];
            Item it = ItemDataManager.Instance.GetItem(iteminfo.itemcode);

            // Only entries that are both in_intime and inuse count. Pet, mount, baozuo and board
            // ids are never cleared, so they keep their old values when no such item is worn. The
            // branches are tried in order: a Type 13 item with SubType 502 sets the mount, and
            // SubType 336 is checked for any type only after the earlier tests fail.
            if (iteminfo.in_intime && iteminfo.inuse)
            {
                if (it.Type == 0)
                {
                    mParts[it.Site] = it.ID;
                }
                else if (it.Type == 3)
                {
                    mPetID = it.ID;             //成员变量 宠物ID
                }
                else if (it.Type == 13 && it.SubType == 502)
                {
                    mMountID = it.ID;
                }
                else if (it.Type == 13 && it.SubType == 503)
                {
                    mBaozuoID = it.ID;
                }
                else if (it.SubType == 336)
                {
                    mPersenalBoardID = it.ID;         //成员变量 个人秀板
                }
            }

            // Prop items record their inuse flag whatever in_intime is, so an expired but
            // still-marked item reads as used.
            if (ItemDataManager.Instance.IsPropItem(iteminfo.itemcode))
            {
                _roomItemStates[iteminfo.itemcode] = iteminfo.inuse;
            }
        }

        _guildInfo = pkt.guildinfo;

        // For the local player, pkt.guildinfo must be non-null because its guildid is read.
        if (mID == RoleManager.Instance.UID)  //如果是本人
        {
            BagDataManager.Instance.ResetBag(pkt.iteminfo);	//重置背包
            GuildManager.Instance.SelfGuildId = pkt.guildinfo.guildid;
        }
        mPenInfo = pkt.peninfo;							//发生改变 成员变量 画笔

        // Runs for every role built from this packet, not only the local player.
        Singleton<DanceMovieMgr>.Instance.MinePacketUserInfoRecv(pkt);

        mbuildrolesec = pkt.baseinfo.buildsec;			//成员变量 建信
        petInfo = pkt.baseinfo.petinfo;					//成员变量 宠物信息
        babyInfo = pkt.baseinfo.babyinfo;				//成员变量 宝宝信息
        mGodNum = pkt.baseinfo.ifan_cnt;				//成员变量 我关心的人
        mFansNum = pkt.baseinfo.myfan_cnt;				//成员变量 关心我的人
        mPartyDanceCoin = pkt.baseinfo.dcash;			//成员变量 派队币
		
		// mID was set from usersn at the top, so in practice only the presence of coupleinfo
		// decides this; without it the level keeps its previous value.
		if (pkt.baseinfo.coupleinfo != null && pkt.baseinfo.usersn == mID)
        {
			mCoupleLevel = pkt.baseinfo.coupleinfo.couplelevel;
        }
        mRoomTopCode = pkt.baseinfo.roomtopcode;
        mRoomTopTime = pkt.baseinfo.roomtopsec;

        if (mID == RoleManager.Instance.UID)
            RoleManager.Instance.isBindPhoneNumber = pkt.baseinfo.mobile;
    }

    /// <summary>
    /// Same sequence as the PacketUserInfo update, with these differences: worn items have no pet
    /// branch, so mPetID is left as it was. It writes no prop states, calls no managers besides
    /// ItemDataManager, and does not set the couple level. It does read team index, fly state,
    /// driver and passengers.
    /// </summary>
    public void UpdateData(PacketSlotUserInfo pkt)
    {
        mID = pkt.baseinfo.usersn;					// UID
        mTumblerPlayCnt = pkt.baseinfo.bdw_cnt;
        mNick = pkt.baseinfo.nick;					// 昵称
        mCharmLevel = pkt.baseinfo.charmlevel;		// 人气等级
        mCharm = pkt.baseinfo.charmexp;				// 人气值
        mBadgeIdLst = pkt.baseinfo.badgeid;			// 勋章数组
        mConstell = pkt.baseinfo.costellation;		// 星座

        mExp = pkt.baseinfo.exp;					// 经验
        mDiamond = pkt.baseinfo.mcash;				// 钻石
        mGold = pkt.baseinfo.gcash;					// 金币			
        mLevel = pkt.baseinfo.level;				// 等级
        mRefuseLover = pkt.baseinfo.acceptbill;		// 是否拒绝拉单
        mLotteryJiFen = pkt.baseinfo.lottery;
        mRefuseOrderEmail = pkt.baseinfo.acceptconfess; // 是否拒绝陌生人邮件
        mRefuseMountInvite = !pkt.baseinfo.accept_invite_hide; // 是否拒绝坐骑邀请
        mRefuseMountRequire = pkt.baseinfo.need_invite_tohide; // 是否拒绝坐骑要求
        var diffDate = new TimeSpan(pkt.baseinfo.birthday, 0, 0, 0);
        mBirth = new DateTime(1970, 1, 1) + diffDate;		// 生日			
        mAddress = pkt.baseinfo.location;			// 住址
        mGender = (Gender)pkt.baseinfo.gender;		// 性别
        mDefaultColor = pkt.baseinfo.defaultskin;
        mColor = pkt.baseinfo.skin;
        mColorTime = pkt.baseinfo.skindate;

        mVIPLevel = pkt.baseinfo.vip;				// vip等级

        mPopularLevel = pkt.baseinfo.popularlevel;	// 魅力等级
        mPopul = pkt.baseinfo.popularexp;			// 魅力值

        mConsumeLevel = pkt.baseinfo.consumelevel;	// 消费等级
        mConsumeExp = pkt.baseinfo.consumeexp;		// 消费经验
        mTili = pkt.baseinfo.tili;
        mTiliNextSec = pkt.baseinfo.nexttili;

        if (pkt.baseinfo.coupleinfo == null)
        {
            mCoupleID = 0;										//如果没有coupleinfo 情侣id是0
        }
        else
        {
            mCoupleID = (uint)pkt.baseinfo.coupleinfo.coupleid;	// 情侣ID
            mCoupleStatus = pkt.baseinfo.coupleinfo.couplestatus;// 情侣状态
        }

        mheadiconid = pkt.baseinfo.icon;						// 头像icon
        mheadurl = pkt.baseinfo.headurl;						// 头像url
        mheadurlmd5 = pkt.baseinfo.headmd5.ToLower();			// 头像url的md5码

        mSign = pkt.baseinfo.sign;                  //个性签名

        for (int i = 0; i < pkt.baseinfo.defaultavatar.Count; i++)// 默认部位
        {
            Item it = ItemDataManager.Instance.GetItem(pkt.baseinfo.defaultavatar[i]);
            if (it.Type == 0)
            {
                mDefaltParts[it.Site] = it.ID;  //0-17：部位数组（参考RolePart结构）
            }
        }

        CopyAvatar(mParts, mDefaltParts);	    // 继承自默认部位并更改

        if (pkt.baseinfo.coupleinfo != null && pkt.baseinfo.coupleinfo.coupleid > 0 && pkt.baseinfo.coupleinfo.ringid > 0 && pkt.baseinfo.coupleinfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_LOVER)
        {
            Item it_ring = ItemDataManager.Instance.GetItem(pkt.baseinfo.coupleinfo.ringid);
            if (it_ring != null && it_ring.Type == 0)
            {
                mParts[it_ring.Site] = it_ring.ID;
            }
        }

        // Items of Type 3 have no branch here, so a worn pet item does not change mPetID.
        for (int i = 0; i < pkt.iteminfo.Count; i++)
        {
            PacketItemInfo iteminfo = pkt.iteminfo[i];
            Item it = ItemDataManager.Instance.GetItem(iteminfo.itemcode);

            if (iteminfo.in_intime && iteminfo.inuse)
            {
                if (it.Type == 0)
                {
                    mParts[it.Site] = it.ID;
                }
                else if (it.Type == 13 && it.SubType == 502)
                {
                    mMountID = it.ID;
                }
                else if (it.Type == 13 && it.SubType == 503)
                {
                    mBaozuoID = it.ID;
                }
                else if (it.SubType == 336)
                {
                    mPersenalBoardID = it.ID;         //个人秀板
                }
            }

        }

        _guildInfo = pkt.guildinfo;

        mbuildrolesec = pkt.baseinfo.buildsec;			//建信
        petInfo = pkt.baseinfo.petinfo;					//宠物信息
        babyInfo = pkt.baseinfo.babyinfo;				//宝宝信息
        mGodNum = pkt.baseinfo.ifan_cnt;				//我关心的人
        mFansNum = pkt.baseinfo.myfan_cnt;				//关心我的人
        mPartyDanceCoin = pkt.baseinfo.dcash;			//拍档币

        mTeamIdx = pkt.teamidx;
        mFlyState = pkt.flystate;
        mDriver = pkt.driversn;
        mPassengers = pkt.passengersn;
        mRoomTopCode = pkt.baseinfo.roomtopcode;
        mRoomTopTime = pkt.baseinfo.roomtopsec;
    }



    #endregion

    /// <summary>
    /// Adds the id when inUse is true and it is missing, and removes it when inUse is false and it
    /// is present; otherwise nothing changes. It needs mBadgeIdLst to be non-null, and it edits the
    /// list object that was shared from the packet or a copied role.
    /// </summary>
    public void ResetBadgeLst(int badgeId, bool inUse)
    {
        if (mBadgeIdLst.Contains(badgeId))
        {
            if (!inUse)
                mBadgeIdLst.Remove(badgeId);
        }
        else if (inUse)
            mBadgeIdLst.Add(badgeId);
    }


    //送礼物清单
    private List<int> mGiftItemCode;
    /// <summary>
    /// Filled only by the detail update, from pkt.itemcode and pkt.itemcnt; both are null until
    /// then.
    /// </summary>
    private List<int> mGiftItemNum;
    public List<int> GetGiftItemCode()
    {
        return mGiftItemCode;
    }
    public List<int> GetGiftItemNum()
    {
        return mGiftItemNum;
    }

    /// <summary>
    /// 更新详细数据
    /// </summary>
    /// <param name="pkt"></param>
    public void UpdateData(CS_PacketUserinfoDetailRes pkt)
    {
        mID = pkt.baseinfo.usersn;					//成员变量 uid
        mTumblerPlayCnt = pkt.baseinfo.bdw_cnt;
        mNick = pkt.baseinfo.nick;					//成员变量 昵称
        mCharmLevel = pkt.baseinfo.charmlevel;		//成员变量 等级
        mBadgeIdLst = pkt.baseinfo.badgeid;			//成员变量 勋章数组
        mCharm = pkt.baseinfo.charmexp;				//成员变量 人气值
        mConstell = pkt.baseinfo.costellation;		//成员变量 星座

        mExp = pkt.baseinfo.exp;					//成员变量 经验
        mDiamond = pkt.baseinfo.mcash;				//成员变量 钻石
        mGold = pkt.baseinfo.gcash;					//成员变量 金币			
        mLevel = pkt.baseinfo.level;				//成员变量 等级
        mRefuseLover = pkt.baseinfo.acceptbill;		//成员变量 是否拒绝拉单
        mRefuseMountInvite = !pkt.baseinfo.accept_invite_hide;//成员变量 是否拒绝坐骑邀请
        mRefuseMountRequire = pkt.baseinfo.need_invite_tohide;//成员变量 是否拒绝坐骑要求
        mLotteryJiFen = pkt.baseinfo.lottery;
        mRefuseOrderEmail = pkt.baseinfo.acceptconfess; //成员变量 是否拒绝陌生人邮件

        var diffDate = new TimeSpan(pkt.baseinfo.birthday, 0, 0, 0);
        mBirth = new DateTime(1970, 1, 1) + diffDate;		//成员变量 生日			
        mAddress = pkt.baseinfo.location;			//成员变量 住址
        mGender = (Gender)pkt.baseinfo.gender;		//成员变量 性别
        mDefaultColor = pkt.baseinfo.defaultskin;
        mColor = pkt.baseinfo.skin;
        mColorTime = pkt.baseinfo.skindate;

        mVIPLevel = pkt.baseinfo.vip;				//成员变量 vip等级

        mPopularLevel = pkt.baseinfo.popularlevel;	//成员变量 魅力等级
        mPopul = pkt.baseinfo.popularexp;			//成员变量 魅力值

        mConsumeLevel = pkt.baseinfo.consumelevel;	//成员变量 消费等级
        mConsumeExp = pkt.baseinfo.consumeexp;		//成员变量 消费经验
        mTili = pkt.baseinfo.tili;
        mTiliNextSec = pkt.baseinfo.nexttili;

        if (pkt.baseinfo.coupleinfo == null)
        {
            mCoupleID = 0;										//如果没有coupleinfo 情侣id是0
        }
        else
        {
            mCoupleID = (uint)pkt.baseinfo.coupleinfo.coupleid;	//成员变量 情侣ID	
            mCoupleStatus = pkt.baseinfo.coupleinfo.couplestatus;//成员变量 情侣状态
        }

        mheadiconid = pkt.baseinfo.icon;						//成员变量 头像icon
        mheadurl = pkt.baseinfo.headurl;						//成员变量 头像url
        mheadurlmd5 = pkt.baseinfo.headmd5.ToLower();			//成员变量 头像url的md5码

        mSign = pkt.baseinfo.sign;                  //成员变量 个性签名
        for (int i = 0; i < pkt.baseinfo.defaultavatar.Count; i++)//成员变量 默认部位
        {
            Item it = ItemDataManager.Instance.GetItem(pkt.baseinfo.defaultavatar[i]);
            if (it.Type == 0)
            {
                mDefaltParts[it.Site] = it.ID;  //0-17：部位数组（参考RolePart结构）
            }
        }
        CopyAvatar(mParts, mDefaltParts);	    //成员变量 部位 继承自默认部位并更改

        if (pkt.baseinfo.coupleinfo != null && pkt.baseinfo.coupleinfo.coupleid > 0 && pkt.baseinfo.coupleinfo.ringid > 0 && pkt.baseinfo.coupleinfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_LOVER)
        {
            Item it_ring = ItemDataManager.Instance.GetItem(pkt.baseinfo.coupleinfo.ringid);
            if (it_ring != null && it_ring.Type == 0)
            {
                mParts[it_ring.Site] = it_ring.ID;
            }
        }

        for (int i = 0; i < pkt.iteminfo.Count; i++) //用itemid 和在当前这一段中 当前itemid存在 且inuse 则是配置 marked
        {
            PacketItemInfo iteminfo = pkt.iteminfo[i];
            Item it = ItemDataManager.Instance.GetItem(iteminfo.itemcode);

            if (iteminfo.in_intime && iteminfo.inuse)
            {
                if (it.Type == 0)
                {
                    mParts[it.Site] = it.ID;
                }
                else if (it.Type == 3)
                {
                    mPetID = it.ID;             //成员变量 宠物ID
                }
            }
        }

        // Writes Type 0 parts a second time with the same values, so the outcome per slot matches
        // the first pass.
        for (int i = 0; i < pkt.iteminfo.Count; i++) //用itemid 和在当前这一段中 当前itemid存在 且inuse 则是配置 marked
        {
            PacketItemInfo iteminfo = pkt.iteminfo[i];
            Item it = ItemDataManager.Instance.GetItem(iteminfo.itemcode);
            if (iteminfo.in_intime && iteminfo.inuse)
            {
                if (it.Type == 0)
                {
                    mParts[it.Site] = it.ID;
                }
                else if (it.Type == 13 && it.SubType == 502)
                {
                    mMountID = it.ID;
                }
                else if (it.Type == 13 && it.SubType == 503)
                {
                    mBaozuoID = it.ID;
                }
                else if (it.SubType == 336)
                {
                    mPersenalBoardID = it.ID;         //个人秀板
                }
            }
        }


        _guildInfo = pkt.guildinfo;
        mGiftItemCode = pkt.itemcode;
        mGiftItemNum = pkt.itemcnt;

        mbuildrolesec = pkt.baseinfo.buildsec;			//成员变量 建信
        petInfo = pkt.baseinfo.petinfo;					//成员变量 宠物信息
        babyInfo = pkt.baseinfo.babyinfo;				//成员变量 宝宝信息
        mGodNum = pkt.baseinfo.ifan_cnt;				//成员变量 我关心的人
        mFansNum = pkt.baseinfo.myfan_cnt;				//成员变量 关心我的人
        mPartyDanceCoin = pkt.baseinfo.dcash;			//成员变量 派队币
        mRoomTopCode = pkt.baseinfo.roomtopcode;
        mRoomTopTime = pkt.baseinfo.roomtopsec;
    }

    /// <summary>
    /// Refreshes only the numeric stats, Tili and room-top fields; outfit, names and couple data
    /// stay as they were, and no UI refresh is made.
    /// </summary>
    public void UpdateData(PacketUpdateInfo pkt)
    {
        mGold = pkt.gcash;
        mDiamond = pkt.mcash;
        mLevel = pkt.level;
        mExp = pkt.exp;
        mCharmLevel = pkt.charmlevel;
        mCharm = pkt.charmexp;
        mPopularLevel = pkt.popularlevel;
        mPopul = pkt.popularexp;
        mConsumeLevel = pkt.consumelevel;
        mConsumeExp = pkt.consumeexp;
        mTili = pkt.tili;
        mTiliNextSec = pkt.tilinextsec;
        mVIPLevel = pkt.viplevel;
        mRoomTopCode = pkt.roomtopcode;
        mRoomTopTime = pkt.roomtopsec;
    }

    /// <summary>
    /// Adds to the experience rather than replacing it, and then sets the level to the new value.
    /// </summary>
    public void UpdateData(int addexp, int newlevel)
    {
        mExp += addexp;
        mLevel = newlevel;
    }

    /// <summary>
    /// 当前登录天数
    /// </summary>
    /// <returns></returns>
    public int CurLoginDay()
    {
        int days = 0;
        return days;
    }

    public int GetAvatar(RolePart part)
    {
        // The RolePart value is the slot index, so values from 0 to 17 are valid.
        return mParts[(int)part];
    }

    public int GetAvatar(IndependentPart part)
    {
        // Offset by 7: IndependentPart value 0 reads slot 7, and values above 10 fall outside the
        // 18 slots.
        return mParts[7 + (int)part];
    }

    /// <summary>
    /// The value changes for any role, but only the local player's change refreshes the top bar. No
    /// lower bound is applied, so the amount can go below zero; the same holds for the Add/Reduce
    /// gold and diamond methods below.
    /// </summary>
    public void SetGold(int num)
    {
        mGold = num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    public void AddGold(int num)
    {
        mGold += num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    public void ReduceGold(int num)
    {
        mGold -= num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    public void SetDiamond(int num)
    {
        mDiamond = num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    public void AddDiamond(int num)
    {
        mDiamond += num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    public void ReduceDiamond(int num)
    {
        mDiamond -= num;
        if (mID != RoleManager.Instance.UID)
            return;
        TopUI.Instance.RefreshRiches();
    }

    /// <summary>
    /// 玩家加入公会
    /// </summary>
    /// <param name="id"></param>
    public void JoinGuild(uint id)
    {
        mGuild = id;
    }

    /// <summary>
    /// 玩家退出公会
    /// </summary>
    public void LeaveGuild()
    {
        mGuild = 0;
    }

    public bool CheckGuildItems(uint id)
    {
        return false;
    }

    /// <summary>
    /// 判断角色的好友是否》包含传入的id，true表示包含，false表示不包含;
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool IsFriend(int id)
    {
        // mFriendList is never filled in this class; without a list no id counts as a friend.
        if (mFriendList == null)
            return false;
        foreach (var i in mFriendList)
        {
            if (i == id)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Works like a set: adding an existing id or removing a missing one changes nothing.
    /// </summary>
    public void UpdateMuseumList(bool add, int id)
    {
        if (add)
        {
            if (!mMuseumList.Contains(id))
                mMuseumList.Add(id);
        }
        else
        {
            if (mMuseumList.Contains(id))
                mMuseumList.Remove(id);
        }
    }

    public bool CanUseWeddingScene(int id)
    {
        // Id 101 maps to ROOMKIND_WEDDING and 102 to ROOMKIND_VIP_WEDDING. Any other id, such as
        // 7, is true only if the list holds ROOMKIND_ALL.
        ROOMKIND roomKind = ROOMKIND.ROOMKIND_ALL;     
        switch (id)
        {
            case 101:
                roomKind = ROOMKIND.ROOMKIND_WEDDING;
                break;
            case 102:
                roomKind = ROOMKIND.ROOMKIND_VIP_WEDDING;
                break;
        }

        return mWeddingRoom.Contains(roomKind);
    }

    public List<PenInfo> GetPenInfo()
    {
        return mPenInfo;
    }

    public bool CanFly()
    {
        // Scans all part slots, skips empty (0) ones, and returns on the first worn item whose
        // CanFly is set. Each nonzero id must resolve to an item.
        for (int i = 0; i < mParts.Length; i++)
        {
            int idx = mParts[i];
            if (idx != 0)
            {
                Item item = ItemDataManager.Instance.GetItem(idx);
                if (item.CanFly)
                    return true;
            }
        }

        return false;
    }

    public bool isFlying()
    {
        // A fly state alone is not enough: the role must also wear an item that can fly.
        return mFlyState == FLY_STATE.STATE_FLY && CanFly();
    }

    public int Exp
    {
        get { return mExp; }
    }
    public int Charm
    {
        get { return mCharm; }
    }
    public int CharmLevel
    {
        get { return mCharmLevel; }
    }
    public int Popularity
    {
        get { return mPopul; }
    }
    public int PopularLevel
    {
        get { return mPopularLevel; }
    }
    public int Level
    {
        get { return mLevel; }
    }

    #region property

    public int Constell
    {
        get { return mConstell; }
        set { mConstell = value; }
    }

    public int ID
    {
        set { mID = value; }
        get { return mID; }
    }
    public uint Guild
    {
        get { return mGuild; }
        set { mGuild = value; }
    }

    public int GuildIcon
    {
        get { return mGuildIcon; }
        set { mGuildIcon = value; }
    }

    /// <summary>
    /// The setter replaces the array reference, so the caller's array becomes the role's worn
    /// parts. GetAvatar expects at least 18 entries.
    /// </summary>
    public int[] Avatar
    {
        get { return mParts; }
        set { mParts = value; }
    }

    public string Name
    {
        set { mNick = value; }
        get { return mNick; }
    }

    // The name and score the running dance's ranking shows.
    public string roleName
    {
        get { return mNick; }
    }

    public int runningResult;

    public string Sign
    {
        set { mSign = value; }
        get { return mSign; }
    }

    public Gender Gender
    {
        set { mGender = value; }
        get { return mGender; }
    }

    public DateTime Birth
    {
        set { mBirth = value; }
        get { return mBirth; }
    }

    public int Gold
    {
        get { return mGold; }
    }

    public int Diamond
    {
        get { return mDiamond; }
    }
    public int Tili
    {
        get { return mTili; }
    }

    /// <summary>
    /// 剩余可用贡献值
    /// </summary>
    public int UsableContribution
    {
        get { return mContribution1; }
    }
    /// <summary>
    /// 累计贡献值
    /// </summary>
    public int TotalContribution
    {
        get { return mContribution2; }
    }

    /// <summary>
    /// After the setter, the full updates write defaults into the caller's array.
    /// </summary>
    public int[] DefaultAvatar
    {
        get { return mDefaltParts; }
        set { mDefaltParts = value; }
    }

    public string Address
    {
        set { mAddress = value; }
        get { return mAddress; }
    }

    public int ConsumeLevel
    {
        set { mConsumeLevel = value; }
        get { return mConsumeLevel; }
    }

    public int ConsumeExp
    {
        set { mConsumeExp = value; }
        get { return mConsumeExp; }
    }

    public int HeadIcon
    {
        set { mheadiconid = value; }
        get { return mheadiconid; }
    }

    public string HeadIconUrl
    {
        set { mheadurl = value; }
        get { return mheadurl; }
    }

    public string HeadIconMd5
    {
        set { mheadurlmd5 = value; }
        get { return mheadurlmd5; }
    }

    public int[] TempAvatar
    {
        get { return mTempParts; }
        set { mTempParts = value; }
    }

    public bool HasFirstPay
    {
        get { return mHasFirstPay; }
        set { mHasFirstPay = value; }
    }

    public int PayNum
    {
        get { return mPayNum; }
        set { mPayNum = value; }
    }

    public int TumblerPlayCnt
    {
        get { return mTumblerPlayCnt; }
        set { mTumblerPlayCnt = value; }
    }

    public int LoveContractTime
    {
        get { return mLoveContract; }
    }

    public uint CoupleID
    {
        get { return mCoupleID; }
        set { mCoupleID = value; }
    }

    public COUPLE_STATUS CoupleStatus
    {
        get { return mCoupleStatus; }
        set { mCoupleStatus = value; }
    }

    public int[] Friends
    {
        get { return mFriendList; }
    }

    public int[] Follows
    {
        get { return mFollowList; }
    }

    public int[] Fans
    {
        get { return mFansList; }
    }

    public int PetID
    {
        set { mPetID = value; }
        get { return mPetID; }
    }

    public int MountID
    {
        set { mMountID = value; }
        get { return mMountID; }
    }

    public int BaozuoID
    {
        set { mBaozuoID = value; }
        get { return mBaozuoID; }
    }

    public int PersonalBoardID
    {
        set { mPersenalBoardID = value; }
        get { return mPersenalBoardID; }
    }

    public PetInfo PetInfo
    {
        set { petInfo = value; }
        get { return petInfo; }
    }

    public BabyInfo BabyInfo
    {
        set { babyInfo = value; }
        get { return babyInfo; }
    }

    public bool Online
    {
        get { return mOnline; }
    }

    public void CheckColor()
    {
        // Once the server time passes mColorTime, every later call keeps resetting the color,
        // because mColorTime is not changed here.
        if (Singleton<Client>.Instance.ServerTime > mColorTime)
        {
            mColor = mDefaultColor;
        }
    }

    #endregion
}
