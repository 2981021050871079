/*
 * Letter window for the forced breakup path. Language text 2438 shows how many of item 100007 the
 * player owns and its shop cost, and the input takes an optional message. On OK in forced mode it
 * builds the mail body and sends a couple break packet over the TCP channel. On open it also
 * queues an analytics event: item use when the item is owned, otherwise coin spending at the shop
 * cost.
 */
using UnityEngine;
using BELROREN;

public class SeparateLetter : UIWindow {
	private UIInput _input;
	private UILabel _tipLabel;
	private bool isforce = false;
	protected override void OnInit()
	{

	}

	protected override void OnDestroy()
	{
		
	}

    protected override void OnOpen(params object[] pars)
    {
		isforce = false;
		_input = GetChildComponent<UIInput>("Input");
		_tipLabel = GetChildComponent<UILabel>("LabelTip");
		_tipLabel.text = string.Format(Helper.GetLanguage(2438), BagDataManager.Instance.GetItemNum(100007), ShopDataManager.Instance.GetItemByItemId(100007).Cost);
		EventDelegate.Add(GetChildComponent<UIButton>("ButtonClose").onClick, OnCloseClick);
		EventDelegate.Add(GetChildComponent<UIButton>("ButtonNO").onClick, OnNOClick);
		EventDelegate.Add(GetChildComponent<UIButton>("ButtonOK").onClick, OnOKClick);
		_input.defaultText = Helper.GetLanguage(2439);
		// A true first parameter enables sending on OK. False only hides the cost tip, and no
		// parameter leaves both unchanged.
		if (pars.Length > 0)
        {
			if ((bool)pars[0])
            {
				isforce = true;
            }
            else
            {
				_tipLabel.gameObject.SetActive(false);
            }
        }

		if(BagDataManager.Instance.GetItemNum(100007) > 0)
        {
			Singleton<AliCollection>.Instance.Push("qlfenshou", () =>
			{
				AliCollection.useItems("情侣分手", "情侣分手卡", 1);
				
			});
		}
        else
        {
			Singleton<AliCollection>.Instance.Push("qlfenshou", () =>
			{
				AliCollection.consumeCoins("情侣分手", "钻石", ShopDataManager.Instance.GetItemByItemId(100007).Cost);
			});
		}
	}

    protected override void OnClose()
    {

    }

    private void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

	private void OnNOClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void OnOKClick()
    {
		if(isforce)
        {
			string content = string.Empty;
			string name = RoleManager.Instance.SelfData.Name;
			// Only the first MailText of type OnesidedDivorce is used, formatted with the player's
			// own name. If none exists, the body starts empty.
			foreach (MailText text in Singleton<DataManager>.Instance._packetNoteDatas.GetUnits().Values)
			{
				if (text.type == "OnesidedDivorce")
				{
					content += string.Format(text.text, name);
					break;
				}
			}
			// A non-empty note adds a new line, language text 2440 and the validated input.
			if (!string.IsNullOrEmpty(_input.value))
			{
				content += "\n";
				content += Helper.GetLanguage(2440);
				content += ChatManager.Instance.ValidateText(_input.value);
			}

			CS_PacketCoupleBreakReq ptc = new CS_PacketCoupleBreakReq();
			ptc.id1 = PacketID.SOCIAL_PROTOCOL;
			ptc.id2 = PacketID2.SOCIAL_COUPLE_BREAK;
			ptc.title = string.Empty;
			ptc.content = content;
			Singleton<Client>.Instance._tcpClient.Channel.Send(ptc);
			UIManager.CloseWindow(_configData.winName);
        }
    }
}
