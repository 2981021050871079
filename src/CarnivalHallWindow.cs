/*
 * Shows the carnival lobby: a scrolling grid of room entries for ROOMKIND_SNS built on HallWindow.
 * OnInit fixes the room kind before base setup. OnOpen binds the grid, the hidden row template and
 * the buttons, then asks for the room list and marks the player as in the lobby; OnClose undoes
 * the background window and the lobby flag. RefreshRooms turns the fetched _roomInfoDatas into
 * reusable CarnivalRoomInfo rows.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using System;

public class CarnivalHallWindow : HallWindow
{
    /// <summary>
    /// Pool of row items, reused across refreshes; it only grows, and rows beyond the current data
    /// are closed, not destroyed.
    /// </summary>
    List<CarnivalRoomInfo> _roomInfos = new List<CarnivalRoomInfo>();

    [Hotfix]
    protected override void OnInit()
    {
        _roomkind = BELROREN.ROOMKIND.ROOMKIND_SNS;
        base.OnInit();
    }

    [Hotfix]
    protected override void OnOpen(params object[] pars)
    {
        _grid = this.GetChildComponent<UIGrid>("Mask/Scroll View/Grid");

        _roomInfoPfb = GetChild("Mask/Scroll View/Grid/RoomInfo");
        // The template row is hidden so it never shows as an empty entry; rows are cloned from it.
        _roomInfoPfb.SetActive(false);

        UIEventListener.Get(GetChild("Mask/ButtonClose")).onClick = OnClickClose;

        UIEventListener.Get(GetChild("Mask/CreateRoom")).onClick = OnClickCreate;
        UIEventListener.Get(GetChild("Mask/SearchRoom")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("Mask/FastJoin")).onClick = OnClickFastJoin;
        // The create, search and fast-join handlers come from HallWindow; the list request uses
        // the kind set in OnInit.
        GetRoomListReq(_roomkind);
        TopUI.Instance.Show();

        BELROREN.UIManager.OpenWindow("HallBackgroundWindow", _roomkind);
        SetInLobbyReq(true);
    }

    [Hotfix]
    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow("HallBackgroundWindow", true);
        SetInLobbyReq(false);
    }

    [Hotfix]
    protected override void RefreshRooms(bool forcezero)
    {
        if (_roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR)
        {
            return;
        }
   
        int i = 0;
        for (; i < _roomInfoDatas.Count; ++i)
        {
            // Grow the pool only when needed; with 3 pooled rows and 5 data entries, two rows are
            // created, and a later refresh with 2 entries closes rows 2 to 4.
            while (_roomInfos.Count <= i)
            {
                var go = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
                var roomInfo = new CarnivalRoomInfo(go);
                _roomInfos.Add(roomInfo);
            }
            // Each row's object name is built from a prefix chosen by roomtopcode (8 for 100063, 7
            // for 100064, otherwise 9) and a two-digit room number, so roomno 5 with code 100064
            // gives "room_7_05".
            int index = 9;
            if (_roomInfoDatas[i].roomtopcode == 100063)
            {
                index = 8;
            }
            else if (_roomInfoDatas[i].roomtopcode == 100064)
            {
                index = 7;
            }
            var room = _roomInfos[i];
            room.SetInfo(_roomInfoDatas[i]);
            room.Open();
            room.m_Root.gameObject.name = string.Format("room_{0}_{1}", index, _roomInfoDatas[i].roomno.ToString("00"));
        }
        for (; i < _roomInfos.Count; ++i)
        {
            _roomInfos[i].Close();
        }
        _grid.Reposition();
        // These flags and the half-second timer work with WaitRefeshFinish in the base class.
        _waitRefesh = true;
        _needRefesh = false;
        Singleton<TimerManager>.Instance.AddTimer(0.5f, WaitRefeshFinish);
    }

    [Hotfix]
    void OnClickClose(GameObject go)
    {
        // Opens CommunityWindow; this handler does not close the hall itself.
        BELROREN.UIManager.OpenWindow("CommunityWindow");
    }
}
