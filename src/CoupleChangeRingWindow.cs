/*
 * Lists the couple ring shop in a recycled scroll table and lets the player buy a ring, put an
 * owned ring to use, or preview a ring on their own avatar. Each row is an Element that reads its
 * ring from LoversTreeMgr.ringShopList by slot and reports clicks back through the elementClick
 * delegate to OnRingClick. Buying goes through a confirmation box and a server request, whose
 * answer OnBuyRingRes handles by refreshing the table. Frame updates from ChatWindowUpdate callers
 * go through an UpdateHelp that lives from OnOpen to OnClose. Each method defers to its xLua
 * hotfix delegate when one is set.
 */
using UnityEngine;
using BELROREN;
using TableView;
using ProtoBuf;
using System;
using System.Collections.Generic;
using ChatInfo;
using System.IO;
using XLua;

public class CoupleChangeRingWindow : UIWindow, ChatWindowUpdate
{

    /// <summary>
    /// Dialog mode from the first OnOpen argument, 0 when no argument is given; Element.update and
    /// OnRingClick use it to choose a ring's button and what Use does.
    /// </summary>
    private int _dlgtype;

    private UpdateHelp updateHelp;

    TableScrollView<Element> tableScrollView;

    public enum ClickType
    {
        Buy,
        Use,
        Ring,
    }

