/*
 * Shows a rename dialog for one baby. OnOpen takes the baby's id as the first open argument and
 * puts its current name in the input. OnOk sends a rename request, and OnRenameRes closes the
 * window when the server reports success for the same id. The reply handler is registered in
 * OnInit and removed in OnDestroy, so it listens for as long as the window object exists, not only
 * while it is shown.
 */
using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// Names a baby (opened by name from the growth window's name button, with the baby's id): the name typed in is sent;
/// on success (the growth window and the house show it) this window closes.
/// </summary>
public class BabyModifyNameWindow : UIWindow
{
    private int _babyId;
    private UIInput _nameInput;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnRenameRes);
        _nameInput = GetChildComponent<UIInput>("Mask/Board/input_name");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/btn_ok").onClick, OnOk);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/btn_close").onClick, () => UIManager.CloseWindow("BabyModifyNameWindow"));
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnRenameRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // pars[0] must be a boxed int: any other type throws on the cast, and a missing argument
        // throws on the index.
        _babyId = (int)pars[0];
        _nameInput.value = BabyManager.Instance.GetBaby(_babyId).name;
    }

    private void OnOk()
    {
        // An empty name, or one equal to the current name, sends nothing and leaves the window
        // open.
        if (string.IsNullOrEmpty(_nameInput.value) || _nameInput.value == BabyManager.Instance.GetBaby(_babyId).name)
        {
            return;
        }
        CS_PacketBabyRenameReq req = new CS_PacketBabyRenameReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_RENAME;
        req.babyid = _babyId;
        req.name = _nameInput.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnRenameRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialising starts at its first byte, wherever the stream was
        // left.
        ms.Position = 0;
        CS_PacketBabyRenameRes res = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
        // A reply for another baby's id is ignored, and a failure leaves the window open with the
        // typed name.
        if (res.res == ERROR_TYPE.ERROR_SUCCESS && res.babyid == _babyId)
        {
            UIManager.CloseWindow("BabyModifyNameWindow");
        }
    }
}
