/// <summary>
/// Lets the player write a blessing for a couple and send it to the server. OnOpen reads an
/// optional couple id and cost from pars; a missing value keeps its current one. It shows the cost
/// label when the cost is above zero and the no-cost label otherwise, and pushes a deferred
/// consumeCoins entry under key bless. OK with a couple id of 0 only closes the window. Otherwise
/// it sends a bless request with the validated input text and closes without waiting for a reply.
/// </summary>
public class SendCoupleBlessWindow : UIWindow
{
    int _coupleid;
    int _cost;
    UIInput _input;
    UILabel _labcost;
	UnityEngine.GameObject _coin;
	UnityEngine.GameObject _stone;
	UILabel _labnocost;
    //CN: 输入事件回调，会在UI创建完毕后触发
    protected override void OnInit()
    {
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            _coupleid = (int)pars[0];
        }
        if (pars.Length > 1)
        {
            _cost = (int)pars[1];
        }
        _input = GetChildComponent<UIInput>("mask/Input");
        _labcost = GetChildComponent<UILabel>("mask/LabelCost");
        _labcost.text = _cost.ToString();
		_coin = GetChild ("mask/LabelCost/coin");
		_stone = GetChild ("mask/LabelCost/stone");
		_stone.SetActive (false);
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onNOClick;
		_labnocost = GetChildComponent<UILabel> ("mask/LabelNoCost");
		_labcost.gameObject.SetActive (_cost > 0);
		_labnocost.gameObject.SetActive (_cost <= 0);

		Singleton<AliCollection>.Instance.Push ("bless", () =>AliCollection.consumeCoins(Helper.GetLanguage(2291),Helper.GetLanguage(31),_cost));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onNOClick(UnityEngine.GameObject o)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
    void onOKClick(UnityEngine.GameObject o)
    {
        if (_coupleid == 0)
        {
            BELROREN.UIManager.CloseWindow(_configData.winName, true);
            return;
        }

        BELROREN.CS_PacketBlessReq req = new BELROREN.CS_PacketBlessReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BLESS;
        req.coupleid = _coupleid;
        req.content = ChatManager.Instance.ValidateText(_input.value);

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
}
