using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The board to give one's role a new nick, opened by name from the personal page (PersonalBase): the nick
/// typed goes out as ITEM_CHANGENICK; when the server takes it, it becomes the role's name and the board closes;
/// a refused nick (blank, or another role's) leaves the board open and the name as it was.
/// </summary>
public class ChangeNameBoardWindow : UIWindow
{
    private UIInput m_Input;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, OnChangeNickRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CHANGENICK, OnChangeNickRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        m_Input = GetChildComponent<UIInput>("Mask/Board/Input");
        m_Input.value = string.Empty;
        UIEventListener.Get(GetChild("Mask/Board/BtnOk")).onClick = OnClickOk;
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = go => UIManager.CloseWindow(_configData.winName);
    }

    void OnClickOk(GameObject go)
    {
        CS_PacketChangeNickReq req = new CS_PacketChangeNickReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CHANGENICK;
        req.newnick = m_Input.value.Trim();
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnChangeNickRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChangeNickRes res = Serializer.Deserialize<CS_PacketChangeNickRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            RoleManager.Instance.SelfData.Name = res.newnick;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh);
            UIManager.CloseWindow(_configData.winName);
        }
    }
}
