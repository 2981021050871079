/*
 * Drives the courting panel from the shared couple record in LoversTreeMgr: it shows at most one
 * of four sub-panels (wait, yes/no answer, create room, enter room) and sends the matching
 * packets. The constructor hides all four, wires the buttons and registers for couple-change
 * messages, which Destroy removes again together with the room countdown. OnOpen paints from the
 * cached record and asks for a fresh one, and later change messages call OnRefresh again. The
 * countdown re-runs OnRefresh once room time runs out, and the move callbacks keep the selected
 * couple avatar in step.
 */
using UnityEngine;

internal class CourtingWindow : MoveInterface
{
	private GameObject _enterroom;

	private GameObject _createroom;

	private GameObject _recheck;

	private GameObject _wait;

	private UITexture _createroomringIcon;

	private UITexture _enterroomringIcon;

	private UILabel _enterroomtime;

	private UITexture _recheckringIcon;

	private UILabel _rechecktip;

	private UITexture _waitringIcon;

	public CourtingWindow(GameObject go, ChatInfo.ChatWindowUpdate update)
		: base(go, update)
	{
		_enterroom = GetChild("br/enter");
		_createroom = GetChild("br/create");
		_recheck = GetChild("br/recheck");
		_wait = GetChild("br/wait");
		_enterroom.SetActive(false);
		_createroom.SetActive(false);
		_recheck.SetActive(false);
		_wait.SetActive(false);
		UIEventListener.Get(GetChild("br/ButtonLeft")).onClick = onBackClick;
		_createroomringIcon = this.GetChildComponent<UITexture>("br/create/ButtonRing/TextureRingIcon");
		UIEventListener.Get(GetChild("br/create/ButtonCreate")).onClick = onCreateRoomClick;
		_enterroomringIcon = this.GetChildComponent<UITexture>("br/enter/ButtonRing/TextureRingIcon");
		_enterroomtime = this.GetChildComponent<UILabel>("br/enter/LabelTime");
		UIEventListener.Get(GetChild("br/enter/ButtonEnter")).onClick = onEnterRoomClick;
		_recheckringIcon = this.GetChildComponent<UITexture>("br/recheck/ButtonRing/TextureRingIcon");
		_rechecktip = this.GetChildComponent<UILabel>("br/recheck/LabelReq");
		UIEventListener.Get(GetChild("br/recheck/ButtonYes")).onClick = onOKClick;
		UIEventListener.Get(GetChild("br/recheck/ButtonNo")).onClick = onNOClick;
		_waitringIcon = this.GetChildComponent<UITexture>("br/wait/ButtonRing/TextureRingIcon");
		regionMsg();
	}

	public override void Destroy()
	{
		base.Destroy();
		// The countdown is only attached while a wedding room has time left; detaching it here
		// stops it from calling into a destroyed window.
		_update.DettachUpdate(RemainRoomTick);
		unRegionMsg();
	}

	public override void OnOpen()
	{
		base.OnOpen();
		OnRefresh();
		// The couple asked anew: its wedding room's time, and where the partner is now (coupleState), come with it.
		Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
	}

	public override void OnClose()
	{
		base.OnClose();
	}

	/// <summary>
	/// Returns the seconds left on the wedding room, or 0 when there is no couple record or
	/// roomtick has passed. The comparison keeps the uint result from wrapping: roomtick 10000 with
	/// server time 2800 gives 7200, and server time 10500 gives 0.
	/// </summary>
	private uint roomRemainTime()
	{
		if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
		{
			if (Singleton<Client>.Instance.ServerTime < Singleton<LoversTreeMgr>.Instance.coupleInfo.roomtick)
			{
				return Singleton<LoversTreeMgr>.Instance.coupleInfo.roomtick - Singleton<Client>.Instance.ServerTime;
			}
		}
		return 0u;
	}

