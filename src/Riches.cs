/*
 * Keeps the top bar's gold, diamond, stamina, discount-card and claw-token counters in sync with
 * role data and server messages, and runs the purchase dialogs behind their buttons. Awake wires
 * the button clicks and client message handlers, Start adds the TCP packet handlers, and OnDestroy
 * removes both. Gold and stamina clicks set currentOpType and request daily info; onDailyInfoRes
 * then uses currentOpType to pick which purchase dialog to show, and clears it afterwards. The
 * stamina countdown lives in remainSec and is ticked once per second in FixedUpdate, where -999
 * marks "at maximum, no countdown".
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using XLua;

public class Riches : LuaBehaviour
{

	public UILabel goldLabel;
	public UILabel diamondLabel;
	public UILabel physicalLabel;
	public UILabel nextTimeLabel;
	public UILabel discountLab;
	public UILabel wawajiLab;
	public UIButton goldButton;
	public UIButton diamondButton;
	public UIButton physicalButton;
	public UIButton discountBtn;
	public UIButton wawajiBtn;
	public UIButton goldiconButton;
	public UIButton diamondiconButton;
	public UIButton physicaliconButton;
	public UIButton wawajiiconButton;

	/// <summary>
	/// Stamina shown in physicalLabel; set from the server in OnRefreshPhysical and raised locally
	/// by FixedUpdate when the countdown runs out.
	/// </summary>
	private int physical = 0;
	/// <summary>
	/// Seconds until the next stamina point. The value -999 is a sentinel for "at MAX_HEART", and
	/// it stops FixedUpdate from counting.
	/// </summary>
	private float remainSec;
	/// <summary>
	/// Collects frame time so the countdown is applied and redrawn only once a full second has
	/// built up.
	/// </summary>
	private float time;

	private bool _isShowDicount = false;
	/// <summary>
	/// Holds MAX_HEART and HEART_GROWUP_SEC. OnRefreshPhysical reads them each time it runs, and
	/// FixedUpdate uses them later.
	/// </summary>
	private int globalCfg1;
	private int globalCfg2;
	/// <summary>
	/// 0 means nothing pending, 1 a gold purchase and 2 a stamina purchase. It is set by the clicks
	/// or by shop messages before a daily-info reply arrives, and onDailyInfoRes resets it to 0.
	/// </summary>
	private int currentOpType = 0;
	private int curgold = 0;   //当前玩家拥有货币数
	private int curdiamond = 0;
	/// <summary>
	/// While true, the next Refresh updates the labels without dispatching the gain effect.
	/// AppReset sets it back to true.
	/// </summary>
	private bool firstignore = true;
	/// <summary>
	/// Index into the claw-coin purchase table for the next purchase. It only goes up when the
	/// server confirms a purchase.
	/// </summary>
	private int BuyWaWaCount = 0;
	
	void Awake()
	{
		EventDelegate.Add(goldButton.onClick, OnGoldClick);
		EventDelegate.Add(diamondButton.onClick, OnDiamondClick);
		EventDelegate.Add(physicalButton.onClick, OnPhysicalClick);
		EventDelegate.Add(goldiconButton.onClick, OnGoldIconClick);
		EventDelegate.Add(diamondiconButton.onClick, OnDiamondIconClick);
		EventDelegate.Add(physicaliconButton.onClick, OnPhysicalIconClick);
		EventDelegate.Add(discountBtn.onClick, OnClickDiscountCard);
		EventDelegate.Add(wawajiBtn.onClick, OnBuyWaWaIconClick);
		EventDelegate.Add(wawajiiconButton.onClick, OnWaWaIconClick);
		// MH_Reconnect reuses OnRefresh so the counters are redrawn from role data after a
		// reconnect.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRefreshPhysical);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect, OnEffect);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Gold, setShopGold);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Red, setShopRed);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Riches, MsgAction.MA_Hide, hidephysical);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, OnRefreshDiscount);
		time = 0;
	}

	void Start()
	{
		// Each reply handler decodes its own packet type. The daily-info reply is shared by the
		// gold and stamina flows, and currentOpType tells them apart.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_DAILY_INFO, onDailyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_MONEY, onBuyMoneyRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_HEART, onBuyTiliRes);
	}

	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRefreshPhysical);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect, OnEffect);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_DAILY_INFO, onDailyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_MONEY, onBuyMoneyRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_HEART, onBuyTiliRes);

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Gold, setShopGold);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Red, setShopRed);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Riches, MsgAction.MA_Hide, hidephysical);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, OnRefreshDiscount);
	}
	
	void OnEnable()
	{
		// In discount mode the stamina slot stays hidden, because the discount counter takes its
		// place.
		if (!_isShowDicount)
			physicalLabel.transform.parent.gameObject.SetActive(true);
		
		Refresh();
	}
	
	void OnRefresh(params object[] pars)
	{
		Refresh();
	}
    private void AppReset(params object[] pars)
    {
        // Only re-arms the first-refresh suppression. The cached curgold and curdiamond values are
        // kept.
        firstignore = true;  
       
    }

	private void Refresh()
	{
		RoleData data = RoleManager.Instance.SelfData;
		if (data != null)
		{
			// The comparison has to happen before the cached values are overwritten below, and
			// only an increase counts. For example, with curgold 500 and Gold 800 the flag is
			// true; with Gold 300 it is false.
			bool TemporaryDiamond = (curdiamond < data.Diamond);//判断积分是否有变化
			bool TemporaryGold = (curgold < data.Gold); //判断金币是否有变化
			
			curgold = data.Gold;
			// Values under 1,000,000 are shown as they are. Larger ones are divided by 10000 with
			// integer division and passed to language entry 2283; for example, 2,345,678 becomes
			// 234.
			if (data.Gold < 1000000){
				goldLabel.text = data.Gold.ToString();
			}else{
				string gold = string.Format(Helper.GetLanguage(2283), data.Gold / 10000);
				goldLabel.text = gold;
			}
			
			curdiamond = data.Diamond;
			if (data.Diamond < 1000000){
				diamondLabel.text = data.Diamond.ToString();
			}else{
				string diamond = string.Format(Helper.GetLanguage(2283), data.Diamond / 10000);
				diamondLabel.text = diamond;
			}

            if (firstignore == true)
            {
                firstignore = false;
            }
            else
            { 
                 // OnEffect in this class handles this message. The third flag is false, so a
                 // refresh never flashes the stamina button.
                 Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect,
                 TemporaryDiamond, TemporaryGold,false);
            }
		}
	}
	
	void OnGoldClick()
	{
		// Nothing is bought here. The dialog comes from onDailyInfoRes, which reads this op type
		// when the reply arrives.
		currentOpType = 1;
		CS_PacketDailyInfoReq packet = new CS_PacketDailyInfoReq();
		packet.id1 = PacketID.GAME_PROTOCOL;
		packet.id2 = PacketID2.GAME_DAILY_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}
	
	void OnDiamondClick()
	{
        // Players without a first payment get the FirstPaySurprise window. Everyone else gets the
        // recharge window on panel 1: an already open window is switched, otherwise one is opened
        // with argument 1.
        bool HasFirstPay = RoleManager.Instance.SelfData.HasFirstPay;
        if (!HasFirstPay)
        {
            BELROREN.UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
        }
        else
        {
            RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
            if (window == null)
            {
                BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
                return;
            }
            else
            {
                window.setPanel(1);
                return;
            }
        }
	}
	
	void OnPhysicalClick()
	{
		currentOpType = 2;
		CS_PacketDailyInfoReq packet = new CS_PacketDailyInfoReq();
		packet.id1 = PacketID.GAME_PROTOCOL;
		packet.id2 = PacketID2.GAME_DAILY_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
	}
	
	void OnBuyWaWaIconClick()
	{
		// Clamps the index to the last table entry, so purchases past the end of the table reuse
		// the last row. For example, with 5 rows and a count of 7, row 4 is used.
		if (BuyWaWaCount >= Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnits().Count) {
			BuyWaWaCount = Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnits().Count - 1;
		} 
		ClawBuyCoin nextBuyCfg = Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnit(BuyWaWaCount);
		// nextBuyCfg is captured by the confirm callback, so the price checked is the one that was
		// displayed.
		string str = string.Format(Helper.GetLanguage(9351),nextBuyCfg.coin,nextBuyCfg.price);
		UIManager.OpenWindow("MessageBoxWindow", str, delegate(bool isConfirm)
         {
             if (isConfirm)
             {
                 // The balance is checked against diamonds for MCASH and against gold for MGOLD.
                 // Any other money type goes straight to the request.
                 if (nextBuyCfg.moneytype == MONEYTYPE.MCASH && RoleManager.Instance.SelfData.Diamond < nextBuyCfg.price)
                 {
                     TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
                 }
                 else if (nextBuyCfg.moneytype == MONEYTYPE.MGOLD && RoleManager.Instance.SelfData.Gold < nextBuyCfg.price)
                 {
                     TopUI.Instance.ShowTip(Helper.GetLanguage(2397), 0.5f, null);
                 }
                 else
                 {
                     // BuyWaWaCount is not advanced here; buyWaWaCoinRes does that once the server
                     // reports success.
                     sendBuyWaWaReq();
                 }
             }
         }); 
	}

	/// <summary>
	/// Lets outside code set which table row the next claw-coin purchase uses.
	/// </summary>
	public void SetBuyWaWaCoinCount(int _buyCount)
	{
		BuyWaWaCount = _buyCount;
	}

	/// <summary>
	/// The token slot takes the place of the gold and stamina slots, and the diamond slot is left
	/// as it is. HideWaWaIcon undoes this.
	/// </summary>
	public void ShowWaWaIcon(int _token)
	{
		wawajiLab.text = _token.ToString();
		wawajiLab.transform.parent.gameObject.SetActive(true);
		goldLabel.transform.parent.gameObject.SetActive(false);
		physicalLabel.transform.parent.gameObject.SetActive(false);
	}

	public void HideWaWaIcon()
	{
		wawajiLab.transform.parent.gameObject.SetActive(false);
		goldLabel.transform.parent.gameObject.SetActive(true);
		physicalLabel.transform.parent.gameObject.SetActive(true);
	}

	public void ShowOnlyPhysicalIcon()
	{
		goldLabel.transform.parent.gameObject.SetActive(false);
		diamondLabel.transform.parent.gameObject.SetActive(false);
		// Moves the stamina slot to a fixed position while the other two are hidden.
		// RevertPhysicalIcon puts it back at its own fixed position, so the two should be used as
		// a pair.
		physicalLabel.transform.parent.localPosition = new Vector3(106.81f, -6.375f, 0);
	}

	public void RevertPhysicalIcon()
	{
		goldLabel.transform.parent.gameObject.SetActive(true);
		diamondLabel.transform.parent.gameObject.SetActive(true);
		physicalLabel.transform.parent.localPosition = new Vector3(-320f,-6.375f,0);
	}
	
	void OnGoldIconClick()
	{
		// The icon buttons only open a message box with a fixed language entry.
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2265));
	}
	
	void OnWaWaIconClick()
	{
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9358));
	}

	void OnDiamondIconClick()
	{
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2266));
	}
	
	void OnPhysicalIconClick()
	{
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2267));
	}

	void OnClickDiscountCard()
	{
		UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(9301));
	}

	void OnRefreshDiscount(params object[] pars)
	{
		// pars[0] must be a bool. True swaps the stamina slot for the discount counter, and false
		// swaps it back.
		_isShowDicount = (bool)pars[0];
		if(_isShowDicount)
		{
			physicalLabel.transform.parent.gameObject.SetActive(false);
			discountLab.transform.parent.gameObject.SetActive(true);
			
			int count = 0;
			// The empty list is replaced right away. The counter is the sum of bag quantities over
			// every item returned by GetCutoffItems.
			List<Item> list  = new List<Item>();
			list = BagDataManager.Instance.GetCutoffItems();
			for(int i=0;i<list.Count;i++)
			{
				count += BagDataManager.Instance.GetItemNum(list[i].ID);
			}
			discountLab.text = count.ToString();
		}
		else
		{
			physicalLabel.transform.parent.gameObject.SetActive(true);
			discountLab.transform.parent.gameObject.SetActive(false);
		}
	}

	void OnRefreshPhysical(params object[] pars)
	{
		// The config is re-read on every call, even when the parameters are then ignored.
		globalCfg1 = Helper.GetGlobalConfig("MAX_HEART");
		globalCfg2 = Helper.GetGlobalConfig("HEART_GROWUP_SEC");
		if (pars != null)
		{
			// Expects exactly [stamina, server time of the next point]. Any other length changes
			// nothing.
			if (pars.Length == 2)
			{
				physical = (int)pars[0];
				physicalLabel.text = physical.ToString();
				// At or above MAX_HEART, the countdown stops and the timer label is cleared.
				if (physical >= globalCfg1){
					remainSec = -999;
					nextTimeLabel.text = string.Empty;
				}else{
						// Remaining time is the next-point timestamp minus current server time.
						// For example, 1060 − 1000 gives 60, which shows as "01:00".
						remainSec = (int)(pars[1]) - (int)Singleton<Client>.Instance.ServerTime;					
						showTimeLabel(remainSec);
					}					
			}
		}
	}
	
	private void showTimeLabel(float remainSec)
	{
		// Negative values, including the -999 sentinel, leave the label as it is.
		if (remainSec < 0) {
			return;
		}
		
		int count = (int)Mathf.Floor(remainSec);
		// Whole minutes and seconds, padded to two digits. For example, 125 seconds shows as
		// "02:05".
		string cdTime = string.Format("{0:00}:{1:00}", count / 60, count % 60);
		nextTimeLabel.text = cdTime;
		
	}
	
	void FixedUpdate()
	{
		if (remainSec == -999) {
			return;
		}	
		
		// Inside FixedUpdate, Unity's Time.deltaTime gives the fixed step, so time adds up real
		// elapsed time at the physics rate.
		time += Time.deltaTime;
		if (time >= 1.0f) {
			// Subtracts the whole second (or a little more) in one step, then restarts the
			// accumulator.
			remainSec = remainSec - time;
			time = 0;
			
			if (remainSec > 0) {
				showTimeLabel(remainSec);
			}else{
				// When the countdown expires, a point is granted locally without asking the
				// server. For example, with 9 stamina and a MAX_HEART of 10, it becomes 10 and the
				// countdown stops; below the cap, a fresh HEART_GROWUP_SEC countdown starts.
				physical += 1;
				physicalLabel.text = physical.ToString();
				if(physical >= globalCfg1){
					remainSec = -999;
					nextTimeLabel.text = string.Empty;
				}else{
					remainSec = globalCfg2;
				}			
			}
		}
	}
	
	void sendBuyWaWaReq() {
		CS_PacketClawToyTokenBuyReq content = new CS_PacketClawToyTokenBuyReq();
		content.id1 = PacketID.ITEM_PROTOCOL;
		content.id2 = PacketID2.ITEM_CLAWTOYTOKEN_BUY;
		Singleton<Client>.Instance._tcpClient.Channel.Send(content);
	}

	private void buyWaWaCoinRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketClawToyTokenBuyRes content = Serializer.Deserialize<CS_PacketClawToyTokenBuyRes>(ms);
		// The claw-coin index moves on only when the server reports success, so a failed purchase
		// keeps the same price.
		if (Helper.CheckServerErrorCode(content.res)) {
			BuyWaWaCount++;
		}
	}
	
	private void sendBuyMoneyReq() {
		CS_PacketBuyMoneyReq content = new CS_PacketBuyMoneyReq();
		content.id1 = PacketID.GAME_PROTOCOL;
		content.id2 = PacketID2.GAME_BUY_MONEY;
		Singleton<Client>.Instance._tcpClient.Channel.Send(content);
	}

    /// <summary>
    /// Shared by every instance. On confirm, it opens the recharge window on panel 1 or switches
    /// the open one to it, just like the diamond button.
    /// </summary>
    static OnBoolChange buyMoneyLimitCallback = delegate (bool isConfirm2)
     {
         if (isConfirm2)
         {
             RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
             if (window == null)
             {
                 BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
                 return;
             }
             else
             {
                 window.setPanel(1);
                 return;
             }
         }

    };

	private void sendBuyTiliReq() {
		CS_PacketBuyHeartReq content = new CS_PacketBuyHeartReq();
		content.id1 = PacketID.GAME_PROTOCOL;
		content.id2 = PacketID2.GAME_BUY_HEART;
		Singleton<Client>.Instance._tcpClient.Channel.Send(content);
	}

	private void onDailyInfoRes(MemoryStream ms) {
		ms.Position = 0;
		CS_PacketDailyInfoRes content = Serializer.Deserialize<CS_PacketDailyInfoRes>(ms);
		int currentVipLv = RoleManager.Instance.SelfData.VIPLevel;
		// content.buymoney is used both as the row into _buyMoneyDatas and as a count compared
		// with the VIP level's buymoney limit. For example, with a limit of 5 and a value of 2,
		// row 2 is offered and 3 is shown as remaining.
		if (currentOpType == 1) {
			// Past the end of the table, only tip 2284 is shown and no dialog opens.
			if (content.buymoney >= Singleton<DataManager>.Instance._buyMoneyDatas.GetUnits().Count) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2284), 0.5f, null);
			} else {
				VipLevelInfo vipInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(currentVipLv);
				BuyMoneyInfo nextBuyCfg = Singleton<DataManager>.Instance._buyMoneyDatas.GetUnit(content.buymoney);

				if (vipInfo.buymoney <= content.buymoney) {
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2285),buyMoneyLimitCallback);
				} else {
						string information = string.Format(Helper.GetLanguage(2286), nextBuyCfg.mcash, nextBuyCfg.gcash, (vipInfo.buymoney - content.buymoney));
						BELROREN.UIManager.OpenWindow("MessageBoxWindow", information, delegate(bool isConfirm) {
						if (isConfirm) {
							// Too few diamonds leads to a second dialog that offers the recharge
							// window instead of sending the request.
							if (RoleManager.Instance.SelfData.Diamond < nextBuyCfg.mcash) {
								BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2287), delegate(bool isConfirm2) {
									if (isConfirm2) {
										RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
										if (window == null) {
											BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
											return;
										} else {
											window.setPanel(1);
											return;
										}
									}
								});
							} else {
								sendBuyMoneyReq();
								// The "buycoin" record is pushed here and popped in onBuyMoneyRes
								// only on success.
								Singleton<AliCollection>.Instance.Push("buycoin", () => { AliCollection.payForCoins(nextBuyCfg.mcash, Helper.GetLanguage(31), nextBuyCfg.gcash); });
							}
						}
					});
				}
			}
		} else if (currentOpType == 2) {
			if (content.buyheart >= Singleton<DataManager>.Instance._buyTiliDatas.GetUnits().Count) {
				// This tip is a literal string, not a language entry.
				TopUI.Instance.ShowTip("buy tili config don't contains times : " + content.buyheart, 0.5f, null);
			} else {
				VipLevelInfo vipInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(currentVipLv);
				BuyTiliInfo nextBuyCfg = Singleton<DataManager>.Instance._buyTiliDatas.GetUnit(content.buyheart);
				
				// Same rule as the gold branch, using buyheart against the VIP buytili limit. The
				// remaining count shown is limit minus buyheart.
				if (vipInfo.buytili <= content.buyheart) {
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2285),buyTiliLimitCallback);
				} else {
					
					string information = string.Format(Helper.GetLanguage(9184), nextBuyCfg.mcash, nextBuyCfg.tili, (vipInfo.buytili - content.buyheart));
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", information, delegate(bool isConfirm) {
						if (isConfirm) {
							if (RoleManager.Instance.SelfData.Diamond < nextBuyCfg.mcash) {
								BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2287), delegate(bool isConfirm2) {
									if (isConfirm2) {
										RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
										if (window == null) {
											BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
											return;
										} else {
											window.setPanel(1);
											return;
										}
									}
								});
							} else {
								sendBuyTiliReq();
								// Pushed under "buyred", which onBuyTiliRes pops on success.
								Singleton<AliCollection>.Instance.Push("buyred", () => { AliCollection.payForCoins(nextBuyCfg.mcash, Helper.GetLanguage(9140), nextBuyCfg.tili); });
							}
						}
					});
				}
			}
		}
		// Cleared after every reply, so a daily-info reply that no click or shop message asked for
		// opens no dialog.
		currentOpType = 0;
	}

    static OnBoolChange buyTiliLimitCallback = delegate (bool isConfirm2)
     {
         if (isConfirm2)
         {
             RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
             if (window == null)
             {
                 BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
                 return;
             }
             else
             {
                 window.setPanel(1);
                 return;
             }
         }
     };
	
	private void onBuyMoneyRes(MemoryStream ms) {
		ms.Position = 0;
		CS_PacketBuyMoneyRes content = Serializer.Deserialize<CS_PacketBuyMoneyRes>(ms);
		// On success, it shows tip 2135, pops the pending "buycoin" record and notifies MH_PinTu.
		// A failure leaves the record in place.
		if (Helper.CheckServerErrorCode(content.res)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2135), 0.5f, null);
            Singleton<AliCollection>.Instance.Pop("buycoin");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PinTu, MsgAction.MA_PinTu, null);
		}
	}

	private void onBuyTiliRes(MemoryStream ms) {
		ms.Position = 0;
		CS_PacketBuyHeartRes content = Serializer.Deserialize<CS_PacketBuyHeartRes>(ms);
		// Same as the gold reply, but pops "buyred" and sends no further message.
		if (Helper.CheckServerErrorCode(content.res)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2135), 0.5f, null);
            Singleton<AliCollection>.Instance.Pop("buyred");
		}
	}

	private void OnEffect(params object[] pars)
	{
		// Needs exactly three bools, in the order diamond, gold, stamina. Each true flag starts
		// the EffectTarget on its button with argument 1.0.
		if (pars != null && pars.Length == 3) {
			bool diamond = (bool)pars[0];
			bool gold = (bool)pars[1];
			bool physical = (bool) pars[2];
			if(diamond){
               diamondButton.GetComponent<EffectTarget>().ShowEffect(1.0f);
            }
			if(gold){
				goldButton.GetComponent<EffectTarget>().ShowEffect(1.0f);
			}
			if(physical){
                physicalButton.GetComponent<EffectTarget>().ShowEffect(1.0f);
			}
		}
	}

	private void setShopGold(params object[] a)
	{
		// Lets the shop choose which dialog the next daily-info reply opens, without a click on
		// this bar.
		currentOpType = 1;
	}
	private void setShopRed(params object[] a)
	{
		currentOpType = 2;
	}

	private void hidephysical(params object[] a)
	{
		// Only hides the slot. OnEnable, HideWaWaIcon or switching discount mode off shows it
		// again.
		physicalLabel.transform.parent.gameObject.SetActive(false);
	}
}
