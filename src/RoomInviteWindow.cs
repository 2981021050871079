/*
 * Shows the friends from SocialSystemMgr in a TableUISet, which calls SetCell to fill each row.
 * _invited remembers who was invited while the window is open, so a rebuilt row keeps its invite
 * button hidden. Both collections are reset on every open.
 */
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Invites friends into the player's room: a line per friend (name and level) with an Invite
/// button that sends that friend the room's invitation once.
/// </summary>
public class RoomInviteWindow : UIWindow
{
    private TableUISet _list;
    private List<FriendInfo> _friends = new List<FriendInfo>();
    private HashSet<int> _invited = new HashSet<int>();

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = OnCloseClick;
        _list = new TableUISet(GetChild("Mask/Board/Scroll View/Grid"), SetCell);
        _friends.Clear();
        // Copies the friends into a separate list, so rows index a fixed list even if the
        // manager's list changes while the window is open.
        _friends.AddRange(SocialSystemMgr.Ins.FriendList);
        _invited.Clear();
        _list.setData(_friends.Count);
    }

    void SetCell(int slot, GameObject go)
    {
        FriendInfo friend = _friends[slot];
        Helper.GetElement<UILabel>(go, "LabName").text = friend.name;
        Helper.GetElement<UILabel>(go, "LabLevel").text = "Lv." + friend.level;
        GameObject btn = Helper.GetGo(go, "BtnInvite");
        btn.SetActive(!_invited.Contains(friend.usersn));
        // The handler is replaced each time the row is filled, so it always invites the friend now
        // in that slot.
        UIEventListener.Get(btn).onClick = delegate(GameObject b)
        {
            _invited.Add(friend.usersn);
            Singleton<GameNetHandler>.Instance.InviteReq(new List<int> { friend.usersn });
            b.SetActive(false);
        };
    }

    void OnCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
