/*
 * Shows the family panel of a role's detail view in one of three states: no family for the local
 * player, no family for another role, or a filled family card. SetData picks the role and whether
 * it is the local player. RefreshUI then draws from the viewed role's GuildInfo, or for the local
 * player from GuildManager after a one-time guild info request. OnOpen registers the apply and
 * info response handlers and OnClose removes them, and SetData must be called before RefreshUI
 * draws anything. The card's apply button sends a join request for the viewed role's guild, and
 * the reply shows a tip.
 */
using System;
using System.IO;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using Common;

public class PersonalFamily : ChildWindow
{
    /// <summary>
    /// True when the viewed role is the local player; SetData sets it, and it chooses between the
    /// GuildManager path and the viewed role's GuildInfo path.
    /// </summary>
    private bool isMine;
    private GameObject mSelfNoFamily;
    private GameObject mOtherNoFamily;
    private GameObject mHasFamily;
    private UITexture mFamilyIcon;
    private UILabel mFamilyName;
    private UILabel mFamilyHeadman;
    private UILabel mFamilyMember;
    private UILabel mFamilyDuty;
    private UIButton mAppFamily;
    private UILabel mFamilyLv;
    private UIProgressBar mFamilyLvBar;
    private UILabel mFamilyLvProgress;
    private GameObject mstranger;   // 陌生人看到的家族
    private UILabel mFamilyPub;
    private GameObject mmine;         // 自己看到的家族
    private UIInput mInputFamilyPub;
    /// <summary>
    /// Role being viewed; it stays null until SetData is called, and while it is null RefreshUI
    /// returns without touching any panel.
    /// </summary>
    private RoleData mData = null;
    /// <summary>
    /// Limits the guild info request to once per SetData; setMineUI also uses it to tell the first,
    /// hiding pass from the redraw after the reply.
    /// </summary>
    private bool sendGuildInfoOnce = false;

    public PersonalFamily(GameObject go)
        : base(go)
    {
        mSelfNoFamily = GetChild("NoFamily");
        mOtherNoFamily = GetChild("OtherNoFamily");
        mHasFamily = GetChild("HasFamily");

        mFamilyIcon = GetChildComponent<UITexture>("HasFamily/familyinfo/icon/FamilyIcon");
        mAppFamily = GetChildComponent<UIButton>("HasFamily/familyinfo/icon/ButtonAdd");
        mFamilyName = GetChildComponent<UILabel>("HasFamily/familyinfo/name/LabelFamilyName");
        mFamilyHeadman = GetChildComponent<UILabel>("HasFamily/familyinfo/headman/LabelFamilyHeadman");
        mFamilyMember = GetChildComponent<UILabel>("HasFamily/familyinfo/member/LabelFamilyMember");
        mFamilyDuty = GetChildComponent<UILabel>("HasFamily/familyinfo/duty/LabelFamilyDuty");
        mFamilyLv = GetChildComponent<UILabel>("HasFamily/familyinfo/level/LabelFamilyLv");
        mFamilyLvBar = GetChildComponent<UIProgressBar>("HasFamily/familyinfo/level/ProgressBarFamily");
        mFamilyLvProgress = GetChildComponent<UILabel>("HasFamily/familyinfo/level/ProgressBarFamily/Label");

        mstranger = GetChild("HasFamily/stranger");
        mFamilyPub = GetChildComponent<UILabel>("HasFamily/stranger/LabelFamilyPub");

        mmine = GetChild("HasFamily/mine");
        mInputFamilyPub = GetChildComponent<UIInput>("HasFamily/mine/InputFamilyPub");
        EventDelegate.Add(mInputFamilyPub.onChange, OnFamilyPubChange);

        // The card's apply button sends a join request, while the button in the self no-family
        // panel opens the guild window instead.
        EventDelegate.Add(mAppFamily.onClick, ClickAddToFamily);
        EventDelegate.Add(GetChildComponent<UIButton>("NoFamily/ButtonAdd").onClick, ClickAddAFamily);
    }

    public override void Destroy()
    {
        base.Destroy();
    }

    /// <summary>
    /// Later calls return at once until SetData clears the flag, so reopening or refreshing the
    /// same own role sends no further request.
    /// </summary>
    private void OnSendGuildInfoReq()
    {
        if(sendGuildInfoOnce)
        {
            return;
        }
        sendGuildInfoOnce = true;
        CS_PacketGuildMyInfoReq _rs = new CS_PacketGuildMyInfoReq();
        _rs.id1 = PacketID.GUILD_PROTOCOL;
        _rs.id2 = PacketID2.GUILD_MYINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildMyInfoReq>(_rs);
    }

