/*
 * Shows one selectable player row for a guild invite list, fed a FriendInfo when type is 0 and a
 * UserListInfo otherwise. SetData copies the name, level and head icon and remembers the player's
 * usersn as the ID. Toggling the row reports that ID and the new state to the callback passed in.
 */
using UnityEngine;

using Common;
using BELROREN;

public class GuildInviteInfo : ChildWindow 
{
    public GameObject gameObject;
    private UILabel nameLab;
    private UILabel levelLab;
    private UITexture iconTex;
    private UIToggle selectTog;
    private object _data;
    private int _id;
    private OnSelectPlayer _onSelect;

    public delegate void OnSelectPlayer(int id, bool select);

    public GuildInviteInfo(GameObject go) : base(go)
    {
        gameObject = go;
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = GetChildComponent<UITexture>("Content/Portrait/tex_icon");
        selectTog = GetChildComponent<UIToggle>("tog_select");
        EventDelegate.Add(selectTog.onChange, OnSwitchToggle);
    }



    public void SetData(int type, object data, bool selected, OnSelectPlayer onSelect)
    {
        _data = data;
        _onSelect = onSelect;
        if (type == 0)
        {   // 好友
            FriendInfo fi = data as FriendInfo;
            nameLab.text = fi.name;
            levelLab.text = "Lv." + fi.level;
            RoleData.GetHeadIcon(fi.usersn, iconTex, fi.headicon, fi.headiconurl, fi.md5);
            _id = fi.usersn;
        }
        else
        {
            UserListInfo pi = data as UserListInfo;
            nameLab.text = pi.nick;
            levelLab.text = "Lv." + pi.level;
            RoleData.GetHeadIcon(pi.usersn, iconTex, pi.icon, pi.head_url, pi.head_md5);
            _id = pi.usersn;
        }
        // This is set after _id and _onSelect so that, if changing the toggle raises onChange, the
        // callback receives this row's new ID.
        selectTog.value = selected;
    }

    private void OnSwitchToggle()
    {
        _onSelect(_id, selectTog.value);
    }

    /// <summary>
    /// A row whose root is inactive counts as unselected even if its toggle is still on.
    /// </summary>
    public bool getSelectStatus()
    {
        return m_Root.activeSelf && selectTog.value;
    }

    public object Data
    {
        get
        {
            return _data;
        }
    }


    public int ID
    {
        get
        {
            return _id;
        }
    }

}
