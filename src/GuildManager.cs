/*
 * Holds the client-side copy of the player's own guild state and keeps it in sync with the server
 * through guild protocol packets. The lazily built singleton registers its packet handlers and a
 * reset handler in its constructor, so nothing arrives until Instance is first touched. A guild
 * notice other than a kick sends a my-info request, and the my-info response then replaces the
 * scalar fields and lists wholesale. Query helpers derive experience targets, gift level and
 * member-limit steps from DataManager tables indexed by level minus one, using the fields that
 * response stored.
 */
using System.Collections.Generic;

using System.IO;
using BELROREN;
using XLua;
using ProtoBuf;

public class GuildManager
{
    #region 参数
    public static int CHANGE_NAME_CARD_ID = 100033; //改名卡物品ID
    public static int CHANGE_NAME_SHOP_ID = 1100033; //改名卡商品ID
    public static int CHANGE_NAME_CARD_PRICE = 100; //改名卡价格
    public static int CREATE_LEVEL = 1;// 达到该等级的玩家可创建家族
    public static int CONTRIBUTE_MAX_COUNT = 1;
    #endregion


    #region 数据
    /// <summary>
    /// Pending applicants, filled from the my-info response's appuser list and trimmed one at a
    /// time by removeCandidate.
    /// </summary>
    public List<BELROREN.GuildMemberInfo> candidates = new List<BELROREN.GuildMemberInfo>();

    public List<BELROREN.GuildMemberInfo> members = new List<BELROREN.GuildMemberInfo>();

    public List<GuildContributeInfo> contributionLogs = new List<GuildContributeInfo>();

    public List<GuildOperLog> operLogs = new List<GuildOperLog>();

    public List<int> iconList=new List<int>();
    #endregion

    #region 单例实现
    static GuildManager mInstance = null;
    public static int GUILD_EXPAND_COST = 10;//扩容费用
    /// <summary>
    /// Emptied by reset, but no code in this class fills it.
    /// </summary>
    public Dictionary<int, int> guildIconOpenLevel = new Dictionary<int, int>();

    private GuildManager()
    {
        // Each registration binds a packet sub-id to one handler for the singleton's lifetime, so
        // constructing a second manager would register the handlers again.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(onGuildInviteRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_NOTICE, new HandleMsgCallback(onGuildNotice));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APP, new HandleMsgCallback(onGuildAppRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(onGuildEnlargeRes));
        // On a client reset only the lists and the icon dictionary are cleared. SelfGuildId,
        // SelfGuildInfoDetail, Duty and the other scalar fields keep their last values until the
        // next my-info response.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(reset));
    }

    public int SelfGuildId{ get   //自己的家族Id 只用于获得自己家族的信息
    {
        return SelfGuildId_;
    } set
    {
        SelfGuildId_ = value;
    }}

    int SelfGuildId_ = 0;

    public GuildInfoDetail SelfGuildInfoDetail //家族信息
    {
        get
        {
            return SelfGuildId_info;
        }

        set
        {
            SelfGuildId_info = value;
        }
    }

    public bool IsSignedToday//今日是否签到
    {
        get
        {
            return SignedToday;
        }

        set
        {
            SignedToday = value;
        }
    }

    public GUILDDUTY Duty//家族所有人的权限，决定客户端显示的按钮和operation决定服务器的行为
    {
        get
        {
            return duty;
        }

        set
        {
            duty = value;
        }
    }

    public int ContributeLevel//商会等级
    {
        get
        {
            return contribute_level;
        }

        set
        {
            contribute_level = value;
        }
    }

    public int ContributePoint//贡献值
    {
        get
        {
            return contribute_point;
        }

        set
        {
            contribute_point = value;
        }
    }

    public string JoinDate//入会日期
    {
        get
        {
            return join_date;
        }

        set
        {
            join_date = value;
        }
    }

    public int contributeCnt//今日捐贡次数
    {
        get
        {
            return contribute_cnt;
        }

        set
        {
            contribute_cnt = value;
        }
    }

    public int selfPoint
    {
        get
        {
            return selfPoint_;
        }

        set
        {
            selfPoint_ = value;
        }
    }

    [DoNotToLua]
    GUILDDUTY duty;

    [DoNotToLua]
    int contribute_level;//商会等级

    [DoNotToLua]
    int contribute_point = 0;//贡献值

    [DoNotToLua]
    bool SignedToday = false;

    [DoNotToLua]
    string join_date;

    [DoNotToLua]
    int contribute_cnt = 0;

    [DoNotToLua]
    int selfPoint_ = 0;

    [DoNotToLua]
    GuildInfoDetail SelfGuildId_info = null;

    /// <summary>
    /// Recomputed from the rights table on every read and never cached.
    /// </summary>
    public int MemberMaxNormalLevel
    {
        get
        {
            return getMaxNormalLevel();
        }
    }

