using UnityEngine;
using BELROREN;

/// <summary>
/// The marriage proposal with the ring chosen in CoupleChangeRingWindow (its ring id the parameter): the
/// ring and the words to the partner; OK sends the proposal (type 0, a free arrangement) and shows the
/// courting panel, where the proposer waits for the answer.
/// </summary>
public class CoupleProposeWindow : UIWindow
{
    private int _ringid;
    private UIInput _contentInput;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _ringid = (int)pars[0];
        GetChildComponent<UILabel>("Mask/Background/LabelRing").text = ItemDataManager.Instance.GetItem(_ringid).Name;
        GetChildComponent<UILabel>("Mask/Background/LabelName").text = Singleton<LoversTreeMgr>.Instance.couplename;
        _contentInput = GetChildComponent<UIInput>("Mask/Background/Board/Input");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, onOKClick);
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void onOKClick()
    {
        CS_PacketCoupleMarriageReq req = new CS_PacketCoupleMarriageReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE;
        req.itemcode = _ringid;
        req.type = 0;
        req.content = ChatManager.Instance.ValidateText(_contentInput.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        // As CoupleInfoWindow does: the proposer is the applicant, with this ring, until the server's couple comes.
        Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn = RoleManager.Instance.SelfData.ID;
        Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = _ringid;
        UIManager.CloseWindow(_configData.winName);
        UIManager.CloseWindow("CoupleChangeRingWindow");
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 2);
    }
}
