/*
 * Lists the chat bubble skins (config entries of type 3) and lets the player pick one they hold,
 * buy one they lack, and send the pick to the server. OnOpen clones a hidden template element for
 * each entry and wraps it in a SkinElementInfo. Each wrapper shows its own held or price state and
 * sends clicks back into SelectSkin, or into a MessageBoxWindow confirmation whose Buy callback
 * sends the buy request. A successful buy response adds a PenInfo to the player's list, then
 * refreshes and selects that element. The set button sends skinID, and a successful set response
 * closes the window.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using BELROREN;
using ProtoBuf;
using XLua;

[Hotfix]
public class ChatSettingWindow : UIWindow
{

	public int pencilsID;
	/// <summary>
	/// Starts from ChatManager's current skin; SelectSkin changes it only for held skins, and
	/// SendSetPenReq sends it.
	/// </summary>
	public int skinID;

	UILabel tipLabel;
	UIScrollView skinScrollView;
	UIGrid skinGrid;
	GameObject skinElementGameObject;
	/// <summary>
	/// One wrapper per shown element, in sorted display order; recreated on every OnOpen.
	/// </summary>
	List<SkinElementInfo> skinList;

	/// <summary>
	/// Binds one config entry to one cloned grid element and keeps its labels, owned marker and
	/// highlight in step with the player's pens.
	/// </summary>
	class SkinElementInfo
	{

		public SkinElementInfo(ChatSettingWindow _win , BELROREN.ChatSettingInfo _info , GameObject _ob)
		{
			chatSettingWindow = _win;
			chatSettingInfo = _info;
			root = _ob;
			// The clone comes from a template hidden in OnOpen, so it must be activated here.
			root.SetActive(true);
			UIButton uiButton = root.GetComponent <UIButton>();
			uiButton.onClick.Add(new EventDelegate (new EventDelegate.Callback (Click)));

			light = Helper.GetGo(root , "Spritesel");
			own = Helper.GetGo(root , "Spriteown");
			title = Helper.GetGo(root , "LabelTitle").GetComponent<MyUILabel>();
			paopao = Helper.GetGo(root , "Spritepaopao").GetComponent <UISprite>();
			name = Helper.GetGo(root , "LabelName").GetComponent <UILabel>();
			SetUI();
		}

		public void Click ()
		{
			// ishold is set by SetUI: held skins are only selected, all others go down the
			// purchase path.
			if (ishold)
			{
				chatSettingWindow.SelectSkin(id);
			}
			else
			{
				if (chatSettingInfo.vip > RoleManager.Instance.SelfData.VIPLevel)
				{
					TopUI.Instance.ShowTip (Helper.GetLanguage (2293),0.5f , null);
					return;
				}
				// Arguments are price, one of two currency tokens chosen by whether moneytype is
				// Silver, name, and either day count plus text 4113 or text 123 when day is 0.
				string str = string.Format(Helper.GetLanguage(2294) , 
				                           chatSettingInfo.price ,
				                           (int)chatSettingInfo.moneytype != (int)Money.Silver ? "[:(102)]" : "[:(103)]",
				                           chatSettingInfo.name , 
				                           chatSettingInfo.day != 0 ? chatSettingInfo.day + Helper.GetLanguage(4113) : Helper.GetLanguage(123)
				                           );
				BELROREN.UIManager.OpenWindow("MessageBoxWindow" , str , new OnBoolChange (Buy));

                // Pushes a deferred consumeForItems call under the key "shopchatskin"; onBuyPenRes
                // pops the same key after a successful purchase.
                Singleton<AliCollection>.Instance.Push("shopchatskin", delegate
                {
                    AliCollection.consumeForItems(Helper.GetLanguage(4), (int)chatSettingInfo.moneytype != (int)Money.Silver ? Helper.GetLanguage(31) : Helper.GetLanguage(32), chatSettingInfo.price, chatSettingInfo.name, 1);
                });
			}
		}

		public void SetUI()
		{
			// ishold starts true and is cleared only in the VIP-too-low and priced-and-unowned
			// branches.
			ishold = true;
			paopao.spriteName = chatSettingInfo.icon +"1";
			PenInfo penInfo = GetSelfPenInfo();
			if (chatSettingInfo.def)
			{
				title.text = Helper.GetLanguage(2394);
			}
			else if (penInfo != null)
			{
				// Remaining time above maxLimitTimeItem counts as unlimited; onBuyPenRes stores
				// twice that value for day-0 items so they land here.
				if (penInfo.remainsec > ChatManager.maxLimitTimeItem)
				{
					title.text = Helper.GetLanguage(123);
				}
				else
				{
					// Rounds seconds up to whole days: 90000 s gives 1 day by division, and 86400
					// < 90000 makes it 2; exactly 86400 s stays 1.
					int day = penInfo.remainsec /24/3600;
					if (day*24*3600 < penInfo.remainsec)
						++day;
					title.text = string.Format(Helper.GetLanguage(171),day);
				}
			}
			else
			{
				if (chatSettingInfo.vip > RoleManager.Instance.SelfData.VIPLevel)
				{
					ishold = false;
					// Builds a token from 150 plus the required VIP level in place of a price.
					title.text = string.Format("[:({0})]" , 150 + chatSettingInfo.vip);
				}
				else
				{
					if (chatSettingInfo.price == 0)
					{
						title.text = Helper.GetLanguage(123);
					}
					else
					{
						ishold = false;
						if ((int)chatSettingInfo.moneytype == (int)Money.Silver)
						{
							title.text = string.Format("[:(103)] {0}" , chatSettingInfo.price);
						}
						else
						{
							title.text = string.Format("[:(102)] {0}" , chatSettingInfo.price);
						}
					}
				}
			}
			own.SetActive(ishold);

			// Spaces are removed and the first character dropped, so "#ff 00 00" becomes
			// "[ff0000]name[-]"; the color must keep at least one character after spaces are
			// removed, or Substring throws.
			name.text = string.Format("[{1}]{0}[-]" , chatSettingInfo.name , chatSettingInfo.color.Replace(" " , string.Empty).Substring(1));
		}

		/// <summary>
		/// Linear search of the player's pen list for the first pen whose itemcode equals this
		/// entry's id; null when none matches.
		/// </summary>
		PenInfo GetSelfPenInfo()
		{
			List<PenInfo> penList = RoleManager.Instance.SelfData.GetPenInfo();
			foreach(PenInfo info in penList)
			{
				if (info.itemcode == chatSettingInfo.id)
				{
					return info;
				}
			}
			return null;
		}

		//设定选中状态
		public void SetState(bool _b)
		{
			light.SetActive(_b);
		}

		/// <summary>
		/// Callback from the confirmation box; only a true answer sends the buy request.
		/// </summary>
		void Buy (bool _buy)
		{
			if (_buy)
			{
				chatSettingWindow.SendBuyPenReq(chatSettingInfo.id);
			}
		}

		public int id
		{
			get
			{
				return chatSettingInfo.id;
			}
		}
		ChatSettingWindow chatSettingWindow;
		BELROREN.ChatSettingInfo chatSettingInfo;
		GameObject root;
		GameObject light;
		GameObject own;
		MyUILabel title;
		UISprite paopao;
		UILabel name;
		bool ishold;
	}

	//构造方法
	public ChatSettingWindow()
	{
		// Copies the current pen and skin ids when the window object is built, before OnOpen uses
		// skinID for the first selection.
		pencilsID = ChatManager.Instance.PencilID;
		skinID = ChatManager.Instance.SkinID;
	}

	//初始化方法
	protected override void OnInit()
	{
		base.OnInit();
		// Both handlers stay registered for the window's lifetime and are removed in OnDestroy.
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_SETPAOPAO, new HandleMsgCallback(onSetPaoPaoRes));
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, new HandleMsgCallback(onBuyPenRes));
	}

	//销毁方法
	protected override void OnDestroy()
	{
		base.OnDestroy();
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_SETPAOPAO, new HandleMsgCallback(onSetPaoPaoRes));
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, new HandleMsgCallback(onBuyPenRes));
	}

	/// <summary>
	/// 界面打开时会调用此方法
	/// </summary>
	protected override void OnOpen(params object[] pars)
    {
		skinList = new List<SkinElementInfo>();
		base.OnOpen(pars);
		tipLabel = GetChildComponent<UILabel> (("Mask/Background/LabelTip"));
		skinScrollView = GetChildComponent<UIScrollView> (("Mask/Background/Container/Scroll View"));
		skinGrid = GetChildComponent<UIGrid> (("Mask/Background/Container/Scroll View/Grid"));
		skinElementGameObject = GetChild ("Mask/Background/Container/Scroll View/Grid/Element");
		// Hidden so only clones show; each SkinElementInfo activates its own clone.
		skinElementGameObject.SetActive (false);

        GetChildComponent<UIButton>("Mask/Background/Set_Chat_Setting").onClick.Add(new EventDelegate(OnBackClick));
        GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick.Add(new EventDelegate(this.OnCloseClick));
		List<ChatSettingInfo> list = new List<ChatSettingInfo>();
		foreach(ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
		{
			if (info.type == 3)
				list.Add(info);
		}
		// The sort runs before cloning, so grid child order follows chatSettingSort.
		list.Sort(chatSettingSort);
		foreach(ChatSettingInfo info in list)
		{
			GameObject ob = PrefabManager.Instantiate(skinElementGameObject , skinGrid.transform);
			SkinElementInfo _s = new SkinElementInfo(this , info , ob);
			skinList.Add(_s);
		}
		// Grid layout and scroll position are reset after every child is added.
		skinGrid.Reposition ();
		skinScrollView.ResetPosition ();

		// Preselects the current skin; SelectSkin ignores it when ChatManager reports it as not
		// held.
		SelectSkin (skinID);
	}

	/// <summary>
	/// Default entries first, then held before not held, then ascending id: default 5, held 9 and
	/// 2, unheld 1 sort as 5, 2, 9, 1.
	/// </summary>
	int chatSettingSort(ChatSettingInfo a , ChatSettingInfo b)
	{
		if (a.def != b.def)
		{
			return a.def ? -1 : 1;
		}
		bool aHold = ChatManager.Instance.checkChatItemHold(a.id);
		bool bHold = ChatManager.Instance.checkChatItemHold(b.id);
		if (aHold == bHold)
		{
			return a.id.CompareTo(b.id);
		}
		if (aHold)
		{
			return -1;
		}
		if (bHold)
		{
			return 1;
		}
		return 0;
	}

	void test()
	{
		foreach(ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
		{
			Debugger.Log(info.name);
		}
	}

	//关闭时会调用此方法
	protected override void OnClose()
	{
		base.OnClose();
	}

    /// <summary>
    /// 关闭按钮
    /// </summary>
    private void OnCloseClick()
    {
		UIManager.CloseWindow(_configData.winName, true);
    }

	void OnBackClick ()
	{
		SendSetPenReq();
	}

	/// <summary>
	/// Does nothing for skins not held; otherwise records the id, lights only the matching element
	/// and shows its config name in the tip label.
	/// </summary>
	void SelectSkin(int _id)
	{
		if (!ChatManager.Instance.checkChatItemHold(_id))
		{
			return;
		}
		skinID = _id;
		foreach (var sk in skinList)
		{
			sk.SetState(sk.id == _id);
			if(sk.id == _id)
			{
				tipLabel.text = string.Format(  Helper.GetLanguage(2295), Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(sk.id).name);
			}
		}


	}

	/// <summary>
	/// Re-runs SetUI on the first element with this id, so a just-bought skin shows as held.
	/// </summary>
	void SetSkinUI (int _id)
	{
		foreach (var sk in skinList)
		{
			if (sk.id == _id)
			{
				sk.SetUI();
				break;
			}
		}
	}

	void SendSetPenReq()
	{
		// Sends the current selection whether or not it changed; the window closes only in
		// onSetPaoPaoRes.
		int id = skinID;
		
		CS_PacketSetPaoPaoReq setpaopaoReq = new CS_PacketSetPaoPaoReq();
		setpaopaoReq.id1 = PacketID.CHAT_PROTOCOL;
		setpaopaoReq.id2 = PacketID2.CHAT_SETPAOPAO;
		setpaopaoReq.paopaocode = id;
		
		Client.Instance._tcpClient.Channel.Send(setpaopaoReq);
	}

	void SendBuyPenReq(int _id)
	{
		CS_PacketBuyPenReq buypenReq = new CS_PacketBuyPenReq();
		buypenReq.id1 = PacketID.CHAT_PROTOCOL;
		buypenReq.id2 = PacketID2.CHAT_BUYPEN;
		buypenReq.itemcode = _id;
		
		
		Client.Instance._tcpClient.Channel.Send(buypenReq);
	}

	private void onSetPaoPaoRes(MemoryStream _ms)
	{
		// Rewinds the stream, because deserialization reads from the current position.
		_ms.Position = 0;
		
		CS_PacketSetPaoPaoRes response = Serializer.Deserialize<CS_PacketSetPaoPaoRes>(_ms);
		if (Helper.CheckServerErrorCode(response.res))
		{
            BELROREN.UIManager.CloseWindow(_configData.winName, true);
		}
	}

	private void onBuyPenRes(MemoryStream _ms)
	{
		_ms.Position = 0;
		
		CS_PacketBuyPenRes response = Serializer.Deserialize<CS_PacketBuyPenRes>(_ms);
		// On success, a local PenInfo is recorded so that SetUI, which reads the same pen list,
		// shows the item as owned.
		if (response.res == ret_error_code.SUCCESS)
		{
			int itemid = response.itemcode;

			ChatSettingInfo info = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(itemid);
			PenInfo penInfo = new PenInfo();
			penInfo.inuse = false;
			penInfo.itemcode = itemid;
			// Only type 3 items are recorded; any other type returns before the list or UI is
			// touched.
			if (info.type == 3)
			{
				penInfo.type = PENBG_TYPE.TYPE_QIPAO;
			}
			else
				return;
			// day 7 gives 604800 s; day 0 gives 0, which is replaced by twice maxLimitTimeItem so
			// SetUI shows it as unlimited.
			penInfo.remainsec = info.day*3600*24;
			if (penInfo.remainsec == 0)
			{
				penInfo.remainsec =  ChatManager.maxLimitTimeItem*2;
			}
			RoleManager.Instance.SelfData.GetPenInfo().Add(penInfo);
			SetSkinUI(itemid);
			SelectSkin(itemid);
			Singleton<AliCollection>.Instance.Pop("shopchatskin");
		}
		else
			Helper.CheckServerErrorCode(response.res);
	}
	
	void OnCharge(bool _b)
	{
		Debugger.Log("recharge:" + _b);
	}

}
