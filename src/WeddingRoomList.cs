/*
 * Scrollable list of the wedding rooms in LoversTreeMgr.weddingRoomInfoList, where entering a room
 * travels to it and then opens the lovers tree window. OnOpen builds a TableScrollView of Element
 * rows and fills it through setUI. Each row reads its room by slot when updated and reports its
 * Enter click through the elementClick delegate passed as extra data. A couple-change message with
 * the coupling step refreshes the list in place. As a ChatWindowUpdate, the window forwards
 * attached callbacks to an UpdateHelp, which OnUpdate drives.
 */
using ChatInfo;
using BELROREN;
using System;
using UnityEngine;
using XLua;

[Hotfix]
public class WeddingRoomList : UIWindow, ChatWindowUpdate
{
    /// <summary>
    /// Callback a row uses to report the slot whose Enter button was pressed.
    /// </summary>
    public delegate void elementClick(int slot);
    /// <summary>
    /// One reusable row of the table. setObject binds its widgets once, and update fills them for
    /// the row's current slot.
    /// </summary>
    class Element : TableView.ElementBase
    {
        elementClick _elementClick;
        PacketWeddingRoomInfo _packetWeddingRoomInfo;

        UILabel _indexLabel;
        UISprite _lockSprite;
        UILabel _nameLabel;
        UIButton _enterButton;

        public override void setObject(GameObject o)
        {
            base.setObject(o);
            _indexLabel = Helper.GetGo(root, "LabelIndex").GetComponent<UILabel>();
            _lockSprite = Helper.GetGo(root, "SpriteLock").GetComponent<UISprite>();
            _nameLabel = Helper.GetGo(root, "LabelName").GetComponent<UILabel>();
            _enterButton = Helper.GetGo(root, "ButtonEnter").GetComponent<UIButton>();
            EventDelegate.Add(root.GetComponent<UIButton>().onClick, new EventDelegate.Callback(OnBgClick));
            EventDelegate.Add(_enterButton.onClick, new EventDelegate.Callback(OnEnterClick));
            reset();
        }

        public override void reset()
        {
        }

        public override void update()
        {
            // extParam[0] is the elementClick delegate handed to setData in setUI.
            _elementClick = extParam[0] as elementClick;
            _packetWeddingRoomInfo = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
            // Only the last three digits of the room number are shown, zero-padded. For example,
            // room 12005 shows as 005 and room 7 as 007.
            _indexLabel.text = string.Format("{0:D3}", _packetWeddingRoomInfo.roomno % 1000);
            _lockSprite.gameObject.SetActive(_packetWeddingRoomInfo.passwd);
            // Creator nickname on the first line, couple nickname on the second.
            _nameLabel.text = string.Format("{0}\n{1}", _packetWeddingRoomInfo.creaternick, _packetWeddingRoomInfo.couplenick);
        }

        void OnBgClick()
        {

        }

        void OnEnterClick()
        {
            _elementClick.Invoke(slot);
        }
    }

     /// <summary>
     /// Created in OnOpen and destroyed in OnClose, so AttachUpdate relies on the window having
     /// been opened.
     /// </summary>
     UpdateHelp updateHelp;
    TableView.TableScrollView<Element> tableScrollView;

    public WeddingRoomList()
    {

    }

    void ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
        // Starts the window's update loop so that OnUpdate runs the attached callback.
        StartUpdate();
    }

    void ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }

    protected override void OnInit()
    {
        base.OnInit();

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        updateHelp = new UpdateHelp();

        tableScrollView = new TableView.TableScrollView<Element>(
            GetChildComponent<UIScrollView>("Mask/Scroll View"),
            GetChildComponent<UIWidget>("Mask/Scroll View/Container"),
            GetChildComponent<UIWidget>("Mask/Scroll View/Container/Element"),
            this);

        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/Scroll Bar"));

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);

        setUI();
    }

    protected override void OnClose()
    {
        updateHelp.Destroy();
        base.OnClose();
    }

    void setUI()
    {
        // Progress is read before setData and restored after it, so a refresh keeps the current
        // scroll position.
        TableView.TableScrollView<Element>.Progress progress = tableScrollView.GetProgress();
        // A null room list gives zero rows.
        tableScrollView.setData(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList == null? 0 : Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count, new elementClick(OnElementClick));
        tableScrollView.SetProgress(progress);
    }

    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    void OnElementClick(int slot)
    {
        // The slot is checked against the current list, which setUI can rebuild while the window
        // is open.
        if (Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList != null && slot < Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count)
        {
            PacketWeddingRoomInfo p = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
            Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new[] { p.creatersn, p.couplesn });
            UIManager.CloseWindow(_configData.winName, true);
            
            // Registers a work-lead entry from Enter_Room to Enter_World. Its check returns 1 only
            // when the player's channel and current room number match the chosen room, otherwise
            // -1. Its action closes hover windows and opens LoversTreeWindow unless that window
            // already exists.
            WorkLead.WorkLeadPack.AddWorkLead(WorkLead.Step.Enter_Room, (Func<int>)delegate {
                return
                    p.channelno != RoleManager.Instance.Channel || p.roomno != Room.CurrentRoom.RoomInfo.roomno? -1 :
                    1;
            }, WorkLead.Step.Enter_World, (MethodCallback1)delegate {
                if (UIManager.GetWindow("LoversTreeWindow") == null)
                {
                    UIManager.CloseAllHoverWindow();
                    UIManager.OpenWindow("LoversTreeWindow");
                }
            }).AutoDestroy();
        }
    }

    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }

    void onCoupleChange(params object[] b)
    {
        // Missing arguments and the none step are ignored. Only the coupling step rebuilds the
        // list.
        if (b.Length == 0 || (int)b[0] == (int)COUPLE_STEP.COUPLE_STEP_NONE)
            return;
        else if ((int)b[0] == (int)COUPLE_STEP.COUPLE_STEP_COUPLING)
        {
            setUI();
        }
    }
}
