/*
 * Shows one player row in a present window, filling name, level and portrait from a
 * PacketSlotUserInfo. A click on the row's button dispatches MA_Present with this object as the
 * argument, so the receiver reads the chosen player through Data, which stays null until SetData
 * runs.
 */
using UnityEngine;
using BELROREN;
public class PresentChoosePlayerWindowPlayerInfo : ChildWindow
{
    /// <summary>
    /// Public copy of the root so message receivers can reach the row's object.
    /// </summary>
    public GameObject gameObject;

    private UILabel nameLab;
    private UILabel levelLab;
    private UITexture iconTex;

    private UIButton btn;

    private PacketSlotUserInfo _data;

    public PresentChoosePlayerWindowPlayerInfo(GameObject go) :base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();

        // The UIButton must be on the root object itself, since the click handler is added there.
        EventDelegate.Add(btn.onClick, onClick);

        nameLab = this.GetChildComponent<UILabel>("Content/lab_name");
        levelLab = this.GetChildComponent<UILabel>("Content/Level/lab_level");
        iconTex = this.GetChildComponent<UITexture>("Content/Portrait/tex_icon");
    }

    public void SetData(PacketSlotUserInfo data)
    {
        _data = data;
        nameLab.text = data.baseinfo.nick;
        levelLab.text = "Lv." + data.baseinfo.level;
        // The portrait is loaded by RoleData from the user's id, icon index, head URL and MD5.
        RoleData.GetHeadIcon(data.baseinfo.usersn, iconTex, data.baseinfo.icon, data.baseinfo.headurl, data.baseinfo.headmd5);
    }

    void onClick()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_Present, this);
    }

    public PacketSlotUserInfo Data
    {
        get
        {
            return _data;
        }
    }
}