    public static GuildManager Instance//单例实现
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GuildManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// The getter has a side effect: when the level check fails it shows a tip before returning
    /// false, so reading it also informs the player.
    /// </summary>
    public bool CanCreateGuild
    {
        get
        {
            if (RoleManager.Instance.SelfData.Level >= CREATE_LEVEL)
            {
                return true;
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(1103), 0.5f);
                return false;
            }
        }
    }
    #endregion

    #region 方法

    void reset(object[] pars)
    {
        candidates.Clear();
        members.Clear();
        contributionLogs.Clear();
        guildIconOpenLevel.Clear();
        operLogs.Clear();
        iconList.Clear();
    }

    public void Initialize()
    {
    }

    /// <summary>
    /// Takes the highest duty value below 254 in the rights table. Example: duties {1, 2, 3, 254}
    /// give 3. An empty table gives 0.
    /// </summary>
    int getMaxNormalLevel()
    {
        int maxNormalLevel = 0;
        //当前客户端没有权限列表等级限制，所以暂定普通普通玩家为家族权限的最高等级，防止字段修改导致数值溢出（服务器用254标记为会长）
        var lst = DataManager.Instance._guildRightDatas.GetUnits().Values;
        foreach (var item in lst)
        {
            if (item.duty > maxNormalLevel && item.duty < 254)
            {
                maxNormalLevel = item.duty;
            }
        }

        return maxNormalLevel;
    }

    /// <summary>
    /// Guild level rows are stored at index level minus one, so a guild at level 3 reads row 2.
    /// SelfGuildInfoDetail must already be set by a my-info response, or this dereferences null.
    /// </summary>
    public int getTargetExp()
	{
		var unit = DataManager.Instance._guildLevelDatas.GetUnit(Instance.SelfGuildInfoDetail.level-1);
		return unit.exp;
	}

	public int getContributionTargetExp()
	{
		// Uses the same level-minus-one indexing as getTargetExp, applied to the player's personal
		// contribute level.
		return DataManager.Instance._contributeLevelExpDatas.GetUnit(ContributeLevel - 1);
	}

	/// <summary>
	/// Only token types 0 and 1 have names. Any other value yields an empty string rather than an
	/// error.
	/// </summary>
	public static string getTokenName(int tokenType)
	{
        if (tokenType == 0)
        {
            return Helper.GetLanguage(31);
        }
        else if (tokenType == 1)
        {
            return Helper.GetLanguage(32);
        }
        return string.Empty;
	}

	/// <summary>
	/// Returns the largest gift_level among rows whose contribute-level and guild-level thresholds
	/// are both met, with a floor of 1. Example: rows (1,1 → 2) and (3,2 → 3) with contribute level
	/// 2 and guild level 2 meet only the first row, giving 2.
	/// </summary>
	public int getCurrentGiftLevel()
	{
		int level = 1;
		var lst = DataManager.Instance._guildGiftOpenDatas.GetUnits();
		foreach (var item in lst)
		{
			if (ContributeLevel >= item.Value.player_contributellevel && SelfGuildInfoDetail.level >= item.Value.guild_level)
			{
				if (item.Value.gift_level > level)
				{
					level = item.Value.gift_level;
				}
			}
		}

		return level;
	}

	/// <summary>
	/// Row i describes level i+1, so starting at the current level scans only higher levels. It
	/// returns the first level whose maxuser exceeds the guild's current cap. Example: at level 2
	/// with cap 30, rows 2 and 3 holding 30 and 40 give 4. It returns 0 when no higher level raises
	/// the cap.
	/// </summary>
	public int getNextMemberLimitLevel()
	{
		var lst = DataManager.Instance._guildLevelDatas.GetUnits();
		int ret = 0;
		for (int i = SelfGuildInfoDetail.level; i < lst.Count; ++i)
		{
			if (lst[i].maxuser > SelfGuildInfoDetail.maxuser)
			{
				ret = i + 1;
				break;
			}
		}
		return ret;
	}

	/// <summary>
	/// Removes only the first applicant with a matching usersn.
	/// </summary>
	public void removeCandidate(int usersn)
	{
		var info = candidates.Find((BELROREN.GuildMemberInfo member) => { return member.usersn == usersn; });
		candidates.Remove(info);
	}

	void onGuildMyInfoRes(MemoryStream ms)
	{
		var info = ProtoBuf.Serializer.Deserialize<CS_PacketGuildMyInfoRes>(ms);
		// With no guild, only SelfGuildId is cleared; the detail, duty and lists keep their
		// previous contents.
		if (info.guildinfo == null || info.guildinfo.guildid == 0)
		{
			SelfGuildId = 0;
			return;
		}

		SelfGuildId = info.guildinfo.guildid;
		SelfGuildInfoDetail = info.guildinfo;
		Duty = info.duty;
		ContributeLevel = info.contribute_level;
		ContributePoint = info.contribute_point;
		IsSignedToday = info.signed_today;
		JoinDate = info.join_date;
		contributeCnt = info.contribute_cnt;
        selfPoint = info.point_canuse;

		// Each list is cleared and refilled rather than merged, so entries the server dropped
		// disappear. Of the response lists, only appuser is checked for null.
		members.Clear();
        foreach (var item in info.memberlist)
		{
			members.Add(item);
		}

		candidates.Clear();
		if(info.appuser!=null)
		{
			foreach (var item in info.appuser)
			{
				candidates.Add(item);
			}
		}

        contributionLogs.Clear();
        foreach (var item in info.contribute_list)
		{
			contributionLogs.Add(item);
		}

        operLogs.Clear();
        for (int i = 0; i < info.operlog.Count; i++)
		{
			operLogs.Add(info.operlog[i]);
		}

        iconList.Clear();
        foreach (var item in info.icon)
        {
            iconList.Add(item);
        }

		// Deferred to this point so the tip set up by an accept notice shows the guild name from
		// freshly received detail.
		if (needNoticeAcp)
		{
			showNotice();
			needNoticeAcp = false;
		}
	}

    void onGuildInviteRes(MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);
        // Only the invite-notice code is treated as an incoming invitation; every other result is
        // just logged.
        if (res.res == ret_error_code.ERROR_GUILD_INVITE_NOTICE)
        {
            // During forced guidance or a running game, the invitation is queued with NoticeMsgMgr
            // instead of opening a dialog, and nothing is sent now.
            if (Singleton<GuideManager>.Instance.IsForceGuiding
            		|| Room.IsGaming())
            {
            	NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketGuildInviteRes, res);
            	return;
            }
            var msg = string.Format(Helper.GetLanguage(3040), res.sourcenick, res.guildname);
            UIManager.OpenWindow("MessageBoxWindow", msg, new OnBoolChange(delegate(bool isConfirm)
            {
                if (isConfirm)
                {
                    var req = new CS_PacketGuildAppReq();
                    req.id1 = PacketID.GUILD_PROTOCOL;
                    req.id2 = PacketID2.GUILD_APP;
                    // Confirming replies with an application flagged as invited; the server's
                    // answer comes back through onGuildAppRes.
                    req.invited = true;
                    req.guildid = res.guildid;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                }
            }));
        }
        else
        {
            Debugger.Log(res.res);
        }
    }

    /// <summary>
    /// Set by an accept notice and consumed by the next my-info response, which shows the tip once
    /// and clears the flag.
    /// </summary>
    bool needNoticeAcp = false;

    void onGuildNotice(MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildNotcieRes>(ms);
        // A kick only clears SelfGuildId locally. Every other notice type triggers a full my-info
        // refresh instead.
        if (res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
        {
            SelfGuildId = 0;
			TopUI.Instance.ShowTip(Helper.GetLanguage(5005), 0.5f);
        }
        else
        {
            var req = new CS_PacketGuildMyInfoReq();
            req.id1 = PacketID.GUILD_PROTOCOL;
            req.id2 = PacketID2.GUILD_MYINFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        if (res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP)
        {
           needNoticeAcp = true;
        }

        // Sent for every notice type, including kicks, so the player's own user info is refreshed
        // as well.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
    }

    void onGuildAppRes(MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildAppRes>(ms);
        // An already-pending application counts as success and stays silent, like a real success;
        // only other codes go through the error helper.
        if (res.res == ret_error_code.SUCCESS || res.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            //auto accept / success or applied
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    void onGuildEnlargeRes(MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms);
        // The cap and points are updated locally from global config rather than by requesting
        // my-info again.
        if (Helper.CheckServerErrorCode(res.res))
        {
            int delta = Helper.GetGlobalConfig("FAMILY_EXPAND_NUM");
            SelfGuildInfoDetail.maxuser += delta;
            
            int nextCost = Helper.GetGlobalConfig("GUILD_EXPAND_COST");
            int growValue = Helper.GetGlobalConfig("GUILD_EXPAND_GROW");

            var unit = DataManager.Instance._guildLevelDatas.GetUnit(0);
            int maxUser = unit.maxuser;
            // The expansion count is read from the cap after this expansion is added. Example:
            // base cap 20, delta 5, new cap 30 gives num 2. With cost 10 and growth 5, pointUsed
            // is 10 + 2 × 5 = 20.
            int num = (Instance.SelfGuildInfoDetail.maxuser - maxUser) / delta;
            int pointUsed = nextCost + num * growValue;
            Instance.SelfGuildInfoDetail.point_canuse -= pointUsed;

            Singleton<AliCollection>.Instance.Pop("jiazukuojian");
        }
    }

    void showNotice()
    {
        // The tip is shown only outside a room and once guild detail exists.
        if (Room.CurrentRoom == null && SelfGuildInfoDetail!=null)
        {
            var msg = string.Format(Helper.GetLanguage(9042), SelfGuildInfoDetail.name);
            TopUI.Instance.ShowTip(msg, 0.5f);
        }
    }

    public void inviteUserReq(int usersn)
    {
        var req = new CS_PacketGuildInviteReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_INVITE;
        req.targetsn = usersn;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Icon ids pack a type in the thousands and a level in the remainder. For example, 3012 gives
    /// type 3, and getIconLevel gives level 12.
    /// </summary>
    public static int getIconType(int iconId)
    {
        return iconId / 1000;
    }

    public static int getIconLevel(int iconId)
    {
        return iconId % 1000;
    }
    #endregion
}