    /// <summary>
    /// Signature rows use to report a click; the table receives it as the first extra parameter.
    /// </summary>
    public delegate void elementClick(int ringid, ClickType clickType);

    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AttachUpdate;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_DettachUpdate;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnInit;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnClose;
    private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdateUI;
    private static __Gen_Hotfix_Delegate988 __Hitfix0_OnRingClick;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickClose;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnBuyRingRes;
    private static __Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate;
    public CoupleChangeRingWindow()
    { if (_c__Hitfix0_ctor != null) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); } }
    /// <summary>
    /// Explicit interface implementation, reachable only through a ChatWindowUpdate reference. It
    /// adds the callback to the helper that OnUpdate forwards to, then calls StartUpdate.
    /// </summary>
    void ChatInfo.ChatWindowUpdate.AttachUpdate(MethodCallback2 _f)
    { if (__Hitfix0_AttachUpdate != null) { __Hitfix0_AttachUpdate(__Hitfix_xluaStateTable, _f); return; }
        updateHelp.AttachUpdate(_f);
        StartUpdate();
    }

    void ChatInfo.ChatWindowUpdate.DettachUpdate(MethodCallback2 _f)
    { if (__Hitfix0_DettachUpdate != null) { __Hitfix0_DettachUpdate(__Hitfix_xluaStateTable, _f); return; }
        updateHelp.DettachUpdate(_f);
    }

    protected override void OnInit()
    { if (__Hitfix0_OnInit != null) { __Hitfix0_OnInit(__Hitfix_xluaStateTable); return; }
        base.OnInit();
        // Registered for the window's lifetime rather than per opening; OnDestroy removes the same
        // pair.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BUY_RING, OnBuyRingRes);
    }

    protected override void OnDestroy()
    { if (__Hitfix0_OnDestroy != null) { __Hitfix0_OnDestroy(__Hitfix_xluaStateTable); return; }
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BUY_RING, OnBuyRingRes);
        base.OnDestroy();
    }

    protected override void OnClose()
    { if (__Hitfix0_OnClose != null) { __Hitfix0_OnClose(__Hitfix_xluaStateTable); return; }
        // The Ring preview redraws the avatar while coupleInfo is temporarily altered and
        // afterwards restores only the fields, so this call redraws the avatar from the restored
        // data.
        Singleton<LoversTreeMgr>.Instance.setSelfAvatar();
        updateHelp.Destroy();
        base.OnClose();
    }

    protected override void OnOpen(params object[] pars)
    { if (__Hitfix0_OnOpen != null) { __Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars); return; }
        updateHelp = new UpdateHelp();
        if (pars.Length > 0)
        {
            // Unboxed directly, so the argument has to be a boxed int.
            _dlgtype = (int)pars[0];
        }
        UIEventListener.Get(GetChild("Mask/BottomRight/ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Mask/TopLeft/TitleArea/ButtonClose")).onClick = OnClickClose;
        // The scroll view, its Container and the RingElement template become the table's content
        // and row prefab, with this window passed as owner.
        tableScrollView = new TableScrollView<Element>(GetChildComponent<UIScrollView>("Mask/BottomRight/Scroll View"),GetChildComponent<UIWidget>("Mask/BottomRight/Scroll View/Container"),GetChildComponent<UIWidget>("Mask/BottomRight/Scroll View/Container/RingElement"),this);
        tableScrollView.setProgressBar(GetChildComponent<UIProgressBar>("Mask/BottomRight/Scroll Bar"));
        UpdateUI();
    }

    private void UpdateUI()
    { if (__Hitfix0_UpdateUI != null) { __Hitfix0_UpdateUI(__Hitfix_xluaStateTable); return; }
        // Progress is saved before setData and restored after it, so a refresh after buying keeps
        // the scroll position. setData gets the ring count plus two extras, the click delegate and
        // _dlgtype, which Element.update reads as extParam[0] and extParam[1].
        TableView.TableScrollView<Element>.Progress progress = tableScrollView.GetProgress();
        tableScrollView.setData(Singleton<LoversTreeMgr>.Instance.ringShopList.Count,new elementClick(OnRingClick),_dlgtype);
		tableScrollView.SetProgress(progress);
	}

    private void OnRingClick(int ringid, ClickType clickType)
    { if (__Hitfix0_OnRingClick != null) { __Hitfix0_OnRingClick(__Hitfix_xluaStateTable, ringid, clickType); return; }
        // Use for an unmarried couple: mode 1 only shows tip 9191, and other modes open the
        // propose window with the ring id. When married, a modify request resends the current name
        // and notice with the new ring, then the window closes.
        if (clickType==ClickType.Use)
        {
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
            {
                if (_dlgtype == 1)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9191), 0.5f);
                }
                else
                {
                    UIManager.OpenWindow("CoupleProposeWindow",ringid);
                }
            }
            else
            {
                if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
                {
                    CS_PacketCoupleModifyReq req = new CS_PacketCoupleModifyReq();
                    req.id1 = PacketID.SOCIAL_PROTOCOL;
                    req.id2 = PacketID2.SOCIAL_COUPLE_MODIFY;
                    req.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
                    req.notice = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;
                    req.ring = ringid;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                    UIManager.CloseWindow(_configData.winName,true);
                }
            }

            // Use ends here; Buy and Ring are tested separately below, and only the branch
            // matching clickType runs.
            return;
        }
	
        if (clickType==ClickType.Buy)
        {
            CS_PacketCoupleBuyRingReq req = new CS_PacketCoupleBuyRingReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_BUY_RING;
            req.itemcode = ringid;
            // The request goes out only when the confirmation box reports true; cancelling drops
            // it.
            OnBoolChange a = delegate(bool b)
            {
                if (b == false)
                {
                    return;
                }
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            };


            Item shopItem = null;
            shopItem = Singleton<LoversTreeMgr>.Instance.ringShopList.Find(delegate(Item item)
            {
                if (item.ID == ringid)
                {
                    return true;
                }
                return false;
            });

            // A ring missing from ringShopList ends the click with no box and no request.
            if (shopItem == null)
            {
                return;
            }

            ShopItem item2 = ShopDataManager.Instance.GetItemByItemId(ringid);

            // The default marks a diamond price; a gold price switches to the gold sign.
            string cost = "[:(102)]"; //钻石

            if (item2.CostType == CostType.Gold)
            {
                cost = "[:(103)]";
            }
            
            string pricedesc = string.Format("[{0}]{1}[-]", Helper.GetShopItemQualityColor(shopItem.Quality), shopItem.Name);
            // Language entry 2317 receives the price as {0}, the currency sign as {1} and the
            // quality-coloured ring name as {2}.
            string desc = string.Format(Helper.GetLanguage(2317), item2.Cost, cost, pricedesc);

            UIManager.OpenWindow("MessageBoxWindow",desc,a);

			// The consumption record is queued under the key "buycouplering" as soon as the box
			// opens; OnBuyRingRes pops it after a successful purchase.
			Singleton<AliCollection>.Instance.Push("buycouplering", ()=> {
				AliCollection.consumeForItems(Helper.GetLanguage(9192),ringid,1);
			});
		}

        if (clickType==ClickType.Ring)
        {
            // Previews the ring on the player's own avatar: coupleInfo briefly gets this ring and
            // married status, setSelfAvatar redraws, and the old values are put back even if the
            // redraw throws. Only the avatar keeps the previewed look, until OnClose redraws it.
            int ringbak = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
            COUPLE_STATUS status = Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = ringid;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
            try
            {
                Singleton<LoversTreeMgr>.Instance.setSelfAvatar();
            }catch (Exception ex)
            {
                Debugger.LogError(ex.Message);
                Debugger.LogError(ex.StackTrace);
            }
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = ringbak;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus = status;
        }
    }

    private void OnClickClose(GameObject go)
    { if (__Hitfix0_OnClickClose != null) { __Hitfix0_OnClickClose(__Hitfix_xluaStateTable, go); return; }
        UIManager.CloseWindow(_configData.winName);
    }

    void OnBuyRingRes(MemoryStream ms)
    { if (__Hitfix0_OnBuyRingRes != null) { __Hitfix0_OnBuyRingRes(__Hitfix_xluaStateTable, ms); return; }
        // Deserialize reads from the current position, so the stream is rewound to read the packet
        // from its start.
        ms.Position = 0;
        CS_PacketCoupleBuyRingRes data = Serializer.Deserialize<CS_PacketCoupleBuyRingRes>(ms);
        // Only a success code shows the tip, refreshes the rows so the ring appears as owned, and
        // pops the queued consumption record.
        if (Helper.CheckServerErrorCode(data.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2318), 0.5f);
            UpdateUI();
			Singleton<AliCollection>.Instance.Pop("buycouplering");
		}
    }

    protected override bool OnUpdate(float time)
    { if (__Hitfix0_OnUpdate != null) { return __Hitfix0_OnUpdate(__Hitfix_xluaStateTable, time); }
        return updateHelp.OnUpdate(time);
    }

    /// <summary>
    /// One row of the recycled table. A single instance is rebound to different slots, so update
    /// reassigns the widgets on each bind.
    /// </summary>
    private class Element : TableView.ElementBase
    {
        private elementClick _elementClick;
        //戒指按钮
        private UIButton _ringbtn;

        private UITexture _ringicon;

        private UILabel _ringname;

        private UILabel _ringtip;

        private GameObject _nohas;

        private UISprite _coinType;

        private UILabel _ringprice;

        private UIButton _ringbuy;

        private GameObject _has;

        private UIButton _ringuse;

        private Item _ringinfo;

        private UISprite _itembg;

        private UIButton _ringusing;//戒指使用中

		private UIButton _ringmarriage;//结婚

		/// <summary>
		/// Finds the child widgets once per row object and wires the buttons. Use and Marriage both
		/// report ClickType.Use, and the in-use button gets no handler.
		/// </summary>
		public override void setObject(GameObject o)
		{
			base.setObject(o);
			_ringbtn = Helper.GetGo(root,"TextureRingIcon").GetComponent<UIButton>();
            EventDelegate.Add(_ringbtn.onClick, onRingClick);
            _ringicon = Helper.GetGo(root, "TextureRingIcon").GetComponent<UITexture>();
			_ringname = Helper.GetGo(root, "LabelItemName").GetComponent<UILabel>();
			_ringtip = Helper.GetGo(root, "LabelItemTip").GetComponent<UILabel>();
			_nohas = Helper.GetGo(root, "NoHas");
			_coinType = Helper.GetGo(root, "NoHas/SpriteCoinType").GetComponent<UISprite>();
			_ringprice = Helper.GetGo(root, "NoHas/LabelPrice").GetComponent<UILabel>();
			_ringbuy = Helper.GetGo(root, "NoHas/ButtonBuy").GetComponent<UIButton>();
			EventDelegate.Add(_ringbuy.onClick, OnBuyBtnClick);
			_has = Helper.GetGo(root, "Has");
			_ringuse = Helper.GetGo(root, "Has/ButtonUse").GetComponent<UIButton>();
			EventDelegate.Add(_ringuse.onClick, OnUseBtnClick);
            _itembg = Helper.GetGo(root, "SpriteItembg").GetComponent<UISprite>();
            _ringusing = Helper.GetGo(root, "Has/ButtonUsIng").GetComponent<UIButton>();
            _ringmarriage = Helper.GetGo(root, "Has/ButtonMarriage").GetComponent<UIButton>();
            EventDelegate.Add(_ringmarriage.onClick, OnUseBtnClick);
            reset();
        }

        /// <summary>
        /// Clears the icon so a reused row shows no old ring before update loads the new one.
        /// </summary>
        public override void reset()
		{
            _ringicon.mainTexture = null;
        }


        public override void update()
		{
			// extParam holds the click delegate and dialog mode in the order UpdateUI passed them;
			// slot indexes ringShopList.
			_elementClick = extParam[0] as elementClick;
			int dlgtype=(int)extParam[1];
            _ringinfo = Singleton<LoversTreeMgr>.Instance.ringShopList[slot];
			Item shopItem = _ringinfo;
            _ringicon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + shopItem.Avatar) + ".png");
            _ringicon.MakePixelPerfect();
            // The alpha component is added on the first bind and reused on later ones.
            UITextureAlpha textureAlpha = _ringicon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = _ringicon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + shopItem.Avatar + ".png")));
            _ringicon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
			_ringname.text = _ringinfo.Name;
			_ringtip.text = string.Format(Helper.GetLanguage(2316), _ringinfo.Value);
            Helper.SetCommomItemQuality(_itembg, shopItem.Quality);
            // Ownership is a linear scan of coupleInfo.ringid for this ring's ID.
            bool has = false;
			foreach (var a in Singleton<LoversTreeMgr>.Instance.coupleInfo.ringid)
			{
				if (a==_ringinfo.ID)
				{
					has = true;
					break;
				}

			}
			if (has==false)
			{
				_nohas.SetActive(true);
				_has.SetActive(false);
				// Price and currency come from the first shop entry for the ring: Diamond shows
				// the diamond sprite, and any other cost type shows the coin sprite.
				List<ShopItem> shoparr= ShopDataManager.Instance.GetItemShops(_ringinfo.ID);
				if (shoparr.Count>0)
				{
					_ringprice.text=shoparr[0].Cost.ToString();
					if (shoparr[0].CostType == CostType.Diamond)
					{
						_coinType.spriteName = "pic_zuan_small";
					}
					else
					{
						_coinType.spriteName = "pic_jinbi_small";
					}
					_coinType.MakePixelPerfect();
				}
			}
			else
			{
				_has.SetActive(true);
				_nohas.SetActive(false);
                // All three owned-ring buttons are hidden first, so exactly one is shown below.
                // For the equipped ring, mode 0 shows in-use, and other modes show in-use when
                // married and Use otherwise. For other owned rings, Marriage shows when no ring is
                // equipped (ringcode 0) and the couple is not married; otherwise Use shows.
                _ringmarriage.gameObject.SetActive(false);
                _ringuse.gameObject.SetActive(false);
                _ringusing.gameObject.SetActive(false);


                if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == _ringinfo.ID)
                {
                    if (dlgtype==0)//提亲  显示使用中
                    {
                        _ringuse.gameObject.SetActive(false);
                        _ringusing.gameObject.SetActive(true);
                    }
                    else//修改信物  结婚状态下显示使用中 求婚状态下 让使用
                    {
                        if(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
                        {
                            _ringuse.gameObject.SetActive(false);
                            _ringusing.gameObject.SetActive(true);
                        }
                        else
                        {
                            _ringuse.gameObject.SetActive(true);
                            _ringusing.gameObject.SetActive(false);
                        }                        
                    }
                }
                else
                {
                    if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0 && Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
                    {
                        _ringmarriage.gameObject.SetActive(true);
                    }
                    else
                    {
                        _ringuse.gameObject.SetActive(true);
                        _ringusing.gameObject.SetActive(false);
                    }
                }

            }
        }


		private void OnBuyBtnClick()
		{
			_elementClick(_ringinfo.ID, ClickType.Buy);
		}

		private void OnUseBtnClick()
		{
			_elementClick(_ringinfo.ID, ClickType.Use);
		}

		private void onRingClick()
		{
			_elementClick(_ringinfo.ID,ClickType.Ring);
		}
	}
}
