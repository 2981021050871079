/*
 * Shows a player's profile panel: name, ID, birthday, city, zodiac sign, follow counts, VIP badge,
 * avatar, signature, and four level progress bars. SetData stores the RoleData and decides whether
 * it is the local player's own profile; OnOpen then registers network and message handlers and
 * calls RefreshUI, which fills every widget from that data. On your own profile, the editable
 * "mine" controls write changes back into the shared RoleData and send a modify request. On
 * another player's profile, the "stranger" controls show that player's signature and an
 * online/offline marker, which a status request fills in later. OnClose unregisters exactly the
 * handlers OnOpen registered.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using System;
using System.IO;
using ProtoBuf;

public class PersonalBase : ChildWindow
{
    /// <summary>
    /// Looks up every widget by its path under m_Root and wires the click, change and submit
    /// handlers. A missing path or component would fail here, when the window is built.
    /// </summary>
    public PersonalBase(GameObject go)
        :base(go)
    {
        m_TextureIcon = Helper.GetGo(m_Root, "head/TextureIcon").GetComponent<UITexture>();
        m_SpriteVip = Helper.GetGo(m_Root, "head/SpriteVip").GetComponent<UISprite>();
        m_LabelName = Helper.GetGo(m_Root, "Texts/name/LabelName").GetComponent<UILabel>();
        m_LabelID = Helper.GetGo(m_Root, "Texts/ID/LabelID").GetComponent<UILabel>();
        m_LabelBrith = Helper.GetGo(m_Root, "Texts/birthday/LabelBrith").GetComponent<UILabel>();
        m_LabelCity = Helper.GetGo(m_Root, "Texts/city/LabelCity").GetComponent<UILabel>();
        m_LabelConstell = Helper.GetGo(m_Root, "Texts/constellation/LabelConstell").GetComponent<UILabel>();
        m_LabelGodNum = Helper.GetGo(m_Root, "Texts/friends/LabelGod").GetComponent<UILabel>();
        m_LabelFansNum = Helper.GetGo(m_Root, "Texts/fans/LabelFans").GetComponent<UILabel>();
        m_LabelexpLevel = Helper.GetGo(m_Root, "progresses/exp/LabelLevel").GetComponent<UILabel>();
        m_Barexp = Helper.GetGo(m_Root, "progresses/exp/Bar").GetComponent<UIProgressBar>();
        m_LabelexpProgress = Helper.GetGo(m_Root, "progresses/exp/LabelProgress").GetComponent<UILabel>();
        m_LabelexpPersent = Helper.GetGo(m_Root, "progresses/exp/LabelPersent").GetComponent<UILabel>();
        m_ButtonexpIssue = Helper.GetGo(m_Root, "progresses/exp/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtonexpIssue.gameObject).onClick = OnButtonexpClick;
        m_LabelcharmLevel = Helper.GetGo(m_Root, "progresses/charm/LabelLevel").GetComponent<UILabel>();
        m_Barcharm = Helper.GetGo(m_Root, "progresses/charm/Bar").GetComponent<UIProgressBar>();
        m_LabelcharmProgress = Helper.GetGo(m_Root, "progresses/charm/LabelProgress").GetComponent<UILabel>();
        m_LabelcharmPersent = Helper.GetGo(m_Root, "progresses/charm/LabelPersent").GetComponent<UILabel>();
        m_ButtoncharmIssue = Helper.GetGo(m_Root, "progresses/charm/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtoncharmIssue.gameObject).onClick = OnButtoncharmClick;
        m_LabelpopularityLevel = Helper.GetGo(m_Root, "progresses/popularity/LabelLevel").GetComponent<UILabel>();
        m_Barpopularity = Helper.GetGo(m_Root, "progresses/popularity/Bar").GetComponent<UIProgressBar>();
        m_LabelpopularityProgress = Helper.GetGo(m_Root, "progresses/popularity/LabelProgress").GetComponent<UILabel>();
        m_LabelpopularityPersent = Helper.GetGo(m_Root, "progresses/popularity/LabelPersent").GetComponent<UILabel>();
        m_ButtonpopularityIssue = Helper.GetGo(m_Root, "progresses/popularity/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtonpopularityIssue.gameObject).onClick = OnButtonpopularityClick;
        m_LabelrichLevel = Helper.GetGo(m_Root, "progresses/rich/LabelLevel").GetComponent<UILabel>();
        m_Barrich = Helper.GetGo(m_Root, "progresses/rich/Bar").GetComponent<UIProgressBar>();
        m_LabelrichProgress = Helper.GetGo(m_Root, "progresses/rich/LabelProgress").GetComponent<UILabel>();
        m_LabelrichPersent = Helper.GetGo(m_Root, "progresses/rich/LabelPersent").GetComponent<UILabel>();
        m_ButtonrichIssue = Helper.GetGo(m_Root, "progresses/rich/ButtonIssue").GetComponent<UIButton>();
        UIEventListener.Get(m_ButtonrichIssue.gameObject).onClick = OnButtonrichClick;
        m_LabelNotice = Helper.GetGo(m_Root, "stranger/LabelNotice").GetComponent<UILabel>();
        m_offline = Helper.GetGo(m_Root, "stranger/SpriteOffline");
        m_online = Helper.GetGo(m_Root, "stranger/SpriteOnline");

        m_InputNotice = Helper.GetGo(m_Root, "mine/InputNotice").GetComponent<UIInput>();
        EventDelegate.Add(m_InputNotice.onChange, new EventDelegate.Callback(OnNoticeChange));
        EventDelegate.Add(m_InputNotice.onSubmit, new EventDelegate.Callback(OnNoticeSubmit));
        m_LabelinputTip = Helper.GetGo(m_Root, "mine/LabeTip").GetComponent<UILabel>();

        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonIcon")).onClick = OnChangeIcon;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonNick")).onClick = OnChangeName;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonCity")).onClick = OnChangeCity;
        UIEventListener.Get(Helper.GetGo(m_Root, "mine/ButtonBrith")).onClick = OnChangeBrith;
    }

    /// <summary>
    /// Nothing to release: handlers are removed in OnClose rather than here.
    /// </summary>
    public override void Destroy()
    {
    }

    /// <summary>
    /// Level-mapping helpers used by the charm, popularity and wealth loops in RefreshUI; this one
    /// returns the current level unchanged.
    /// </summary>
    private int optocurlv(int _lv){
        return _lv;
    }
    
    /// <summary>
    /// Level that follows _lv; the cumulative loops stop after the table entry for this level.
    /// </summary>
    private int optonextlv(int _lv){
        return _lv+1;
    }
    
    /// <summary>
    /// Maps a zero-based table index to the level it belongs to, so index 0 is level 1.
    /// </summary>
    private int opslottolv(int _k){
        return _k+1;
    }
    
    /// <summary>
    /// RefreshUI reads m_Data and isMine, so SetData must run before the window opens or the panel
    /// stays unfilled.
    /// </summary>
    public override void OnOpen()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Person, MsgAction.MA_PersonIcon, onNewIconReach);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        RefreshUI();
    }

    /// <summary>
    /// Unregisters the same six handlers, with the same keys, that OnOpen registered; keep the two
    /// lists in step when adding one.
    /// </summary>
    public override void OnClose()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, onChangeNickRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Person, MsgAction.MA_PersonIcon, onNewIconReach);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);

        base.OnClose();
    }

    /// <summary>
    /// Stores the profile and switches between the "mine" and "stranger" groups, but does not
    /// redraw; the widgets are filled only when OnOpen calls RefreshUI. A null profile returns
    /// before isMine or the groups are changed.
    /// </summary>
    public void SetData(RoleData data)
    {
        m_Data = data;
        if(m_Data == null)
        {
            return;
        }

        isMine = m_Data.ID == RoleManager.Instance.SelfData.ID;

        if (!isMine)
        {
            Helper.GetGo(m_Root, "stranger").SetActive(true);
            Helper.GetGo(m_Root, "mine").SetActive(false);
            // For another player only, asks the server for that one user's status;
            // onUserStatusGetRes handles the reply.
            CS_PacketGetUserStatusReq req = new CS_PacketGetUserStatusReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
            req.usersn.Add(m_Data.ID);
            Client.Instance._tcpClient.Channel.Send(req);
        }
        else
        {
            Helper.GetGo(m_Root, "stranger").SetActive(false);
            Helper.GetGo(m_Root, "mine").SetActive(true);
        }
    }

    /// <summary>
    /// Fills every widget from m_Data. The experience bar reads its threshold per level, while the
    /// charm, popularity and wealth bars add table entries together, so the two kinds of numbers
    /// are on different scales.
    /// </summary>
    private void RefreshUI()
    {
        if (m_Data == null)
        {
            return;
        }

        m_LabelName.text = m_Data.Name;
        m_LabelID.text = m_Data.ID.ToString();
        m_LabelBrith.text = m_Data.Birth.ToString("yyyy-MM-dd");
        m_LabelCity.text = m_Data.Address;
        m_LabelGodNum.text = m_Data.mGodNum.ToString();
        m_LabelFansNum.text = m_Data.mFansNum.ToString();
        CheckHeadIcon();

        // The sprite name is built from the VIP level, so the atlas needs one sprite for each
        // level.
        m_SpriteVip.spriteName = "VIP" + m_Data.VIPLevel;

        if (isMine)
        {
            // Your own profile edits the signature in the input field; another player's profile
            // shows it read-only, with a localized default text when it is empty.
            m_InputNotice.value = m_Data.Sign;
        }
        else
        {
            if (string.IsNullOrEmpty(m_Data.Sign))
            {
                m_LabelNotice.text = Helper.GetLanguage(2492);
            }
            else
            {
                m_LabelNotice.text = m_Data.Sign;
            }
        }

        int level = m_Data.Level;
        int exp = m_Data.Exp;
        // Each table entry holds the experience needed at one level. fullexp starts at the last
        // entry, and levels within the table use their own entry instead.
        List<PlayerLevelInfo> exps = DataManager.Instance._levelExpDatas.GetUnits();
        int fullexp = exps[exps.Count - 1].exp;
        if (level <= exps.Count){
            fullexp = exps[level-1].exp;
        }

        int posexp = exp;
        // One level past the table counts as maxed: the bar is shown full against the last
        // threshold. For example, with 5 entries and level 6, posexp equals fullexp and the bar
        // reads 100%.
        if (level == exps.Count + 1){
            posexp = fullexp;
        }
        m_LabelexpLevel.text = string.Format("Lv.{0}", level);
        // Worked example: exp 40 and fullexp 160 give bar 0.25, text "40/160" and "25%". The
        // percentage uses integer division, so it rounds down.
        m_Barexp.value = (float)posexp / (float)fullexp;
        m_LabelexpProgress.text = string.Format("{0}/{1}", posexp, fullexp);
        m_LabelexpPersent.text = string.Format("{0}%", posexp * 100 / fullexp);

        //魅力
        int charmlv = m_Data.CharmLevel;
        int charmexp = m_Data.Charm;
        List<int> charmexps = DataManager.Instance._charmLevelExpDatas.GetUnits();
        int charmfullexp = 0;
        int charmposexp = 0;
        // Adds up the table: entries before the current level go into the progress sum, and
        // entries up to and including the next level go into the total. Example: table
        // [100,200,300,400], level 2, charm 50. Index 0 (level 1) adds 100 to both sums; index 1
        // adds 200 to the total only; index 2 (level 3) adds 300 to the total and stops. That
        // gives 150/600, or 25%.
        for (int i = 0; i < charmexps.Count; i++) {
            if (optocurlv(charmlv) > opslottolv(i)) {
                charmposexp += charmexps[i];
            }
            charmfullexp += charmexps[i];
            if (opslottolv(i) == optonextlv(charmlv)) {
                break;
            }
        }
        // Points earned inside the current level go on top of the earlier levels' sum.
        charmposexp += charmexp;
        m_LabelcharmLevel.text = string.Format("Lv.{0}", charmlv);
        m_Barcharm.value = (float)charmposexp / (float)charmfullexp;
        m_LabelcharmProgress.text = string.Format("{0}/{1}", charmposexp, charmfullexp);
        m_LabelcharmPersent.text = string.Format("{0}%", charmposexp * 100 / charmfullexp);

        //人气
        int popularlv = m_Data.PopularLevel;
        int popularexp = m_Data.Popularity;
        List<int> popcularexps = DataManager.Instance._popularLevelExpDatas.GetUnits();
        int popularfullexp = 0;
        int popularposexp = 0;
        // Same accumulation as the charm loop, using the popularity table and level.
        for (int i = 0; i < popcularexps.Count; i++) {
            if (optocurlv(popularlv) > opslottolv(i)) {
                popularposexp += popcularexps[i];
            }
            popularfullexp += popcularexps[i];
            if (opslottolv(i) == optonextlv(popularlv)) {
                break;
            }
        }
        popularposexp += popularexp;
        m_LabelpopularityLevel.text = string.Format("Lv.{0}", popularlv);
        m_Barpopularity.value = (float)popularposexp / (float)popularfullexp;
        m_LabelpopularityProgress.text = string.Format("{0}/{1}", popularposexp, popularfullexp);
        m_LabelpopularityPersent.text = string.Format("{0}%", popularposexp * 100 / popularfullexp);

        //财富
        int richlv = m_Data.ConsumeLevel;
        int richexp = m_Data.ConsumeExp;
        List<int> richexps = DataManager.Instance._consumeLevelExpDatas.GetUnits();
        int richfullexp = 0;
        int richposexp = 0;
        // Same accumulation again, using the wealth (consume) table and level.
        for (int i = 0; i < richexps.Count; i++) {
            if (optocurlv(richlv) > opslottolv(i)) {
                richposexp += richexps[i];
            }
            richfullexp += richexps[i];
            if (opslottolv(i) == optonextlv(richlv)) {
                break;
            }
        }
        richposexp += richexp;
        m_LabelrichLevel.text = string.Format("Lv.{0}", richlv);
        m_Barrich.value = (float)richposexp / (float)richfullexp;
        m_LabelrichProgress.text = string.Format("{0}/{1}", richposexp, richfullexp);
        m_LabelrichPersent.text = string.Format("{0}%", richposexp * 100 / richfullexp);

        // Clamps the stored sign to 1–12 before the table lookup, so an out-of-range value shows
        // the nearest end sign rather than failing the lookup.
        int constellid = Math.Min(m_Data.Constell, 12);
        constellid = Math.Max(constellid, 1);
        m_LabelConstell.text = DataManager.Instance._constellDatas.GetUnit(constellid).name;
    }

    /// <summary>
    /// Shows the hint label only while the signature input is empty.
    /// </summary>
    private void OnNoticeChange()
    {
        if (string.IsNullOrEmpty(m_InputNotice.value))
        {
            m_LabelinputTip.gameObject.SetActive(true);
        }
        else
        {
            m_LabelinputTip.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hands the ID, icon index, URL and MD5 to RoleData.GetHeadIcon, which fills m_TextureIcon. It
    /// is called again when a new-icon message arrives.
    /// </summary>
    public void CheckHeadIcon()
    {
        RoleData.GetHeadIcon(m_Data.ID, m_TextureIcon, m_Data.HeadIcon, m_Data.HeadIconUrl, m_Data.HeadIconMd5);
    }

    /// <summary>
    /// Each help button opens a message box. It formats a localized text with the progress label
    /// that RefreshUI last wrote, so it shows the numbers on screen, not fresh data.
    /// </summary>
    void OnButtonexpClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9110), m_LabelexpProgress.text));
    }
    void OnButtoncharmClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9111), m_LabelcharmProgress.text));
    }
    void OnButtonpopularityClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9112), m_LabelpopularityProgress.text));
    }
    void OnButtonrichClick(GameObject go)
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9109), string.Format(Helper.GetLanguage(9113), m_LabelrichProgress.text));
    }

    void OnButtonTipDlgClick(GameObject go)
    {

    }

    /// <summary>
    /// Passes the gender to the avatar picker; the result comes back through the MA_PersonIcon
    /// message, handled in onNewIconReach.
    /// </summary>
    void OnChangeIcon(GameObject go)
    {
        UIManager.OpenWindow("HeadPortraitWindow", m_Data.Gender);
    }

    /// <summary>
    /// The nickname result comes back as an ITEM_CHANGENICK packet, handled in onChangeNickRes.
    /// </summary>
    void OnChangeName(GameObject go)
    {
        UIManager.OpenWindow("ChangeNameBoardWindow");
    }

    void OnChangeBrith(GameObject go)
    {
        // The picker gets the current birthday and calls OnSelectBrithday with the chosen
        // DateTime.
        UIManager.OpenWindow("SelectBrithdayWindow", new MethodCallback2(OnSelectBrithday), m_Data.Birth);
    }

    void OnChangeCity(GameObject go)
    {
        UIManager.OpenWindow("SelectCityWindow", new MethodCallback2(OnSelectCity), m_Data.Address);
    }

    /// <summary>
    /// Writes the signature into the shared RoleData before sending, because the request reads its
    /// values from m_Data.
    /// </summary>
    void OnNoticeSubmit()
    {
        m_Data.Sign = m_InputNotice.value;
        OnSendModifyReq();
    }

    /// <summary>
    /// Sends every editable field at once (icon, birthday, sign, city, signature), so each single
    /// edit resubmits the others as they are now.
    /// </summary>
    void OnSendModifyReq()
    {
        CS_PacketModifyUserReq req = new CS_PacketModifyUserReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_MODIFY_USER;
        req.icon = m_Data.HeadIcon;
        // The birthday is sent as whole days since 1970-01-01; for example, 1970-01-11 gives 10.
        // TimeSpan.Days truncates, so any time of day is dropped.
        req.birthday = (m_Data.Birth - new DateTime(1970, 1, 1)).Days;
        req.constellation = m_Data.Constell;
        req.location = m_Data.Address;
        req.sign = m_Data.Sign;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Expects a DateTime from the picker, since the cast throws on anything else. It redraws the
    /// birthday and sign labels and sends the change. m_Data.Constell keeps the helper's value
    /// unclamped; only the lookup is clamped.
    /// </summary>
    void OnSelectBrithday(object obj)
    {
        m_Data.Birth = (DateTime)obj;
        m_LabelBrith.text = m_Data.Birth.ToString("yyyy-MM-dd");
        m_Data.Constell = Helper.GetConstell(m_Data.Birth);
        int constellid = Math.Min(m_Data.Constell, 12);
        constellid = Math.Max(constellid, 1);
        m_LabelConstell.text = DataManager.Instance._constellDatas.GetUnit(constellid).name;
        OnSendModifyReq();
    }

    /// <summary>
    /// Expects a string city name from the picker, stores it, redraws it and sends the change.
    /// </summary>
    void OnSelectCity(object obj)
    {
        m_Data.Address = (string)obj;
        m_LabelCity.text = m_Data.Address;
        OnSendModifyReq();
    }

    /// <summary>
    /// Redraws only the name; all other widgets keep the values from the last RefreshUI.
    /// </summary>
    public override void OnRefresh()
    {
        m_LabelName.text = m_Data.Name;
    }

    #region 网络相应函数

    /// <summary>
    /// Rewinds the stream before deserializing. On success it updates the label only, not
    /// m_Data.Name, so a later OnRefresh writes the old name back.
    /// </summary>
    void onChangeNickRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChangeNickRes res = Serializer.Deserialize<CS_PacketChangeNickRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            m_LabelName.text = res.newnick;
        }
    }

    void onModifyRes(MemoryStream ms)
    {
        // On success it only shows a short confirmation tip; the local data was already changed
        // before the request was sent.
        CS_PacketModifyUserRes res = Serializer.Deserialize<CS_PacketModifyUserRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9114), 0.5f);
        }
    }

    /// <summary>
    /// Reloads the avatar for the current data whenever a person-icon message is dispatched.
    /// </summary>
    void onNewIconReach(params object[] paramlist)
    {
        CheckHeadIcon();
    }

    //社交信息获取回应
    void onUserStatusGetRes(MemoryStream ms)
    {
        // Replies are ignored on your own profile, where no status request is sent.
        if (isMine)
        {

        }
        else
        {
            ms.Position = 0;
            CS_PacketGetUserStatusRes res = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
            if (res.res == 0)
            {
                // Uses only the entry for the displayed user. Any status other than offline turns
                // on the online marker.
                foreach (UserStatusInfo info in res.info)
                {
                    if (info.usersn == m_Data.ID)
                    {
                        if (info.status == USER_STATUS.USER_STATUS_OFFLINE)
                        {
                            m_offline.SetActive(true);
                            m_online.SetActive(false);
                        }
                        else
                        {
                            m_offline.SetActive(false);
                            m_online.SetActive(true);
                        }
                        break;
                    }
                }
            }
        }
    }

    //友谊增加回应
    void onAddFriendRes(MemoryStream ms)
    {
        // Counts a new follow only when the reply succeeded and names the displayed user; the
        // count is changed locally, with no refetch.
        CS_PacketFriendAddRes res = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (res.res == 0 && res.usersn == m_Data.ID)
        {
            m_Data.mFansNum += 1;
            m_LabelFansNum.text = m_Data.mFansNum.ToString();
        }
    }

    //友谊删除回应
    void onDelFriendRes(MemoryStream ms)
    {
        // Mirrors onAddFriendRes, taking one from the local follower count.
        CS_PacketFriendDelRes res = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (res.res == 0 && res.usersn == m_Data.ID)
        {
            m_Data.mFansNum -= 1;
            m_LabelFansNum.text = m_Data.mFansNum.ToString();
        }
    }

    #endregion
    UILabel m_LabelName;
    UILabel m_LabelID;
    UILabel m_LabelBrith;
    UILabel m_LabelCity;

    UITexture m_TextureIcon;
    UILabel m_LabelConstell;
    UISprite m_SpriteVip;
    //经验
    UILabel m_LabelexpLevel;
    UIProgressBar m_Barexp;
    UILabel m_LabelexpProgress;
    UILabel m_LabelexpPersent;
    UIButton m_ButtonexpIssue;

    //魅力
    UILabel m_LabelcharmLevel;
    UIProgressBar m_Barcharm;
    UILabel m_LabelcharmProgress;
    UILabel m_LabelcharmPersent;
    UIButton m_ButtoncharmIssue;

    //人气
    UILabel m_LabelpopularityLevel;
    UIProgressBar m_Barpopularity;
    UILabel m_LabelpopularityProgress;
    UILabel m_LabelpopularityPersent;
    UIButton m_ButtonpopularityIssue;

    //财富
    UILabel m_LabelrichLevel;
    UIProgressBar m_Barrich;
    UILabel m_LabelrichProgress;
    UILabel m_LabelrichPersent;
    UIButton m_ButtonrichIssue;

    UILabel m_LabelNotice;

    GameObject m_offline;
    GameObject m_online;

    UIInput m_InputNotice;
    UILabel m_LabelinputTip;

    /// <summary>
    /// Set by SetData; chooses the editable or read-only branch in RefreshUI and whether status
    /// replies are used.
    /// </summary>
    bool isMine = false;

    UILabel m_LabelGodNum;
    UILabel m_LabelFansNum;
    /// <summary>
    /// The shared profile record: the edit handlers change it in place, and every request and
    /// redraw reads from it.
    /// </summary>
    RoleData m_Data;
}
