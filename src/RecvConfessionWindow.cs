using UnityEngine;
using BELROREN;

/// <summary>
/// A confession received (NoticeMsgMgr opens it with the sender's sn, nick, letter and type): the
/// player accepts, which makes the two a couple under a name drawn from the lovers' names, or
/// refuses, which sends the sender the refusal letter.
/// </summary>
public class RecvConfessionWindow : UIWindow
{
    private int _sourcesn;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _sourcesn = (int)pars[0];
        GetChildComponent<UILabel>("Mask/Background/LabelName").text = pars[1] as string;
        GetChildComponent<UILabel>("Mask/Background/LabelContent").text = pars[2] as string;

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, onCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonAccept").onClick, onAcceptClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonRefuse").onClick, onRefuseClick);
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void onAcceptClick()
    {
        SendReply(true);
    }

    private void onRefuseClick()
    {
        SendReply(false);
    }

    private void SendReply(bool _accept)
    {
        CS_PacketCoupleReplyReq req = new CS_PacketCoupleReplyReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
        req.sourcesn = _sourcesn;
        req.accept = _accept;
        if (_accept)
        {
            req.couplename = Singleton<LoversTreeMgr>.Instance.GetRandCoupleName();
        }
        else
        {
            req.title = Singleton<LoversTreeMgr>.Instance.refusedMailTitle;
            req.content = Singleton<LoversTreeMgr>.Instance.refusedMailContent;
        }
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        UIManager.CloseWindow(_configData.winName);
    }
}
