/*
 * Shows a scrollable list of friends or recent contacts, lets the player pick one, and passes the
 * pick to the callback given when the window opened. Switching tabs rebuilds the list, sorting
 * friends by online status and then by distance from the player. The list, a type code and a click
 * delegate are handed to the table view, which gives them to each row's Element as extParam. A row
 * click records the slot, highlights the row and closes the window, and closing invokes the
 * callback with the chosen friend. Chat update callbacks are kept in a ChatInfo.UpdateHelp that
 * drives OnUpdate.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;
using System;


public class InviteChatWindow : UIWindow , ChatInfo.ChatWindowUpdate
{
    UIToggle m_ToggleFriend;
    UIToggle m_ToggleRecent;
    /// <summary>
    /// The friend chosen by a row click; cleared whenever the list is rebuilt, and passed to
    /// methodCallback on close only if set.
    /// </summary>
    private FriendInfo curSelectFriendInfo;
    /// <summary>
    /// The list the rows index into by slot, so it must stay the same list the table was last given
    /// in setData.
    /// </summary>
    private List<FriendInfo> m_ShowPlayer;
    /// <summary>
    /// Type code sent to every row: 2 for the friend tab, 3 for the recent tab; rows hide the
    /// online and offline icons for 3.
    /// </summary>
    private int m_CurType;
    private MethodCallback2 methodCallback;
    private ChatInfo.UpdateHelp updateHelp;
    TableView.TableScrollView<Element> tableScrollView;

    
	public InviteChatWindow()
    {

    }

    /// <summary>
    /// Attaching a callback also starts the window's update loop, so OnUpdate runs and can forward
    /// ticks to the helper.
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

    protected override void OnOpen(params object[] pars)
    {
        // A new helper on each open drops any callbacks attached during an earlier open of this
        // window.
        updateHelp = new ChatInfo.UpdateHelp();
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            // The first open parameter is the callback that receives the chosen FriendInfo;
            // without it a pick closes the window with no result.
            this.methodCallback = (pars[0] as MethodCallback2);
        }
        m_ToggleFriend = GetChildComponent <UIToggle>("Container/tab/ToggleFriend");
        m_ToggleRecent = GetChildComponent <UIToggle>("Container/tab/ToggleRecent");
        tableScrollView = new TableView.TableScrollView<Element>(
            GetChildComponent<UIScrollView>("Container/Scroll ViewUserList"),
            GetChildComponent<UIWidget>("Container/Scroll ViewUserList/Container"),
            GetChildComponent<UIWidget>("Container/Scroll ViewUserList/Container/SocialSystemfriendItem"),
            this);
        tableScrollView.setProgressBar(GetChildComponent<UIScrollBar>("Container/Scroll Bar"));
        // Both toggles share one handler, so it runs whenever either changes; it reads only the
        // friend toggle to choose the list.
        EventDelegate.Add(m_ToggleFriend.onChange, OnSwicthToggle);
        EventDelegate.Add(m_ToggleRecent.onChange, OnSwicthToggle);
        EventDelegate.Add(GetChildComponent<UIButton>("Container/ButtonClose").onClick, OnCloseClick);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void OnCloseClick()
    {
        BELROREN.UIManager.CloseWindow((_configData.winName), true);
        // The window is closed before the callback runs; closing with nothing picked calls no
        // callback.
        if (curSelectFriendInfo != null && this.methodCallback != null)
        {
            this.methodCallback(curSelectFriendInfo);
        }
    }

    void OnSwicthToggle()
    {
        List<FriendInfo> data;
        if (m_ToggleFriend.value)
        {
            // Copying into a new list lets the sort reorder rows without reordering the manager's
            // friend list.
            data = new List<FriendInfo>();
            data.AddRange(SocialSystemMgr.Ins.FriendList);
            // Distance from the player to a friend; a friend with xpos of 0 has no known position
            // and gets float.MaxValue, so it sorts after every placed friend.
            Func<FriendInfo, FriendInfo, int> cmpdistance = delegate (FriendInfo a, FriendInfo b) {
                var av = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
                float dis1 = float.MaxValue;
                if (a.xpos != 0)
                {
                    var dist = new Vector2(a.xpos, a.ypos);
                    dis1 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(av, dist);
                }
                float dis2 = float.MaxValue;
                if (b.xpos != 0)
                {
                    var dist = new Vector2(b.xpos, b.ypos);
                    dis2 = (float)SocialSystemMgr.Ins.CalcDistanceByPos(av, dist);
                }
                if (dis1 < dis2)
                {
                    return -1;
                }
                else if (dis1 > dis2)
                {
                    return 1;
                }
                else {
                    return 0;
                }
            };
            // Online friends come before offline ones, and within each group nearer comes first,
            // e.g. online at 300 m, online at 2 km, online with no position, then offline.
            data.Sort((FriendInfo a, FriendInfo b) => {
                if (a.status == USER_STATUS.USER_STATUS_OFFLINE && b.status != USER_STATUS.USER_STATUS_OFFLINE)
                {
                    return 1;
                }
                else if (a.status != USER_STATUS.USER_STATUS_OFFLINE && b.status == USER_STATUS.USER_STATUS_OFFLINE)
                {
                    return -1;
                }
                else {
                    return cmpdistance(a,b);
                }
            });
            this.m_ShowPlayer = data;
            this.m_CurType = 2;
        }
        else
        {
            // The recent list is used as it is, unsorted and uncopied.
            data = SocialSystemMgr.Ins.RecentlyList;
            this.m_ShowPlayer = data;
            this.m_CurType = 3;
        }
        ReSetScrollView();
    }

    private void ReSetScrollView()
    {
        if (m_ShowPlayer== null)
        {
            return;
        }

        // Clearing the shared selected slot stops rebuilt rows from showing an old highlight.
        Element.selslot = -1;
        
        // Rows read these by index in Element.update (list, type code, click delegate), so the
        // order here must match.
        tableScrollView.setData(m_ShowPlayer.Count, new object[] { m_ShowPlayer,m_CurType , new elementClick(this.onElementClick) });

        curSelectFriendInfo = null;
    }

    public delegate void elementClick(int slot);

    private void onElementClick(int slot)
    {
        // Only the upper bound is checked, since slots come from rows built from this same list.
        if (slot < m_ShowPlayer.Count)
        {
            curSelectFriendInfo = m_ShowPlayer[slot];

            // The highlight is updated on every element the table returns, and each shows the
            // highlight only on the clicked slot.
            List<Element> eles = tableScrollView.GetAllElement();
            foreach (var ele in eles)
            {
                ele.setSelect(ele.slot == slot);
            }
            // A pick ends the window at once, which hands the friend to the callback.
            OnCloseClick();
        }
    }

    /// <summary>
    /// Whatever the helper returns is returned as this window's update result.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    /// <summary>
    /// One list row; the table view reuses it for any slot, so update rebinds every visible field
    /// from extParam each time.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        /// <summary>
        /// Static, so it is shared by all rows; it holds the selected slot, or -1 after a rebuild.
        /// </summary>
        public static int selslot;

        private InviteChatWindow.elementClick _elementClick;

        private UITexture m_Icon;//头像

        private UILabel m_LabelName;

        private UILabel m_LabelLevel;

        private UISprite m_offlineicon;
        private UISprite m_onlineicon;

        private UILabel m_distanceLabel;
        private UILabel m_lightLabel;

        private GameObject m_bg1Sprite;
        private GameObject m_bg2Sprite;
        //vip
        private UISprite m_vipSprite;
        //性别
        private UISprite m_genderIcon;

        private FriendInfo mFriendInfo;

        private Color normalColor;
        private Color lightColor;

        private int curType;

        public override void setObject(GameObject o)
        {
            base.setObject(o);

            m_Icon = Helper.GetGo(root, "IconHead").GetComponent<UITexture>();
            m_LabelName = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            m_LabelLevel = Helper.GetGo(root, "Label_dengji").GetComponent<UILabel>();
            m_offlineicon = Helper.GetGo(root, "SpriteStateOff").GetComponent<UISprite>();
            m_onlineicon = Helper.GetGo(root, "SpriteStateOn").GetComponent<UISprite>();
            m_distanceLabel = Helper.GetGo(root, "LabelDistance").GetComponent<UILabel>();
            m_lightLabel = Helper.GetGo(root, "LabelLight").GetComponent<UILabel>();
            m_bg1Sprite = Helper.GetGo(root, "SpriteBg1");
            m_bg2Sprite = Helper.GetGo(root, "SpriteBg2");
            m_vipSprite = Helper.GetGo(root, "SpriteVip").GetComponent<UISprite>();
            m_genderIcon = Helper.GetGo(root, "SpriteIconBg").GetComponent<UISprite>();
            // Colors are sampled from the prefab labels here: offline rows reuse the light label's
            // color, online rows the name label's color.
            normalColor = m_lightLabel.color;
            lightColor = m_LabelName.color;

            // Both the avatar and the row background count as a click on the row.
            UIEventListener.Get(m_Icon.gameObject).onClick = OnBgClick;
            UIEventListener.Get(root).onClick = OnBgClick;

            reset();
        }

        public override void reset()
        {
            m_Icon.mainTexture = null;
        }

        /// <summary>
        /// Assumes extParam was filled by ReSetScrollView and that slot is within the list.
        /// </summary>
        public override void update()
        {
            List<FriendInfo> infoList = extParam[0] as List<FriendInfo>;
            curType = (int)extParam[1];
            _elementClick = extParam[2] as InviteChatWindow.elementClick;
            this.mFriendInfo = infoList[slot];

            m_LabelName.text = mFriendInfo.name;
            m_LabelLevel.text = "Lv." + mFriendInfo.level.ToString();
            UpdateStatus();
            UpdatePos();
            setSelect(slot == selslot);

            // VIP levels 1 to 8 pick a sprite such as "VIP3"; any other level clears the sprite.
            if (mFriendInfo.viplevel > 0 && mFriendInfo.viplevel < 9)
            {
                m_vipSprite.spriteName = "VIP" + mFriendInfo.viplevel;
            }
            else
            {
                m_vipSprite.spriteName = null;
            }
            m_genderIcon.spriteName = mFriendInfo.gender == GENDER.GENDER_MALE?"pic_bg_touxiangbg2":"pic_bg_touxiangbg";
            RoleData.GetHeadIcon(mFriendInfo.usersn, m_Icon, mFriendInfo.headicon, mFriendInfo.headiconurl, mFriendInfo.md5);
        }

        void OnBgClick(GameObject og)
        {
            // A click on the row already selected does nothing, so the delegate is not called
            // twice.
            if (selslot == slot)
            {
                return;
            }

            selslot = slot;
            _elementClick(slot);
        }

        public void setSelect(bool sel)
        {
            m_bg2Sprite.SetActive(sel);
        }


        /// <summary>
        /// Builds the distance text: "---" when there is no friend or no position (xpos 0), else
        /// metres below 1000, e.g. 850 gives "850m".
        /// </summary>
        string GetDistance()
        {
            if (mFriendInfo == null)
            {
                return "---";
            }
            if (mFriendInfo.xpos == 0)
            {
                return "---";
            }
            var av = new Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
            var dist = new Vector2(mFriendInfo.xpos, mFriendInfo.ypos);
            int d = (int)SocialSystemMgr.Ins.CalcDistanceByPos(av, dist);
            if (d < 1000)
            {
                return string.Empty + d + "m";
            }
            // Below 100000 m one decimal is kept, e.g. 2500 gives "2.5km"; above that integer
            // division drops it, e.g. 123456 gives "123km".
            if (d < 100000)
            {
                return string.Format("{0:0.0}" + "km", d / 1000.0f);
            }
            else
            {
                return string.Format("{0}km",d/1000);
            }
        }

        public void UpdatePos()
        {
            m_distanceLabel.text = GetDistance();
        }

        /// <summary>
        /// Icons and text colors follow online status; for type codes 3, 4 and 5 both icons are
        /// then hidden, while the colors still follow status.
        /// </summary>
        public void UpdateStatus()
        {
            if(mFriendInfo.status==USER_STATUS.USER_STATUS_OFFLINE)
            {
                m_offlineicon.gameObject.SetActive(true);
                m_onlineicon.gameObject.SetActive(false);
                m_LabelName.color = normalColor;
                m_distanceLabel.color = normalColor;
            }
            else {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(true);
                m_LabelName.color = lightColor;
                m_distanceLabel.color = lightColor;
            }
            if (curType == 3 || curType == 4 || curType == 5)
            {
                m_offlineicon.gameObject.SetActive(false);
                m_onlineicon.gameObject.SetActive(false);
            }
        }

        public void uireset()
        {
            UpdateStatus();
            UpdatePos();
        }
    }
}