    /// <summary>
    /// Handlers are registered on every open and removed in OnClose, so apply and info replies are
    /// handled only while the window is open.
    /// </summary>
    public override void OnOpen()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_APP,
            OnGuildAppRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_MYINFO,
            OnGuildInfoRes);

        RefreshUI();
    }

    public override void OnClose()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_APP,
            OnGuildAppRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL,
            PacketID2.GUILD_MYINFO,
            OnGuildInfoRes);
        base.OnClose();
    }

    public void SetData(RoleData data)
    {
        mData = data;
        if (mData == null)
        {
            return;
        }

        // IDs are compared, not object references, to decide whether the local player is being
        // viewed.
        isMine = (mData.ID == RoleManager.Instance.SelfData.ID);
        // Clearing the flag makes the next own-role refresh send a fresh guild info request.
        sendGuildInfoOnce = false;
    }

    /// <summary>
    /// For the local player, control goes to setMineUI. For other roles, a guildid of 0 means no
    /// family and shows the other-no-family panel; otherwise the card is filled from
    /// mData.GuildInfo.
    /// </summary>
    public void RefreshUI()
    {
        if (mData == null)
        {          
            return;
        }
        
        if (isMine)
        {
            setMineUI();
            return;
        }

        if (!isMine && mData.GuildInfo.guildid == 0)
        {
            mSelfNoFamily.SetActive(isMine);
            mOtherNoFamily.SetActive(!isMine);
            mHasFamily.SetActive(false);

        }
        else
        {
            mSelfNoFamily.SetActive(false);
            mOtherNoFamily.SetActive(false);
            mHasFamily.SetActive(true);
            // The stranger section with the notice label is shown and the mine section with the
            // input field is hidden.
            mstranger.SetActive(true);
            mmine.SetActive(false);
           
            // The apply button is visible only when the local player has no guild (SelfData.Guild
            // is 0) and the viewed role has one.
            mAppFamily.gameObject.SetActive(!isMine && RoleManager.Instance.SelfData.Guild == 0 && mData != null && mData.GuildInfo.guildid != 0);

            // The badge record chosen by the guild's icon id supplies the model name used for both
            // the colour texture path and the alpha texture path.
            var badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(mData.GuildInfo.icon);
            mFamilyIcon.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + badge.model + ".png");

            // The alpha component is added on first use and reused afterwards, so repeated
            // refreshes do not add more components.
            UITextureAlpha uitextureAlpha = mFamilyIcon.gameObject.GetComponent<UITextureAlpha>();
            if (uitextureAlpha == null)
            {
                uitextureAlpha = mFamilyIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            uitextureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badge.model + ".png")));

            mFamilyName.text = mData.GuildInfo.guildname;
            mFamilyHeadman.text = mData.GuildInfo.shaikhnick;
            mFamilyMember.text = string.Format("{0}/{1}", mData.GuildInfo.cur_cnt, mData.GuildInfo.max_cnt);
            // The duty value is cast to int to look up its display name in the guild rights table.
            mFamilyDuty.text = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)mData.GuildInfo.guildduty).name;
            mFamilyLv.text = "Lv." + mData.GuildInfo.guild_level;

            // Table entry level-1 holds the exp for that level. With 10 entries, level 3 uses
            // entry 2. Level 11 skips the if and keeps the last entry's exp, and isfullexp then
            // sets curexp to that value so the bar reads full.
            var guildlevellist = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
            int maxexp = guildlevellist[guildlevellist.Count - 1].exp;
            if (mData.GuildInfo.guild_level <= guildlevellist.Count)
            {
                maxexp = guildlevellist[mData.GuildInfo.guild_level - 1].exp;
            }
            int curexp = mData.GuildInfo.guild_exp;
            bool isfullexp = (mData.GuildInfo.guild_level == guildlevellist.Count + 1);
            if (isfullexp)
            {
                curexp = maxexp;
            }
            // Float division gives a bar value from 0 to 1; for example, 300 of 1200 exp gives
            // 0.25 and the label "300/1200".
            mFamilyLvBar.value = (float)curexp / (float)maxexp;
            mFamilyLvProgress.text = string.Format("{0}/{1}", curexp, maxexp);


            // The contribution table follows the same rule: entry level-1 is used, and a level
            // past the table falls back to the last entry.
            var contributelist = Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnits();
            int maxcontribute = contributelist[contributelist.Count - 1];
            if (mData.GuildInfo.contribute_level <= contributelist.Count)
            {
                maxcontribute = contributelist[mData.GuildInfo.contribute_level - 1];
            }
            int curcontribute = mData.GuildInfo.contribute_point;
            bool isfullcontribute = (mData.GuildInfo.contribute_level == contributelist.Count + 1);
            if (isfullcontribute)
            {
                curcontribute = maxcontribute;
            }
            mFamilyPub.text = mData.GuildInfo.notice;
        }
    }

    /// <summary>
    /// The first call sends the guild info request and hides all three panels. OnGuildInfoRes calls
    /// back here when the reply arrives, and because the flag is now set, the panels are drawn from
    /// GuildManager's own guild data, not from mData.
    /// </summary>
    private void setMineUI()
    {
        if (!sendGuildInfoOnce)
        {
            OnSendGuildInfoReq();

            mSelfNoFamily.SetActive(false);
            mOtherNoFamily.SetActive(false);
            mHasFamily.SetActive(false);
            return;
        }

        // A SelfGuildId of 0 means the local player has no family. Because isMine is true here,
        // this shows the self no-family panel with its button to the guild window.
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            mSelfNoFamily.SetActive(isMine);
            mOtherNoFamily.SetActive(!isMine);
            mHasFamily.SetActive(false);
        }
        else
        {
            mSelfNoFamily.SetActive(false);
            mOtherNoFamily.SetActive(false);
            mHasFamily.SetActive(true);
            mstranger.SetActive(true);
            mmine.SetActive(false);

            // The apply button is always hidden on the local player's own family card.
            mAppFamily.gameObject.SetActive(false);

            var guildinfo = GuildManager.Instance.SelfGuildInfoDetail;

            var badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(guildinfo.icon);
            mFamilyIcon.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + badge.model + ".png");

            UITextureAlpha uitextureAlpha = mFamilyIcon.gameObject.GetComponent<UITextureAlpha>();
            if (uitextureAlpha == null)
            {
                uitextureAlpha = mFamilyIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            uitextureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badge.model + ".png")));

            mFamilyName.text = guildinfo.name;
            mFamilyHeadman.text = GuildManager.Instance.SelfGuildInfoDetail.shaikhnick;
            mFamilyMember.text = string.Format("{0}/{1}", GuildManager.Instance.SelfGuildInfoDetail.curuser, GuildManager.Instance.SelfGuildInfoDetail.maxuser);
            // Duty comes from GuildManager itself, not from the guild detail record.
            mFamilyDuty.text = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty).name;
            mFamilyLv.text = "Lv." + GuildManager.Instance.SelfGuildInfoDetail.level;

            // Same exp lookup as RefreshUI, but using the level and exp from GuildManager's guild
            // detail.
            var guildlevellist = Singleton<DataManager>.Instance._guildLevelDatas.GetUnits();
            int maxexp = guildlevellist[guildlevellist.Count - 1].exp;
            if (GuildManager.Instance.SelfGuildInfoDetail.level <= guildlevellist.Count)
            {
                maxexp = guildlevellist[GuildManager.Instance.SelfGuildInfoDetail.level - 1].exp;
            }
            int curexp = GuildManager.Instance.SelfGuildInfoDetail.exp;
            bool isfullexp = (GuildManager.Instance.SelfGuildInfoDetail.level == guildlevellist.Count + 1);
            if (isfullexp)
            {
                curexp = maxexp;
            }
            mFamilyLvBar.value = (float)curexp / (float)maxexp;
            mFamilyLvProgress.text = string.Format("{0}/{1}", curexp, maxexp);

            var contributelist = Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnits();
            int maxcontribute = contributelist[contributelist.Count - 1];
            if (GuildManager.Instance.ContributeLevel <= contributelist.Count)
            {
                maxcontribute = contributelist[GuildManager.Instance.ContributeLevel - 1];
            }
            int curcontribute = GuildManager.Instance.ContributePoint;
            bool isfullcontribute = (GuildManager.Instance.ContributeLevel == contributelist.Count + 1);
            if (isfullcontribute)
            {
                curcontribute = maxcontribute;
            }
            mFamilyPub.text = guildinfo.notice;
        }
    }

    private void OnFamilyPubChange()
    {
        if (string.IsNullOrEmpty(mInputFamilyPub.value))
        {
            return;
        }
    }       

    /// <summary>
    /// Two checks run before sending: the local player must be at least level 15 and must not
    /// already be in a guild. A failed check shows a language-table tip and sends nothing. The
    /// request carries the viewed role's guild id.
    /// </summary>
    private void ClickAddToFamily()
    {
        if (RoleManager.Instance.SelfData.Level < 15)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(181));
            return;
        }
        if (RoleManager.Instance.SelfData.Guild != 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(182));
            return;
        }
        CS_PacketGuildAppReq _rs = new CS_PacketGuildAppReq();
        _rs.id1 = PacketID.GUILD_PROTOCOL;
        _rs.id2 = PacketID2.GUILD_APP;
        _rs.guildid = mData.GuildInfo.guildid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGuildAppReq>(_rs);
    }

    private void ClickCreateFamily()
    {
        UIManager.OpenWindow("CreateGuildWindow");
    }

    private void ClickAddAFamily()
    {
        UIManager.OpenWindow("GuildWindow");
    }

    /// <summary>
    /// The stream is rewound before ProtoBuf reads it so it deserialises from the start. Success
    /// and "already applying" show the same tip, and other result codes show nothing.
    /// </summary>
    private void OnGuildAppRes(MemoryStream _ms)
    {
        _ms.Position = 0;
        CS_PacketGuildAppRes _rs = Serializer.Deserialize<CS_PacketGuildAppRes>(_ms);
        if (_rs.res == ret_error_code.ERROR_SUCCEED ||
            _rs.res == ret_error_code.ERROR_GUILD_APP_APPING)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4056));
        }
    }

    /// <summary>
    /// The packet body is not read here. The handler only redraws, and only when the own role is
    /// shown; setMineUI takes the data from GuildManager.
    /// </summary>
    private void OnGuildInfoRes(MemoryStream ms)
    {
        if (!isMine)
        {
            return;
        }
        setMineUI();
    }
}
