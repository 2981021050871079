/*
 * Shows a popup with another user's profile, fetched from the server by user sn. OnInit registers
 * packet handlers, and OnOpen binds the widgets, sends the detail request, starts a 10-second
 * timeout and hides the panel until data arrives. onUserInfoRes accepts the first response for the
 * target sn, reveals the panel and fills every label from it. If no response has arrived when the
 * timer fires, a tip is shown and the window closes. The follow and unfollow buttons send requests
 * and adjust the shown fan count locally.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.IO;
using UnityEngine;

public class PersonalBriefWindow : UIWindow
{
	/// <summary>
	/// Follow button, shown only when the target is not the local user, not blacklisted and not
	/// already a friend.
	/// </summary>
	private UIButton _attentionButton;

	private UIButton _unattentionButton;

	private UILabel _nameLabel;

	private UILabel _cityLabel;

	private UILabel _birthdayLabel;

	private UILabel _constellLabel;

	private UILabel _nocoupleLabel;

	private UILabel _couplenameLabel;

	private UILabel _levelLabel;

	private UILabel _renqiLabel;

	private UILabel _meiliLabel;

	private UILabel _caifuLabel;

	private UILabel _tipLabel;

	private UITexture _headIconTex;

	/// <summary>
	/// Sn of the user being viewed, taken from the first open parameter and compared with both the
	/// response's usersn and the local user's ID.
	/// </summary>
	private int _sn;

	/// <summary>
	/// Stays null until a matching response arrives; the timeout and the response handler both test
	/// it for null.
	/// </summary>
	private CS_PacketUserinfoDetailRes _info;

	protected override void OnInit()
	{
		base.OnInit();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(this.onUserInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, new HandleMsgCallback(this.onFriendRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, new HandleMsgCallback(this.onFriendRes));
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, new HandleMsgCallback(this.onUserInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_ADD, new HandleMsgCallback(this.onFriendRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_DEL, new HandleMsgCallback(this.onFriendRes));
	}

	/// <summary>
	/// Widgets must be looked up before sendMsg and setAttentionType run, because both the response
	/// handler and the button setup use these fields.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		// The first parameter must be a boxed int, or the cast throws; with no parameters the
		// previous sn is kept.
		if (pars.Length > 0)
		{
			this._sn = (int)pars[0];
		}
		this._attentionButton = base.GetChildComponent<UIButton>("mask/ButtonAttention");
		UIEventListener.Get(this._attentionButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.AddFriend);
		this._unattentionButton = base.GetChildComponent<UIButton>("mask/ButtonUnAttention");
		UIEventListener.Get(this._unattentionButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.DelFriend);
		UIEventListener.Get(base.GetChild("mask/ButtonClose")).onClick = new UIEventListener.VoidDelegate(this.onCloseClick);
		this._nameLabel = base.GetChildComponent<UILabel>("mask/LabelName");
		this._cityLabel = base.GetChildComponent<UILabel>("mask/LabelCity");
		this._birthdayLabel = base.GetChildComponent<UILabel>("mask/LabelBirthday");
		this._constellLabel = base.GetChildComponent<UILabel>("mask/LabelConstell");
		this._nocoupleLabel = base.GetChildComponent<UILabel>("mask/LabelNoCouple");
		this._couplenameLabel = base.GetChildComponent<UILabel>("mask/LabelCoupleName");
		this._levelLabel = base.GetChildComponent<UILabel>("mask/LabelLevel");
		this._renqiLabel = base.GetChildComponent<UILabel>("mask/Labelrenqi");
		this._meiliLabel = base.GetChildComponent<UILabel>("mask/Labelmeili");
		this._caifuLabel = base.GetChildComponent<UILabel>("mask/Labelcaifu");
		this._tipLabel = base.GetChildComponent<UILabel>("mask/LabelTip");
		this._headIconTex = base.GetChildComponent<UITexture>("mask/TextureHeadIcon");
		this.sendMsg();
		// Gives the server 10 seconds to answer before onMsgTimeOut closes the window.
		Singleton<TimerManager>.Instance.AddTimer(10f, new TimerFinish(this.onMsgTimeOut), new object[0]);
		// The panel is made invisible rather than closed, so the window stays open while the
		// request is pending.
		this.setShow(false);
		this.setAttentionType();
	}

	/// <summary>
	/// Both buttons are hidden for the local user and for blacklisted users; otherwise exactly one
	/// is shown, depending on friendship.
	/// </summary>
	private void setAttentionType()
	{
		if (this._sn == RoleManager.Instance.SelfData.ID)
		{
			this._attentionButton.gameObject.SetActive(false);
			this._unattentionButton.gameObject.SetActive(false);
		}
		else if (SocialSystemMgr.Ins.IsBlack(this._sn))
		{
			this._attentionButton.gameObject.SetActive(false);
			this._unattentionButton.gameObject.SetActive(false);
		}
		else if (SocialSystemMgr.Ins.IsFriend(this._sn))
		{
			this._attentionButton.gameObject.SetActive(false);
			this._unattentionButton.gameObject.SetActive(true);
		}
		else
		{
			this._attentionButton.gameObject.SetActive(true);
			this._unattentionButton.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// After sending the request the buttons flip and the shown fan count rises by one, e.g. 5
	/// becomes 6; this reads _info, so it assumes the profile has loaded.
	/// </summary>
	private void AddFriend(GameObject go)
	{
		SocialSystemMgr.Ins.SendAddFriendtReq(this._sn);
		this._attentionButton.gameObject.SetActive(false);
		this._unattentionButton.gameObject.SetActive(true);
		this._info.baseinfo.myfan_cnt++;
		base.GetChildComponent<UILabel>("mask/other/LabelFansNum").text = this._info.baseinfo.myfan_cnt.ToString();
	}

	/// <summary>
	/// Mirror of AddFriend: the count drops by one, e.g. 6 becomes 5.
	/// </summary>
	private void DelFriend(GameObject go)
	{
		SocialSystemMgr.Ins.SendDelFriendtReq(this._sn);
		this._attentionButton.gameObject.SetActive(true);
		this._unattentionButton.gameObject.SetActive(false);
		this._info.baseinfo.myfan_cnt--;
		base.GetChildComponent<UILabel>("mask/other/LabelFansNum").text = this._info.baseinfo.myfan_cnt.ToString();
	}

	/// <summary>
	/// If data has already arrived the timer does nothing; otherwise language text 9108 is shown
	/// for 0.5 seconds and the window closes.
	/// </summary>
	private void onMsgTimeOut(params object[] args)
	{
		if (this._info == null)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9108), 0.5f, null);
			this.onCloseClick(null);
		}
	}

	protected override void OnClose()
	{
		// Removing the timer on close keeps a later timeout from acting on a closed window.
		Singleton<TimerManager>.Instance.DelTimer(new TimerFinish(this.onMsgTimeOut));
		base.OnClose();
	}

	private void sendMsg()
	{
		CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
		req.id1 = PacketID.GAME_PROTOCOL;
		req.id2 = PacketID2.GAME_USERINFO_DETAIL;
		req.targetsn = this._sn;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(req);
	}

	private void setShow(bool show)
	{
		this._root.GetComponent<UIPanel>().alpha = (float)((!show) ? 0 : 1);
	}

	private void onCloseClick(GameObject go)
	{
		UIManager.CloseWindow(this._configData.winName, true);
	}

	/// <summary>
	/// The handler receives every detail response, so responses for other users, and any after the
	/// first accepted one, are ignored.
	/// </summary>
	private void onUserInfoRes(MemoryStream ms)
	{
		CS_PacketUserinfoDetailRes res = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
		if (res.baseinfo.usersn == this._sn && this._info == null)
		{
			this._info = res;
			this.setShow(true);
			RoleData.GetHeadIcon(this._sn, this._headIconTex, this._info.baseinfo.icon, this._info.baseinfo.headurl, this._info.baseinfo.headmd5);
			this._nameLabel.text = this._info.baseinfo.nick;
			this._cityLabel.text = this._info.baseinfo.location;
			// The birthday is a day count from 1970-01-01, so 365 gives 1971-01-01.
			TimeSpan timeSpan = new TimeSpan(this._info.baseinfo.birthday, 0, 0, 0);
			DateTime dateTime = new DateTime(1970, 1, 1) + timeSpan;
			this._birthdayLabel.text = dateTime.ToString("yyyy-MM-dd");
			// The constellation index is clamped to 1..12 before the table lookup, so 0 becomes 1
			// and 15 becomes 12.
			int constell = Math.Min(this._info.baseinfo.costellation, 12);
			constell = Math.Max(constell, 1);
			this._constellLabel.text = Singleton<DataManager>.Instance._constellDatas.GetUnit(constell, true).name;
			// A missing coupleinfo or a coupleid of 0 both count as having no couple.
			if (this._info.baseinfo.coupleinfo == null || this._info.baseinfo.coupleinfo.coupleid == 0)
			{
				this._nocoupleLabel.gameObject.SetActive(true);
				this._couplenameLabel.gameObject.SetActive(false);
			}
			else
			{
				this._nocoupleLabel.gameObject.SetActive(false);
				this._couplenameLabel.gameObject.SetActive(true);
				this._couplenameLabel.text = this._info.baseinfo.coupleinfo.couplenick;
			}
			this._levelLabel.text = "Lv:" + this._info.baseinfo.level.ToString();
			this._renqiLabel.text = "Lv:" + this._info.baseinfo.popularlevel.ToString();
			this._meiliLabel.text = "Lv:" + this._info.baseinfo.charmlevel.ToString();
			this._caifuLabel.text = "Lv:" + this._info.baseinfo.consumelevel.ToString();
			// An empty or null signature falls back to language text 2492.
			if (string.IsNullOrEmpty(this._info.baseinfo.sign))
			{
				this._tipLabel.text = Helper.GetLanguage(2492);
			}
			else
			{
				this._tipLabel.text = this._info.baseinfo.sign;
			}
			// Fan count label, which AddFriend and DelFriend also rewrite.
			base.GetChildComponent<UILabel>("mask/other/LabelFansNum").text = this._info.baseinfo.myfan_cnt.ToString();
		}
	}

	private void onFriendRes(MemoryStream ms)
	{
	}
}