	public override void OnRefresh()
	{
		base.OnRefresh();
		// The avatar is not re-selected in the middle of a move; endMoveWork selects it once an
		// entering move ends.
		if (!_moveHelper.ismove && CoupleAvatar.getSelectCoupleId() != Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid)
		{
			CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
		}
		// Without a ring code nothing below runs: the panels keep their previous visibility and an
		// attached countdown keeps ticking.
		if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0)
		{
			return;
		}
		string text = string.Format(Helper.GetLanguage(2485), RoleManager.Instance.SelfData.Name);
		_rechecktip.text = text;
		// All four ring icons share one main texture from ShopPreview and one alpha mask from
		// ShopPreviewAlpha, both named by the ring item's Avatar, and each is scaled to 0.8 after
		// MakePixelPerfect.
		Item item = ItemDataManager.Instance.GetItem(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
		Texture texture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png"));
		_createroomringIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
		_createroomringIcon.MakePixelPerfect();
		_createroomringIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
		UITextureAlpha uITextureAlpha = _createroomringIcon.gameObject.GetComponent<UITextureAlpha>();
		if (uITextureAlpha == null)
		{
			uITextureAlpha = _createroomringIcon.gameObject.AddComponent<UITextureAlpha>();
		}
		uITextureAlpha.SetAlphaTexture(texture);
		_enterroomringIcon.mainTexture = _createroomringIcon.mainTexture;
		_enterroomringIcon.MakePixelPerfect();
		_enterroomringIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
		uITextureAlpha = _enterroomringIcon.gameObject.GetComponent<UITextureAlpha>();
		if (uITextureAlpha == null)
		{
			uITextureAlpha = _enterroomringIcon.gameObject.AddComponent<UITextureAlpha>();
		}
		uITextureAlpha.SetAlphaTexture(texture);
		_recheckringIcon.mainTexture = _createroomringIcon.mainTexture;
		_recheckringIcon.MakePixelPerfect();
		_recheckringIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
		uITextureAlpha = _recheckringIcon.gameObject.GetComponent<UITextureAlpha>();
		if (uITextureAlpha == null)
		{
			uITextureAlpha = _recheckringIcon.gameObject.AddComponent<UITextureAlpha>();
		}
		uITextureAlpha.SetAlphaTexture(texture);
		_waitringIcon.mainTexture = _createroomringIcon.mainTexture;
		_waitringIcon.MakePixelPerfect();
		_waitringIcon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
		uITextureAlpha = _waitringIcon.gameObject.GetComponent<UITextureAlpha>();
		if (uITextureAlpha == null)
		{
			uITextureAlpha = _waitringIcon.gameObject.AddComponent<UITextureAlpha>();
		}
		uITextureAlpha.SetAlphaTexture(texture);
		// Everything is hidden and the countdown detached first, so at most one panel shows and
		// only the wedding branch with time left attaches the tick again.
		_enterroom.SetActive(false);
		_createroom.SetActive(false);
		_recheck.SetActive(false);
		_wait.SetActive(false);
		_update.DettachUpdate(RemainRoomTick);
		// For lovers with a pending application, the applicant sees the wait panel and the partner
		// sees the yes/no panel. With appmarriagesn 0, or with a status other than lover or
		// wedding, no panel shows.
		if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_LOVER)
		{
			if (Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn != 0)
			{
				if (Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == RoleManager.Instance.SelfData.ID)
				{
					_wait.SetActive(true);
				}
				else
				{
					_recheck.SetActive(true);
				}
			}
		}
		else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_WEDDING)
		{
			// A married couple gets the enter panel while its room still has time, and the create
			// panel otherwise.
			if (roomRemainTime() > 0)
			{
				_enterroom.SetActive(true);
				_update.AttachUpdate(RemainRoomTick);
			}
			else
			{
				_createroom.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Update callback that shows the hours left, or refreshes once time is up; for a couple still
	/// in wedding status, that refresh swaps the enter panel for the create panel and detaches this
	/// tick.
	/// </summary>
	private void RemainRoomTick(object a)
	{
		uint num = roomRemainTime();
		if (num == 0)
		{
			OnRefresh();
		}
		else
		{
			// Hours are truncated and then incremented: 7200 s shows 3 and 3599 s shows 1, so an
			// exact whole number of hours reads one higher.
			_enterroomtime.text = string.Format(Helper.GetLanguage(2409), (int)num / 3600 + 1);
		}
	}

	private void onBackClick(GameObject a)
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { 1 });
	}

	private void onCreateRoomClick(GameObject a)
	{
		if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != BELROREN.COUPLE_STATUS.COUPLE_STATUS_WEDDING)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2410), 0.5f, null);
			return;
		}
		BELROREN.UIManager.OpenWindow("CreateWeddinRoomWindow", new object[] { BELROREN.ROOMKIND.ROOMKIND_WEDDING });
	}

	private void onEnterRoomClick(GameObject a)
	{
		// Enters the partner's room only when the partner's state is known, the partner is in a
		// room or a game, that room is a wedding or VIP wedding room, and remainsec is positive.
		// Otherwise it asks the server to create a room of the couple's roomkind.
		if (Singleton<LoversTreeMgr>.Instance.coupleState == null || (Singleton<LoversTreeMgr>.Instance.coupleState.status != BELROREN.USER_STATUS.USER_STATUS_INROOM && Singleton<LoversTreeMgr>.Instance.coupleState.status != BELROREN.USER_STATUS.USER_STATUS_GAME) || (Singleton<LoversTreeMgr>.Instance.coupleState.roomkind != BELROREN.ROOMKIND.ROOMKIND_WEDDING && Singleton<LoversTreeMgr>.Instance.coupleState.roomkind != BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING) || Singleton<LoversTreeMgr>.Instance.coupleState.remainsec <= 0)
		{
			BELROREN.CS_PacketRoomCreateReq pkt = new BELROREN.CS_PacketRoomCreateReq
			{
				id1 = BELROREN.PacketID.ROOM_PROTOCOL,
				id2 = BELROREN.PacketID2.ROOM_CREATE,
				roomkind = Singleton<LoversTreeMgr>.Instance.coupleInfo.roomkind
			};
			Singleton<Client>.Instance._tcpClient.Channel.Send(pkt);
		}
		else
		{
			Singleton<LoversTreeMgr>.Instance.EnterRoom(Singleton<LoversTreeMgr>.Instance.coupleState.usersn);
		}
	}

	private void onOKClick(GameObject a)
	{
		BELROREN.CS_PacketCoupleMarriageReplyReq pkt = new BELROREN.CS_PacketCoupleMarriageReplyReq
		{
			id1 = BELROREN.PacketID.SOCIAL_PROTOCOL,
			id2 = BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY,
			accept = true
		};
		Singleton<Client>.Instance._tcpClient.Channel.Send(pkt);
	}

	private void onNOClick(GameObject a)
	{
		BELROREN.CS_PacketCoupleMarriageReplyReq pkt = new BELROREN.CS_PacketCoupleMarriageReplyReq
		{
			id1 = BELROREN.PacketID.SOCIAL_PROTOCOL,
			id2 = BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY,
			accept = false
		};
		Singleton<Client>.Instance._tcpClient.Channel.Send(pkt);
	}

	private void regionMsg()
	{
		// Registered once in the constructor and removed only in Destroy, so changes are still
		// handled while the window is closed.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
	}

	private void unRegionMsg()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
	}

	private void onCoupleChange(object[] b)
	{
		// An empty message or code 0 counts as a general change: lovers with no pending
		// application return to the tree view through the same dispatch as the back button, and
		// any other state repaints this panel.
		if (b.Length == 0 || (int)b[0] == 0)
		{
			if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_LOVER && Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0)
			{
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { 1 });
			}
			else
			{
				OnRefresh();
			}
			return;
		}
		switch ((int)b[0])
		{
		// Code 4 only re-selects the couple avatar and is skipped in the middle of a move; the
		// listed codes and any unlisted code change nothing here.
		case 4:
			if (!_moveHelper.ismove)
			{
				CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
			}
			break;
		case 1:
		case 2:
		case 3:
		case 5:
		case 6:
		case 7:
		case 10:
		case 11:
			break;
		}
	}

	/// <summary>
	/// Counterpart of endMoveWork: a move that is not an entering one clears the avatar selection
	/// when it starts, and an entering move re-selects the couple when it ends.
	/// </summary>
	protected override void beginMoveWork()
	{
		base.beginMoveWork();
		if (!_isenter)
		{
			CoupleAvatar.selectCoupleId(0);
		}
	}

	protected override void endMoveWork()
	{
		base.endMoveWork();
		if (_isenter)
		{
			CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
		}
	}
}
