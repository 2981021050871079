using System;
using UnityEngine;

/// <summary>
/// A row of the guild's invite list: a player (friend or not) with an invite button. Inviting
/// sends the guild invite and tells the window which player it was.
/// </summary>
public class GuildInviteInfoNew : ChildWindow
{
    public GameObject gameObject;
    private UILabel nameLab;
    private UILabel levelLab;
    private UITexture iconTex;
    private GameObject friendFlag;
    private GuildSetWindow.InviteUser _data;
    private Action<object> _onInvite;

    public GuildInviteInfoNew(GameObject go) : base(go)
    {
        gameObject = go;
        nameLab = GetChildComponent<UILabel>("Content/lab_name");
        levelLab = GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = GetChildComponent<UITexture>("Content/Portrait/tex_icon");
        friendFlag = Helper.GetGo(go, "Content/friend");
        UIEventListener.Get(Helper.GetGo(go, "btn_invite")).onClick = OnInviteClick;
    }

    public void SetData(GuildSetWindow.InviteUser data, Action<object> onInvite)
    {
        _data = data;
        _onInvite = onInvite;
        nameLab.text = data.name;
        levelLab.text = "Lv." + data.level;
        friendFlag.SetActive(data.isFriend);
        RoleData.GetHeadIcon(data.sn, iconTex, data.icon, data.url, data.urlmd5);
    }

    void OnInviteClick(GameObject go)
    {
        GuildManager.Instance.inviteUserReq(_data.sn);
        if (_onInvite != null)
        {
            _onInvite(_data);
        }
    }
}

/// <summary>
/// A window whose behaviour is in Lua: the C# side is only the UIWindow shell that forwards
/// its life to the Lua window of the same name.
/// </summary>
public class IBaseWindow : UIWindow
{
}
