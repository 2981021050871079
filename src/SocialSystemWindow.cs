/*
 * Shows the player's social lists (nearby, friends, recent, blocked, search results, fans and
 * invites) in a recycled table and keeps one player selected, with that player's role board and
 * action menu shown beside it. The tab toggles set m_CurType, and OnSwicthToggle rebuilds
 * m_ShowPlayer through GetShowingList. UpdateUI then binds that list to the table, resets the
 * selection when m_NeedRepos is set, and calls UpdateLeftUI to open the role board and send the
 * user menu. Packet handlers registered in OnInit and removed in OnDestroy rebuild the list when
 * the server replies, while fans, nearby and invite rows are collected page by page in
 * AdditiveMediaBag objects. While another panel reports detail info as shown (m_ShowInfo), list
 * changes only set m_Changed, and OnShowInfo does the rebuild once that panel is hidden. OnOpen
 * must run before any handler that touches the bags, updateHelp or tableScrollView, because it
 * creates them.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using System;
using System.IO;

/// <summary>
/// Also implements ChatInfo.ChatWindowUpdate, so chat code can attach per-frame callbacks that
/// OnUpdate runs through updateHelp.
/// </summary>
public class SocialSystemWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    /// <summary>
    /// Called by a row with its own slot index; UpdateBoard passes onElementClick for it.
    /// </summary>
    public delegate void elementClick(int slot);

    /// <summary>
    /// One toggle per list type. OnSwicthToggle derives m_CurType from whichever of them is on, and
    /// OnOpen turns one on from the saved type.
    /// </summary>
    private UIToggle m_ToggleNearby;
    private UIToggle m_ToggleFriend;
    private UIToggle m_ToggleRecent;
    private UIToggle m_ToggleShield;
    private UIToggle m_ToggleSearch;
    private UIToggle m_ToggleFan;
    private UIToggle m_ToggleInvite;

    /// <summary>
    /// The search box takes a numeric user ID. The cancel button is shown only while the box has
    /// text, and the box and search button are hidden on the nearby tab.
    /// </summary>
    private UIInput m_searchname;
    private UIButton m_cancelsearch;
    private UIButton m_searchuser;

    /// <summary>
    /// Shown only on the nearby tab; each click shows the next group of five nearby players from
    /// the data already loaded.
    /// </summary>
    private UIButton m_changecityuser;

    /// <summary>
    /// Shown on the nearby tab when the player's own Address is empty; its button opens the city
    /// picker.
    /// </summary>
    private GameObject m_NoCity;
    private UIButton m_SelectCity;

    /// <summary>
    /// Filled by setFansNum when the MA_Fans message arrives.
    /// </summary>
    private UILabel m_FansNum;

    /// <summary>
    /// Player whose details and menu are shown; null when the list is empty. The page handlers
    /// reset the selection only while this is null.
    /// </summary>
    private FriendInfo curSelectFriendInfo;
    /// <summary>
    /// List currently bound to the table. For the nearby, fans and invite tabs it is the bag's own
    /// data list; for other tabs it is a sorted copy. UpdateUI does nothing while it is null.
    /// </summary>
    private List<FriendInfo> m_ShowPlayer;

    /// <summary>
    /// Detail replies cached by user ID in onUserInfoRes; UpdateLeftUI asks the server only when
    /// the selected user is missing here. The shown code only adds or overwrites entries.
    /// </summary>
    private Dictionary<int, RoleData> m_roleData = new Dictionary<int, RoleData>();
    //原来是第几批，改成追加到多少批
    private int m_ShowNearByBatch = 1;

    /// <summary>
    /// Type the list was last built for. OnOpen and onSearchUserRes set it to 0 so that the next
    /// OnSwicthToggle sees the current type as new and rebuilds.
    /// </summary>
    private int m_LastType = 0;
    /// <summary>
    /// Holds a SocialSystemType value as an int. OnOpen loads it from PreOpenType and OnClose
    /// stores it back, so the window reopens on the last tab.
    /// </summary>
    private int m_CurType = (int)SocialSystemType.NEARBY;

    /// <summary>
    /// Set when the whole list was replaced. UpdateUI then moves the selection back to slot 0 and
    /// clears the flag, and UpdateBoard keeps the scroll position that setData produced instead of
    /// restoring the old one.
    /// </summary>
    private bool m_NeedRepos = false;

    private bool triggeredGuide = false;
    private bool triggeredGuide2 = false;

    /// <summary>
    /// Fetched in OnOpen and handed to the present effect in onItemSendRes.
    /// </summary>
    private EffectWindow effWindow;

    /// <summary>
    /// Both halves of the window are hidden while OnShowInfo reports the detail panel as shown.
    /// </summary>
    private GameObject m_TopLeft;
    private GameObject m_BottomRight;

    /// <summary>
    /// While m_ShowInfo is true, list replies are skipped or only set m_Changed; OnShowInfo clears
    /// m_Changed and rebuilds once the panel is hidden.
    /// </summary>
    private bool m_ShowInfo;
    private bool m_Changed;

    /// <summary>
    /// Created in OnOpen, destroyed in OnClose and run every frame from OnUpdate; the AttachUpdate
    /// and DettachUpdate calls go through it.
    /// </summary>
    private ChatInfo.UpdateHelp updateHelp;

    /// <summary>
    /// Draws m_ShowPlayer with recycled Element rows; GetAllElement returns the rows currently
    /// alive.
    /// </summary>
    private TableView.TableScrollView<Element> tableScrollView;
    /// <summary>
    /// Each bag is given a page-request method in OnOpen. The window calls SendMsg to ask for a
    /// page, passes each reply to NewPageReach with its page number, reads the collected rows
    /// through data, and clears the bag with reset on every tab switch.
    /// </summary>
    private AdditiveMediaBag<FriendInfo> fansInfos;
    private AdditiveMediaBag<FriendInfo> nearbyInfos;
    private AdditiveMediaBag<FriendInfo> inviteInfos;

    private SocialItem lastSelect;

    /// <summary>
    /// One table row. setObject binds its widgets once per row object, update fills it for its slot
    /// from extParam, and uireset refreshes only the status and distance.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        /// <summary>
        /// Static, so every row sees the same selected slot. update compares each row's slot with
        /// it, so the highlight follows the data when rows are recycled.
        /// </summary>
        public static int selslot;

        /// <summary>
        /// Taken from extParam[2] in update; OnBgClick passes the row's slot to it.
        /// </summary>
        private SocialSystemWindow.elementClick _elementClick;
        private UITexture m_Icon;
        private UILabel m_LabelName;
        private UILabel m_LabelLevel;

        private UISprite m_offlineicon;
        private UISprite m_onlineicon;
        private UISprite m_gameicon;

        private UILabel m_distanceLabel;
        private UILabel m_lightLabel;

        private GameObject m_bg1Sprite;
        private GameObject m_bg2Sprite;

        private UISprite m_vipSprite;
        private UISprite m_genderIcon;
        private UILabel m_fanstype;

        private FriendInfo mFriendInfo;

        /// <summary>
        /// Captured in setObject before UpdateStatus recolours anything, so they keep the prefab's
        /// two label colours. Offline rows use normalColor; online, in-game and blocked rows use
        /// lightColor.
        /// </summary>
        private UnityEngine.Color normalColor;
        private UnityEngine.Color lightColor;

        /// <summary>
        /// Lays out the video and photo badges; Reposition is called after their visibility changes
        /// so the layout follows which ones are active.
        /// </summary>
        private UITable table;

        private GameObject video;
        private UILabel videonum;

        private GameObject pic;
        private UILabel picnum;

        /// <summary>
        /// Copy of the window's list type from extParam[1]; it picks the status display and what
        /// the fan-type label shows.
        /// </summary>
        private int curType = (int)SocialSystemType.RECENTLY;

        /// <summary>
        /// Looks up the child widgets by name under root. Clicks on the icon and on the row
        /// background both go to OnBgClick, and reset at the end starts the row with no texture and
        /// no badges.
        /// </summary>
        public override void setObject(GameObject o)
        {
            base.setObject(o);

            m_Icon = Helper.GetGo(root, "IconHead").GetComponent<UITexture>();
            m_LabelName = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            m_LabelLevel = Helper.GetGo(root, "Label_dengji").GetComponent<UILabel>();

            m_offlineicon = Helper.GetGo(root, "SpriteStateOff").GetComponent<UISprite>();
            m_onlineicon = Helper.GetGo(root, "SpriteStateOn").GetComponent<UISprite>();
            m_gameicon = Helper.GetGo(root, "SpriteStateGame").GetComponent<UISprite>();

            m_distanceLabel = Helper.GetGo(root, "LabelDistance").GetComponent<UILabel>();
            m_lightLabel = Helper.GetGo(root, "LabelLight").GetComponent<UILabel>();

            m_bg1Sprite = Helper.GetGo(root, "SpriteBg1");
            m_bg2Sprite = Helper.GetGo(root, "SpriteBg2");

            m_vipSprite = Helper.GetGo(root, "SpriteVip").GetComponent<UISprite>();
            m_genderIcon = Helper.GetGo(root, "SpriteIconBg").GetComponent<UISprite>();
            m_fanstype = Helper.GetGo(root, "LabelFanType").GetComponent<UILabel>();

            normalColor = m_lightLabel.color;
            lightColor = m_LabelName.color;

            table =Helper.GetGo(root, "Table").GetComponent<UITable>();
            video = Helper.GetGo(table.gameObject, "video");
            videonum = Helper.GetGo(video.gameObject, "num").GetComponent<UILabel>();
            pic = Helper.GetGo(table.gameObject, "pic");
            picnum = Helper.GetGo(pic.gameObject, "num").GetComponent<UILabel>();

            UIEventListener.Get(m_Icon.gameObject).onClick = OnBgClick;
            UIEventListener.Get(root).onClick = OnBgClick;

            reset();
        }

        public override void reset()
        {
            m_Icon.mainTexture = null;

            video.SetActive(false);
            pic.SetActive(false);
            table.Reposition();
        }

        /// <summary>
        /// extParam holds the list, the type and the click delegate, in the same order UpdateBoard
        /// passes them to setData after the count. slot must be below the list's count.
        /// </summary>
        public override void update()
        {
            List<FriendInfo> _src = extParam[0] as List<FriendInfo>;
            curType = (int)extParam[1];
            _elementClick = extParam[2] as elementClick;
            mFriendInfo = _src[slot];

            m_LabelName.text = mFriendInfo.name;
            m_LabelLevel.text = "Lv." + mFriendInfo.level.ToString();

            UpdateStatus();
            UpdatePos();

            // Highlights this row when its slot matches the shared selection.
            setSelect(slot == SocialSystemWindow.Element.selslot);

            // For example, viplevel 3 gives sprite "VIP3"; a level of 0 or less clears the sprite
            // name.
            if (mFriendInfo.viplevel > 0)
            {
                m_vipSprite.spriteName = "VIP" + mFriendInfo.viplevel;
            }
            else
            {
                m_vipSprite.spriteName = null;
            }

            m_genderIcon.spriteName = (mFriendInfo.gender == GENDER.GENDER_MALE) ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";

            RoleData.GetHeadIcon(mFriendInfo.usersn, m_Icon, mFriendInfo.headicon,
                mFriendInfo.headiconurl, mFriendInfo.md5);

            // Each badge shows only for a positive count, and its label carries that count.
            if (mFriendInfo.medias > 0)
            {
                video.SetActive(true);
                videonum.text = mFriendInfo.medias.ToString();
            }
            else
            {
                video.SetActive(false);
            }

            if (mFriendInfo.photos > 0)
            {
                pic.SetActive(true);
                picnum.text = mFriendInfo.photos.ToString();
            }
            else
            {
                pic.SetActive(false);

            }
            table.Reposition();

            // Friend tab: language entry 9171 when isfriend is set. Fans tab: language entry 9172
            // when SocialSystemMgr reports the fan as a friend. Nearby tab: the player's city. Any
            // other tab: empty.
            if (curType == (int)SocialSystemType.FRIEND)
            {
                if (mFriendInfo.isfriend == true)
                {
                    m_fanstype.text = Helper.GetLanguage(9171);
                }
                else
                {
                    m_fanstype.text = string.Empty;
                }
            }
            else if (curType == (int)SocialSystemType.FANS)
            {
                if (SocialSystemMgr.Ins.IsFriend(mFriendInfo.usersn))
                {
                    m_fanstype.text = Helper.GetLanguage(9172);
                }
                else
                {
                    m_fanstype.text = string.Empty;
                }
            }
            else if (curType==(int)SocialSystemType.NEARBY)
            {
                m_fanstype.text = mFriendInfo.city;
            }
            else
            {
                m_fanstype.text = string.Empty;
            }

        }
       
        /// <summary>
        /// Reports this row's slot to the window through the delegate stored by the last update.
        /// </summary>
        private void OnBgClick(GameObject og)
        {
            _elementClick(slot);
        }

        /// <summary>
        /// The second background sprite is the selection highlight.
        /// </summary>
        public void setSelect(bool sel)
        {
            m_bg2Sprite.SetActive(sel);
        }

        //显示相对自己的位置
        private string GetDistance()
        {
            // No row data, or an xpos of 0, counts as having no position and shows "---";
            // FriendInfoSort uses the same xpos-of-0 rule. ypos is not checked.
            if (mFriendInfo == null)
                return "---";

            if (mFriendInfo.xpos == 0)
                return "---";

            Vector2 pos1 = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
            Vector2 pos2 = new Vector2(mFriendInfo.xpos, mFriendInfo.ypos);

            // The result is formatted as metres, so it is read as metres from the player's own
            // position in SocialSystemMgr.
            double dis = SocialSystemMgr.Ins.CalcDistanceByPos(pos1, pos2);

            // Worked values: 850.7 gives "850m" (truncated); 12345 gives "12.3km"; 250000 gives
            // "250km".
            if (dis < 1000)
                return string.Format(string.Empty + (int)dis + "m");
            //数值的除法要使用(double)数值形式 不然出来的都是0
            if (dis < 100000)
                return string.Format("{0:0.0}km", dis / 1000);

            // 2^31 - 1 is int.MaxValue; any distance above that many metres shows "--".
            if (dis > System.Math.Pow(2, 31) - 1)
                return "--";

            return string.Format("{0}km", (int)(dis / 1000));
        }


        public void UpdatePos()
        {
            m_distanceLabel.text = GetDistance();
        }

        /// <summary>
        /// Blocked rows hide the online and offline icons, take lightColor and return early, so the
        /// in-game icon is left as it was.
        /// </summary>
        public void UpdateStatus()
        {
            if (curType == (int)SocialSystemType.BLACK)
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);

                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
                return;
            }
            // Only OFFLINE and GAME are checked by name; every other status shows the online icon.
            if (mFriendInfo.status == USER_STATUS.USER_STATUS_OFFLINE)
            {
                m_offlineicon.gameObject.SetActive(true);
                m_onlineicon.gameObject.SetActive(false);
                m_gameicon.gameObject.SetActive(false);

                m_LabelName.color = normalColor;
                m_distanceLabel.color = normalColor;
            }
            else if (mFriendInfo.status == USER_STATUS.USER_STATUS_GAME)
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);
                m_gameicon.gameObject.SetActive(true);

                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
            else
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(true);
                m_gameicon.gameObject.SetActive(false);

                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
        }

        //数据没有变化时 只刷新状态信息和距离
        public void uireset()
        {
            // Called from UpdateBoardContent when positions refresh, without binding the row to
            // new data.
            UpdateStatus();
            UpdatePos();
        }
    };

    public SocialSystemWindow()
    {
    }

    /// <summary>
    /// StartUpdate makes the window's OnUpdate run, which then drives the attached callback through
    /// updateHelp; updateHelp exists only between OnOpen and OnClose.
    /// </summary>
    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    /// <summary>
    /// Registers 15 packet handlers, 2 client-message handlers and the position-refresh callback.
    /// OnDestroy removes exactly the same pairs, so any handler added here also needs its
    /// Unregister.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_POSITION, onPositionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FAN_INFO, onFansRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_LIST, onInvitesRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, setFansNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        SocialSystemMgr.Ins.AddPositionRefrashHandle(PositionUpdate);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_LIST, onFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_NEARBY_LIST, onNearByListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACK_LIST, onBlackFriendListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_ADD, onAddBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_BLACKLIST_DEL, onDelBlackListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_SEARCH_USER, onSearchUserRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, onDelFriendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_POSITION, onPositionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusGetRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FAN_INFO, onFansRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_MODIFY_USER, onModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_LIST, onInvitesRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans, setFansNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        SocialSystemMgr.Ins.DelPositionRefrashHandle(PositionUpdate);

        // Also clears every image in the shared LocalTextureCache when the window is destroyed.
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }

    /// <summary>
    /// The bags, updateHelp and tableScrollView are created before any toggle is set, because
    /// OnSwicthToggle (the toggles' change handler) reads all of them.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        m_TopLeft = GetChild("Mask/TopLeft");
        m_BottomRight = GetChild("Mask/BottomRight");

        fansInfos = new AdditiveMediaBag<FriendInfo>(SendFansMsg, null);
        nearbyInfos = new AdditiveMediaBag<FriendInfo>(SocialSystemMgr.Ins.SendNearByListReq, null);
        inviteInfos = new AdditiveMediaBag<FriendInfo>(SendInviteMsg, null);

        updateHelp = new ChatInfo.UpdateHelp();

        GameObject obj;
        m_ToggleNearby = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleNearby");
        m_ToggleFriend = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleFriend");
        m_ToggleRecent = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleRecent");
        m_ToggleShield = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleShield");
        m_ToggleSearch = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleSearch");
        m_ToggleFan = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleFan");
        m_ToggleInvite = this.GetChildComponent<UIToggle>("Mask/BottomRight/SecondClassification/ToggleInvite");

        tableScrollView = new TableView.TableScrollView<Element>(
           this.GetChildComponent<UIScrollView>("Mask/BottomRight/Board/DragablePanel"),
           this.GetChildComponent<UIWidget>("Mask/BottomRight/Board/DragablePanel/Container"),
           this.GetChildComponent<UIWidget>("Mask/BottomRight/Board/DragablePanel/Container/SocialSystemfriendItem"), this);

        tableScrollView.setProgressBar(
            this.GetChildComponent<UIScrollBar>("Mask/BottomRight/Scroll Bar")
            );
        // Reaching the bottom of the board asks for more rows through BoardEnterBottom.
        tableScrollView.enterbottomdownEvent = BoardEnterBottom;

        EventDelegate.Add(m_ToggleNearby.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleFriend.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleRecent.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleShield.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleSearch.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleFan.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleInvite.onChange, OnSwicthToggle);

        obj = GetChild("Mask/TopLeft/ButtonBack");
        UIEventListener.Get(obj).onClick = OnButtonBack;

        m_searchname = this.GetChildComponent<UIInput>("Mask/BottomRight/Bottom/InputUserId");
        EventDelegate.Add(m_searchname.onChange, OnSearchNameChange);

        m_cancelsearch = this.GetChildComponent<UIButton>("Mask/BottomRight/Bottom/Button");
        EventDelegate.Add(m_cancelsearch.onClick, OnCancelSearchClick);
        m_searchuser = this.GetChildComponent<UIButton>("Mask/BottomRight/Bottom/BtnSearch");
        EventDelegate.Add(m_searchuser.onClick, OnSearchUserClick);

        m_changecityuser = this.GetChildComponent<UIButton>("Mask/BottomRight/Bottom/BtnChangeCityUser");
        EventDelegate.Add(m_changecityuser.onClick, OnChangeCityUserClick);

        this.GetChildComponent<UILabel>("Mask/BottomRight/Bottom/LabelMyId").text = string.Empty + RoleManager.Instance.SelfData.ID;

        m_NoCity = GetChild("Mask/BottomRight/Board/NoCity");
        m_SelectCity = this.GetChildComponent<UIButton>("Mask/BottomRight/Board/NoCity/ButtonCity");
        EventDelegate.Add(m_SelectCity.onClick, OnSelectCityClick);

        m_FansNum = this.GetChildComponent<UILabel>("Mask/BottomRight/LabelFans");
        m_FansNum.gameObject.SetActive(true);
        m_FansNum.text = string.Empty;

        // m_LastType is 0, so the first OnSwicthToggle treats the restored type as a change and
        // builds the list.
        m_LastType = 0;
        m_CurType = SocialSystemMgr.Ins.PreOpenType;
        m_NeedRepos = false;

        TopUI.Instance.Show(new TopName[] { TopName.Riches });

        // Turns on the toggle for the restored type. A type with no branch here, such as SEARCH,
        // falls back to the nearby toggle.
        if (m_CurType == (int)SocialSystemType.NEARBY)
        {
            m_ToggleNearby.value = true;
        }
        else if (m_CurType == (int)SocialSystemType.FRIEND)
        {
            m_ToggleFriend.value = true;
        }
        else if (m_CurType == (int)SocialSystemType.RECENTLY)
        {
            m_ToggleRecent.value = true;
        }
        else if (m_CurType == (int)SocialSystemType.BLACK)
        {
            m_ToggleShield.value = true;
        }
        else if (m_CurType == (int)SocialSystemType.FANS)
        {
            m_ToggleFan.value = true;
        }
        else if (m_CurType == (int)SocialSystemType.INVITE)
        {
            m_ToggleInvite.value = true;
        }
        else
        {
            m_ToggleNearby.value = true;
        }

        // The replies come back through onFriendListRes and onUserStatusGetRes, which rebuild the
        // list if that tab is showing.
        SocialSystemMgr.Ins.SendFriendListReq();

        //进来时请求最近状态
        SocialSystemMgr.Ins.SendRecentlyUserStatusReq();

        UIManager.OpenWindow("SocialSystemMenu", SocialSystemMenu.socialType);
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

        // Hides the main camera while the window is open; OnClose sends the matching show.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();

        // Saves the tab so that OnOpen can restore it.
        SocialSystemMgr.Ins.PreOpenType = m_CurType;
        UIManager.CloseWindow("SocialSystemMenu");
        UIManager.CloseWindow("RoleBoardWindow");

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    /// <summary>
    /// A new delegate is created on each call; setData receives the count first and then the three
    /// extParam values.
    /// </summary>
    void UpdateBoard()
    {
        //缓存此时滚动值 防止位置改变影响后面数值获取
        TableView.TableScrollView<Element>.Progress beforeProgress
            = tableScrollView.GetProgress();

        tableScrollView.setData(m_ShowPlayer.Count, m_ShowPlayer, m_CurType, new elementClick(onElementClick));

        //m_NeedRepos为true 表明要重新排列 不用再设置 进度条位置被改变
        if (m_NeedRepos == false)
            tableScrollView.SetProgress(beforeProgress);
    }

    /// <summary>
    /// Refreshes only the status icons and distances of the rows now alive; the bound list is not
    /// read again.
    /// </summary>
    void UpdateBoardContent()
    {
        List<Element> es = tableScrollView.GetAllElement();
        foreach (Element e in es)
            e.uireset();
    }

    /// <summary>
    /// When m_NeedRepos is set, the board is drawn twice: once with the whole list, then again
    /// after the selection is reset. On the nearby tab, nearbyInfos.data is sorted in place and
    /// only its first five entries are kept; for example, 12 loaded players show the 5 best-ranked.
    /// </summary>
    private void UpdateUI()
    {
        if (m_ShowPlayer == null) return;

        UpdateBoard();

        if (m_NeedRepos == true)
        {
            m_NeedRepos = false;
            Element.selslot = 0;

            if (m_ShowPlayer.Count > 0)
            {
                if (m_CurType == (int)SocialSystemType.NEARBY)
                {
                    // 修复附近的人 自己没有选择地址 下一页会显示没有地址的bug 在这里过滤
                    FriendInfoSort(nearbyInfos.data);
                    if (nearbyInfos.data.Count != 0)
                    {
                        m_ShowPlayer = new List<FriendInfo>();
                        int num = nearbyInfos.data.Count >= 5 ? 5 : nearbyInfos.data.Count;
                        for (int i = 0; i < num; ++i)
                            m_ShowPlayer.Add(nearbyInfos.data[i]);
                    }
                }

                // The first player becomes selected. Its details are fetched or shown by
                // UpdateLeftUI below.
                curSelectFriendInfo = m_ShowPlayer[0];
                UpdateBoard();
                Element e = tableScrollView.GetCellBySlot(Element.selslot);
            }
            else
            {
                curSelectFriendInfo = null;
            }
        }

        UpdateLeftUI();
    }

    /// <summary>
    /// Fans and invites ask for another page each time the bottom is reached. Nearby asks only when
    /// nothing is loaded and the player's own address is set, so later nearby groups come from
    /// OnChangeCityUserClick cycling through the loaded data. The other tabs are not paged.
    /// </summary>
    void BoardEnterBottom()
    {
        if (m_CurType == (int)SocialSystemType.FANS)
        {
            fansInfos.SendMsg();
        }
        else if (m_CurType == (int)SocialSystemType.INVITE)
        {
            inviteInfos.SendMsg();
        }
        else if (m_CurType == (int)SocialSystemType.NEARBY)
        {
            // sefl.address的为空时不发送协议
            if (string.IsNullOrEmpty(RoleManager.Instance.SelfData.Address))
            {
                return;
            }

            if (nearbyInfos.data == null || nearbyInfos.data.Count == 0)
                nearbyInfos.SendMsg();
        }
    }

    /// <summary>
    /// Page-request method handed to fansInfos; the reply arrives in onFansRes.
    /// </summary>
    void SendFansMsg(int page)
    {
        CS_PacketFanInfoReq msg = new CS_PacketFanInfoReq();
        msg.id1 = PacketID.SOCIAL_PROTOCOL;
        msg.id2 = PacketID2.SOCIAL_FAN_INFO;
        msg.pageNo = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Page-request method handed to inviteInfos; the reply arrives in onInvitesRes.
    /// </summary>
    void SendInviteMsg(int page)
    {
        CS_PacketInviteMaskListReq msg = new CS_PacketInviteMaskListReq();
        msg.id1 = PacketID.SOCIAL_PROTOCOL;
        msg.id2 = PacketID2.SOCIAL_INVITE_LIST;
        msg.page = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    void setObVisible(GameObject _ob, bool _show)
    {
        if (_ob.activeSelf != _show)
            _ob.SetActive(_show);
    }

    /// <summary>
    /// Role now shown on the board, so setAvatar can skip reopening it for the same ID.
    /// </summary>
    private RoleData preRoleData;

    /// <summary>
    /// null closes the board and forgets the role. The same ID as last time does nothing. Any other
    /// role closes the board and reopens it with the new role.
    /// </summary>
    void setAvatar(RoleData _role)
    {
        if (_role == null)
        {
            if (UIManager.GetWindow("RoleBoardWindow") != null)
                UIManager.CloseWindow("RoleBoardWindow");

            preRoleData = null;
            return;
        }

        if (preRoleData != null && preRoleData.ID == _role.ID)
            return;

        if (UIManager.GetWindow("RoleBoardWindow") != null)
            UIManager.CloseWindow("RoleBoardWindow");

        UIManager.OpenWindow("RoleBoardWindow", _role);
        preRoleData = _role;
    }


    /// <summary>
    /// On a cache miss the board is closed and a detail request is sent; onUserInfoRes shows the
    /// reply later if that user is still selected. The nearby tab sends the menu with samecity and
    /// the other tabs with socialType, and with no selection the menu message carries no arguments.
    /// </summary>
    void UpdateLeftUI()
    {
        if (curSelectFriendInfo != null)
        {
            RoleData d;
            if (m_roleData.TryGetValue(curSelectFriendInfo.usersn, out d))
            {
                setAvatar(d);
            }
            else
            {
                setAvatar(null);
                SendUserInfoReq(curSelectFriendInfo.usersn);
            }

            if (m_CurType == (int)SocialSystemType.NEARBY)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(
                    MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu,
                    SocialSystemMenu.samecity, curSelectFriendInfo.usersn, curSelectFriendInfo.name);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(
                    MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu,
                    SocialSystemMenu.socialType, curSelectFriendInfo.usersn, curSelectFriendInfo.name);
            }
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(
                   MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu);

            setAvatar(null);
        }
    }


    /// <summary>
    /// When several toggles are on, the last one checked wins. When none is on, m_CurType keeps its
    /// value. A rebuild happens only when the result differs from m_LastType, so repeated change
    /// events for the same tab do nothing.
    /// </summary>
    void OnSwicthToggle()
    {
        if (m_ToggleNearby.value == true)
        {
            m_CurType = (int)SocialSystemType.NEARBY;
        }

        if (m_ToggleFriend.value == true)
        {
            m_CurType = (int)SocialSystemType.FRIEND;
        }

        if (m_ToggleRecent.value == true)
        {
            m_CurType = (int)SocialSystemType.RECENTLY;
        }

        if (m_ToggleShield.value == true)
        {
            m_CurType = (int)SocialSystemType.BLACK;
        }

        if (m_ToggleSearch.value == true)
        {
            m_CurType = (int)SocialSystemType.SEARCH;
        }

        if (m_ToggleFan.value == true)
            m_CurType = (int)SocialSystemType.FANS;

        if (m_ToggleInvite.value == true)
            m_CurType = (int)SocialSystemType.INVITE;

        if (m_CurType == (int)SocialSystemType.NEARBY)
            ShowChangeOrSearchBt(true);
        else
            ShowChangeOrSearchBt(false);

        if (m_CurType != m_LastType)
        {
            m_NeedRepos = true;
            m_LastType = m_CurType;

            // Every real tab switch clears all three paged bags, so paged lists start again from
            // empty.
            fansInfos.reset();
            nearbyInfos.reset();
            inviteInfos.reset();

            m_ShowPlayer = GetShowingList(m_CurType);

            UpdateUI();
            // The city prompt covers the board only on the nearby tab while the player has no
            // address.
            if (m_CurType == (int)SocialSystemType.NEARBY && String.IsNullOrEmpty(RoleManager.Instance.SelfData.Address))
                m_NoCity.SetActive(true);
            else
                m_NoCity.SetActive(false);
        }
    }

    /// <summary>
    /// Paged types return the bag's own list, unsorted and shared. Friend, recent, blocked and
    /// search lists are copied into a new list before sorting, so the manager's lists keep their
    /// order. An unknown type returns null, which makes UpdateUI return early.
    /// </summary>
    List<FriendInfo> GetShowingList(int type)
    {
        List<FriendInfo> tgtl = new List<FriendInfo>();

        switch (type)
        {
            case (int)SocialSystemType.NEARBY:
                return nearbyInfos.data;
            case (int)SocialSystemType.FRIEND:
                tgtl.AddRange(SocialSystemMgr.Ins.FriendList);
                break;
            case (int)SocialSystemType.RECENTLY:
                tgtl.AddRange(SocialSystemMgr.Ins.RecentlyList);
                break;
            case (int)SocialSystemType.BLACK:
                tgtl.AddRange(SocialSystemMgr.Ins.BlackList);
                break;
            case (int)SocialSystemType.SEARCH:
                tgtl.AddRange(SocialSystemMgr.Ins.SearchList);
                break;
            case (int)SocialSystemType.FANS:
                return fansInfos.data;
            case (int)SocialSystemType.INVITE:
                return inviteInfos.data;
            default:
                return null;
        }

        FriendInfoSort(tgtl);
        return tgtl;
    }

    /// <summary>
    /// Sorts in place and returns the same list, or null for a null or empty list. Any non-offline
    /// player comes before an offline one, and two non-offline players are ordered by distance. Two
    /// offline players put the LoversTreeMgr couple first, then friends before non-friends, then
    /// distance. A player with xpos 0 counts as float.MaxValue away. Example: A online at 3 km, B
    /// offline friend, C online with no position sort as A, C, B.
    /// </summary>
    List<FriendInfo> FriendInfoSort(List<FriendInfo> infos)
    {
        if (infos == null || infos.Count == 0)
            return null;
        Func<FriendInfo, FriendInfo, int> cmpdistance = delegate(FriendInfo a, FriendInfo b)
        {
            Vector2 pos1 = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);

            float dis1 = float.MaxValue;
            if (a.xpos != 0)
            {
                Vector2 pos2 = new Vector2(a.xpos, a.ypos);
                dis1 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(pos1, pos2);
            }

            float dis2 = float.MaxValue;
            if (b.xpos != 0)
            {
                Vector2 pos2 = new Vector2(b.xpos, b.ypos);
                dis2 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(pos1, pos2);
            }

            // Equal distances fall back to comparing usersn so the order stays stable. The tie
            // rule returns 0 when a and b have the same usersn, including a compared with itself.
            if (dis1 < dis2)
                return -1;
            else if (dis1 > dis2)
                return 1;
            else
                return a.usersn.CompareTo(b.usersn);
        };

        //icon字体 状态是第一排序
        infos.Sort((a, b) =>
        {
            if (a.status != USER_STATUS.USER_STATUS_OFFLINE || b.status != USER_STATUS.USER_STATUS_OFFLINE)
            {
                if (a.status == USER_STATUS.USER_STATUS_OFFLINE)
                    return 1;
                if (b.status == USER_STATUS.USER_STATUS_OFFLINE)
                    return -1;
                return cmpdistance(a, b);
            }

            if (a.usersn == b.usersn)
                return 0;
            if (a.usersn == Singleton<LoversTreeMgr>.Instance.couplesn)
                return -1;
            if (b.usersn == Singleton<LoversTreeMgr>.Instance.couplesn)
                return 1;

            if (a.isfriend == b.isfriend)
                return cmpdistance(a, b);
            return a.isfriend ? -1 : 1;
        });
        return infos;
    }

    /// <summary>
    /// selslot is stored even for an out-of-range slot, but only an in-range slot changes the
    /// selection and the highlights of the live rows.
    /// </summary>
    void onElementClick(int slot)
    {
        Element.selslot = slot;
        if (slot < m_ShowPlayer.Count)
        {
            curSelectFriendInfo = m_ShowPlayer[slot];

            UpdateLeftUI();
            List<Element> es = tableScrollView.GetAllElement();
            foreach (Element e in es)
                e.setSelect(e.slot == slot);
        }
    }

    private void OnSearchCallback(object obj)
    {
        string str = (string)obj;
    }

    /// <summary>
    /// Closes the role board, which is a separate window, before going back.
    /// </summary>
    void OnButtonBack(GameObject go)
    {
        UIManager.CloseWindow("RoleBoardWindow");
        UIManager.ReturnOpenWindow();
    }

    void OnGridReposFinish()
    {
    }

    void OnDragFinish()
    {
    }

    /// <summary>
    /// Formats language entry 4134 with SocialSystemMgr's myGod and myFans values.
    /// </summary>
    void setFansNum(object[] a)
    {
        m_FansNum.text = string.Format(Helper.GetLanguage(4134), SocialSystemMgr.Ins.myGod, SocialSystemMgr.Ins.myFans);
    }

    /// <summary>
    /// The reply is cached and shown by onUserInfoRes.
    /// </summary>
    public void SendUserInfoReq(int _id)
    {
        CS_PacketUserinfoDetailReq msg = new CS_PacketUserinfoDetailReq();
        msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_USERINFO_DETAIL;

        msg.targetsn = _id; ;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// The payload is not read here; the stream is only rewound, and the list is rebuilt from
    /// SocialSystemMgr.Ins.FriendList. While detail info is shown this reply is ignored and
    /// m_Changed is not set.
    /// </summary>
    void onFriendListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
            return;

        ms.Position = 0;
        if (m_CurType == (int)SocialSystemType.FRIEND)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);

            UpdateUI();
        }
    }

    /// <summary>
    /// Every entry with the player's own ID is removed, however many there are. Only page 1 is
    /// stored; it also sets the group counter back to 1. The view is redrawn only on the nearby
    /// tab, and the selection is reset only if nothing is selected.
    /// </summary>
    void onNearByListRes(MemoryStream ms)
    {
        CS_PacketNearbyListRes res = ProtoBuf.Serializer.Deserialize<CS_PacketNearbyListRes>(ms);
        if (Helper.CheckServerErrorCode(res.res) == false)
        {
            return;
        }

        // 增加过滤 修复附近的人自己显示在其中的bug
        int idx = -1;
        while ((idx = res.info.FindIndex(x => x.usersn == RoleManager.Instance.SelfData.ID)) != -1)
        {
            res.info.RemoveAt(idx);
        }

        if (res.pageNo == 1)
        {
            // 没有附近的人信息也要把信息重置 不然下一页信息会出问题(其实是下一页重复了)
            nearbyInfos.NewPageReach(res.info, res.pageNo);
            m_ShowNearByBatch = 1;
        }

        if (m_CurType == (int)SocialSystemType.NEARBY)
        {
            if (curSelectFriendInfo == null)
                m_NeedRepos = true;
            UpdateUI();
        }
    }

    void onBlackFriendListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
            return;

        ms.Position = 0;
        if (m_CurType == (int)SocialSystemType.BLACK)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);

            UpdateUI();
        }
    }

    /// <summary>
    /// Every detail reply is cached. It is shown only if that user is still selected, so a late
    /// reply for an earlier selection is cached without being shown.
    /// </summary>
    void onUserInfoRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketUserinfoDetailRes res
            = ProtoBuf.Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);

        RoleData _d = new RoleData();
        _d.UpdateData(res);

        m_roleData[_d.ID] = _d;
        if (curSelectFriendInfo != null && _d.ID == curSelectFriendInfo.usersn)
            setAvatar(_d);
    }

    /// <summary>
    /// An already-friend result counts as success. The friend tab rebuilds its list; the fans tab
    /// only redraws its rows, so the friend label is updated without moving the selection; any
    /// other tab refreshes only the selected player's menu and board.
    /// </summary>
    void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketFriendAddRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (res.res == ret_error_code.SUCCESS || res.res == ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
            if (m_ShowInfo)
            {
                m_Changed = true;
                return;
            }

            if (m_CurType == (int)SocialSystemType.FRIEND)
            {
                m_NeedRepos = true;
                m_ShowPlayer = GetShowingList(m_CurType);

                UpdateUI();
            }
            else if (m_CurType == (int)SocialSystemType.FANS)
            {
                UpdateUI();
            }
            else
            {
                UpdateLeftUI();
            }
        }
    }

    /// <summary>
    /// Same handling as onAddFriendRes, but only for SUCCESS.
    /// </summary>
    void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketFriendDelRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            if (m_ShowInfo)
            {
                m_Changed = true;
                return;
            }

            if (m_CurType == (int)SocialSystemType.FRIEND)
            {
                m_NeedRepos = true;
                m_ShowPlayer = GetShowingList(m_CurType);

                UpdateUI();
            }
            else if (m_CurType == (int)SocialSystemType.FANS)
            {
                UpdateUI();
            }
            else
            {
                UpdateLeftUI();
            }
        }
    }

    /// <summary>
    /// The result code is not checked and the stream is only rewound. Both the blocked and friend
    /// tabs rebuild their lists; any other tab refreshes the menu.
    /// </summary>
    void onAddBlackListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            m_Changed = true;
            return;
        }

        ms.Position = 0;

        if (m_CurType == (int)SocialSystemType.BLACK || m_CurType == (int)SocialSystemType.FRIEND)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);

            UpdateUI();

        }
        else
        {
            UpdateLeftUI();
        }
    }

    /// <summary>
    /// The stream is only rewound; only the blocked tab rebuilds, and other tabs refresh the menu.
    /// </summary>
    void onDelBlackListRes(MemoryStream ms)
    {
        if (m_ShowInfo)
        {
            m_Changed = true;
            return;
        }

        ms.Position = 0;

        if (m_CurType == (int)SocialSystemType.BLACK)
        {
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);

            UpdateUI();
        }
        else
        {
            UpdateLeftUI();
        }
    }

    /// <summary>
    /// On success, switches to the search tab and zeroes m_LastType so that the list is rebuilt
    /// from SearchList even if the search tab was already showing.
    /// </summary>
    void onSearchUserRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketSearchUserRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSearchUserRes>(ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            m_ToggleSearch.value = true;
            m_LastType = 0;
            OnSwicthToggle();
        }
    }

    void onPositionRes(MemoryStream ms)
    {
        ms.Position = 0;
    }

    /// <summary>
    /// Registered with SocialSystemMgr in OnInit, so position refreshes update the distances on the
    /// visible rows.
    /// </summary>
    void PositionUpdate()
    {
        UpdateBoardContent();
    }

    /// <summary>
    /// Rebuilds the current tab without setting m_NeedRepos, so the selected slot and scroll
    /// position stay as they were.
    /// </summary>
    void onUserStatusGetRes(MemoryStream ms)
    {
        if (m_ShowInfo)
            return;

        ms.Position = 0;
        m_ShowPlayer = GetShowingList(m_CurType);
        UpdateUI();
    }

    void StatusUpdate()
    {
        UpdateBoardContent();
    }

    void OnSearchNameChange()
    {
        string na = m_searchname.value;
        if (string.IsNullOrEmpty(na))
        {
            m_cancelsearch.gameObject.SetActive(false);
        }
        else
        {
            m_cancelsearch.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Clears the box, returns to nearby and runs the switch directly; if nearby was already the
    /// current type, nothing is rebuilt.
    /// </summary>
    void OnCancelSearchClick()
    {
        m_searchname.value = string.Empty;
        m_cancelsearch.gameObject.SetActive(false);
        m_ToggleNearby.value = true;
        OnSwicthToggle();
    }

    /// <summary>
    /// Convert.ToInt32 throws FormatException for text that is not a number and OverflowException
    /// for values outside the int range. An ID of 0 is ignored, and the player's own ID shows the
    /// tip from language entry 4060.
    /// </summary>
    void OnSearchUserClick()
    {
        string userid = m_searchname.value;
        if (string.IsNullOrEmpty(userid))
        {
            return;
        }
        int uid = Convert.ToInt32(userid);
        if (uid == 0)
        {
            return;
        }
        if (uid == RoleManager.Instance.SelfData.ID)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4060), 0.5f);
            return;
        }
        SocialSystemMgr.Ins.SendSearchUserReq(uid);
    }

    /// <summary>
    /// Counts the non-offline players, who lead nearbyInfos.data after sorting, then fills five
    /// slots. With fewer than five active players, all of them stay at the top and the free slots
    /// walk through the later entries, wrapping back past the active ones. Example: 9 players, 2
    /// active: the first click (group 2) shows 0, 1, 5, 6, 7; the next (group 3) shows 0, 1, 8, 2,
    /// 3, and the counter resets. With more than five active, groups of five wrap within the active
    /// players: 10 players, 7 active, group 2 shows 5, 6, 0, 1, 2. The counter goes up even when
    /// the method returns early.
    /// </summary>
    void OnChangeCityUserClick()
    {
        //定义一个是否请求的标识
        bool isRealNearbyNumLess5 = false;
        // add the request page num
        m_ShowNearByBatch++;
        int playerCount = nearbyInfos.data.Count;

        if (playerCount <= 5)
            return;

        int nearbyNum = 0;
        for (int i = 0; i < playerCount; i++)
        {
            if (nearbyInfos.data[i].status != USER_STATUS.USER_STATUS_OFFLINE)
                nearbyNum++;
        }

        if (nearbyNum == 5)
            return;

        if (nearbyNum < 5)
        {
            // 先将活跃着的玩家存入
            m_ShowPlayer = new List<FriendInfo>();
            for (int j = 0; j < nearbyNum; j++)
            {
                m_ShowPlayer.Add(nearbyInfos.data[j]);
            }

            //20分钟内登录的玩家遍历
            for (int i = nearbyNum + (m_ShowNearByBatch - 1) * (5 - nearbyNum); i < (nearbyNum + (m_ShowNearByBatch - 1) * (5 - nearbyNum) + (5 - nearbyNum)); i++)
            {
                if (i >= (playerCount - 1))
                    isRealNearbyNumLess5 = true;
                if (i < playerCount)
                    m_ShowPlayer.Add(nearbyInfos.data[i]);
                else
                {
                    m_ShowPlayer.Add(nearbyInfos.data[(i - playerCount + nearbyNum)]);
                }
            }
        }
        else
        {
            m_ShowPlayer = new List<FriendInfo>();
            for (int i = 5 * (m_ShowNearByBatch - 1); i < 5 * (m_ShowNearByBatch); i++)
            {
                if (i >= (playerCount - 1))
                    isRealNearbyNumLess5 = true;
                if (i < nearbyNum)
                    m_ShowPlayer.Add(nearbyInfos.data[i]);
                else
                {
                    m_ShowPlayer.Add(nearbyInfos.data[(i - nearbyNum)]);
                }
            }
        }

        // Reaching the last loaded index sets the counter to 0, so the next click's increment
        // starts again at group 1.
        m_ShowNearByBatch = isRealNearbyNumLess5 ? 0 : m_ShowNearByBatch;
        curSelectFriendInfo = m_ShowPlayer[0];
        Element.selslot = 0;
        UpdateUI();
    }

    /// <summary>
    /// true shows the change-group button and hides the search box and button; false does the
    /// opposite.
    /// </summary>
    void ShowChangeOrSearchBt(bool isShow)
    {
        m_changecityuser.gameObject.SetActive(isShow);
        m_searchuser.gameObject.SetActive(!isShow);
        m_searchname.gameObject.SetActive(!isShow);
    }

    /// <summary>
    /// The picker receives the current address and reports the chosen one to OnSelectCity.
    /// </summary>
    void OnSelectCityClick()
    {
        UIManager.OpenWindow("SelectCityWindow", new MethodCallback2(OnSelectCity), RoleManager.Instance.SelfData.Address);
    }
    /// <summary>
    /// The address is stored locally before the profile request is sent, so the request carries the
    /// new city. The nearby bag is emptied before the new request.
    /// </summary>
    void OnSelectCity(object obj)
    {
        RoleManager.Instance.SelfData.Address = (string)obj;
        OnSendModifyReq();
        m_NoCity.SetActive(false);
        nearbyInfos.reset();
        // 选择是哪个城市后请求当前的玩家
        nearbyInfos.SendMsg();
    }

    /// <summary>
    /// Sends the whole editable profile, not only the location. The birthday goes as whole days
    /// since the Unix epoch, so a birth ten days after it sends 10.
    /// </summary>
    void OnSendModifyReq()
    {
        CS_PacketModifyUserReq msg = new CS_PacketModifyUserReq();
        msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_MODIFY_USER;

        msg.icon = RoleManager.Instance.SelfData.HeadIcon;
        msg.birthday = (RoleManager.Instance.SelfData.Birth - new DateTime(1970, 1, 1)).Days;
        msg.constellation = RoleManager.Instance.SelfData.Constell;
        msg.location = RoleManager.Instance.SelfData.Address;
        msg.sign = RoleManager.Instance.SelfData.Sign;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    void OnRoleDrag(GameObject _ob, Vector2 _delay)
    {
    }

    /// <summary>
    /// Shows the tip from language entry 9114 only when the result passes CheckServerErrorCode.
    /// </summary>
    void onModifyRes(MemoryStream ms)
    {
        CS_PacketModifyUserRes res = ProtoBuf.Serializer.Deserialize<CS_PacketModifyUserRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9114), 0.5f);
        }
    }

    /// <summary>
    /// Plays the present effect on the window fetched in OnOpen for the item code and count in the
    /// reply.
    /// </summary>
    void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        if (res.res == ret_error_code.ERROR_SUCCESS)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }

    /// <summary>
    /// Ignored while detail info is shown. Otherwise the page is stored even when another tab is
    /// showing, and the view is redrawn only on the fans tab; the selection is reset only if
    /// nothing is selected.
    /// </summary>
    void onFansRes(MemoryStream ms)
    {
        if (m_ShowInfo)
            return;

        CS_PacketFanInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFanInfoRes>(ms);
        if (Helper.CheckServerErrorCode(res.res) == true)
        {
            fansInfos.NewPageReach(res.info, res.pageNo);

            if (m_CurType == (int)SocialSystemType.FANS)
            {
                if (curSelectFriendInfo == null)
                    m_NeedRepos = true;
                UpdateUI();
            }
        }
    }

    /// <summary>
    /// The result code is not checked. Pages are stored and redrawn in the same way as in
    /// onFansRes.
    /// </summary>
    void onInvitesRes(MemoryStream ms)
    {
        if (m_ShowInfo)
            return;

        CS_PacketInviteMaskListRes res = ProtoBuf.Serializer.Deserialize<CS_PacketInviteMaskListRes>(ms);

        inviteInfos.NewPageReach(res.userinfo, res.page);

        if (m_CurType == (int)SocialSystemType.INVITE)
        {
            if (curSelectFriendInfo == null)
                m_NeedRepos = true;
            UpdateUI();
        }
    }

    /// <summary>
    /// pars[0] is a bool that tells whether detail info is shown. Hiding it with m_Changed set
    /// rebuilds the current tab and resets the selection.
    /// </summary>
    void OnShowInfo(object[] pars)
    {
        bool show = (bool)pars[0];

        m_TopLeft.SetActive(!show);
        m_BottomRight.SetActive(!show);

        m_ShowInfo = show;

        if (!show && m_Changed)
        {
            m_Changed = false;
            m_NeedRepos = true;
            m_ShowPlayer = GetShowingList(m_CurType);
            UpdateUI();
        }
    }

    /// <summary>
    /// Returns updateHelp's result to the UIWindow base, which drives the callbacks attached
    /// through ChatWindowUpdate.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }
	
} // class SocialSystemWindow
