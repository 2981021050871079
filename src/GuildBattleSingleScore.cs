/*
 * Shows a guild battle score table in one of two modes, chosen by what the window is opened with.
 * Given a battle song-info packet, it splits players into own-guild and other-guild rows and
 * totals their rank scores per song. Given four parallel lists (role data, player ids, scores,
 * counts), it builds one list of rows directly. CalcData fills the row lists, setTableData sizes
 * the scroll table, and setCell draws each row. Rows without a nickname trigger a user-info
 * request, and onUserInfoRes redraws the matching row. Static fields keep the scroll position
 * across reopenings.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using TableView;
using UnityEngine;
using XLua;
[XLua.LuaCallCSharp]
public class GuildBattleSingleScore : UIWindow
{
	/// <summary>
	/// One table row; name, level and head fields come from the packet or from RoleData, and stay
	/// empty when neither supplies them.
	/// </summary>
	private class UserData
	{
		public string nick;

		public int level;

		public int usersn;

		public int icon;

		public string head_url;

		public string head_md5;

		public int viplv;

		public int score;

		/// <summary>
		/// Number of entries counted for this player: occurrences in the song-info packet, or the
		/// supplied count in list mode.
		/// </summary>
		public int battime;
	}

	private UILabel _titlelab;

	private UIButton _minescorebtn;

	private UIButton _otherscorebtn;

	private TableView.TableScrollView<TableView.ElementBase> _table;

	/// <summary>
	/// Selects which row list is shown; only the song-info mode shows the buttons that change it.
	/// </summary>
	private bool _ismine = true;

	/// <summary>
	/// True when the window was opened with a CS_PacketBattleSongInfoRes rather than the four
	/// lists.
	/// </summary>
	private bool _curbatscroe;

	private CS_PacketBattleSongInfoRes _songinfo;

	private List<int> _player = new List<int>();

	private List<RoleData> _roledata = new List<RoleData>();

	private List<int> _score = new List<int>();

	private List<int> _cnt = new List<int>();

	/// <summary>
	/// Own-guild rows in song-info mode, or every row in list mode.
	/// </summary>
	private List<UserData> _userdatas1 = new List<UserData>();

	private List<UserData> _userdatas2 = new List<UserData>();

	/// <summary>
	/// Static, so the flag and position outlive this window instance and are applied on the next
	/// OnOpen.
	/// </summary>
	private static bool holdpos;

	private static TableView.TableScrollView<TableView.ElementBase>.Progress curPos;

	protected override void OnInit()
	{
		base.OnInit();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// Unregisters the same handler that OnInit registered, so closed windows receive no
		// further responses.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		TopUI.Instance.HideAll();
		// Any first parameter that is not a song-info packet selects list mode, which reads four
		// parameters in the order role data, player ids, scores, counts.
		if (pars.Length > 0 && pars[0] is CS_PacketBattleSongInfoRes)
		{
			_songinfo = (pars[0] as CS_PacketBattleSongInfoRes);
			_curbatscroe = true;
		}
		else
		{
			_roledata = (pars[0] as List<RoleData>);
			_player = (pars[1] as List<int>);
			_score = (pars[2] as List<int>);
			_cnt = (pars[3] as List<int>);
			_curbatscroe = false;
		}
		_titlelab = GetChildComponent<UILabel>("mask/center/title");
		_minescorebtn = GetChildComponent<UIButton>("mask/br/Buttonmine");
		UIEventListener.Get(_minescorebtn.gameObject).onClick = onmineScoreClick;
		_otherscorebtn = GetChildComponent<UIButton>("mask/br/Buttonother");
		UIEventListener.Get(_otherscorebtn.gameObject).onClick = onotherScoreClick;
		UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;
		UIEventListener.Get(GetChild("mask/rt/btnbisgz")).onClick = onbsgzClick;
		UIEventListener.Get(GetChild("mask/rt/btnjapm")).onClick = onjzpmClick;
		_table = new TableView.TableScrollView<TableView.ElementBase>(GetChildComponent<UIScrollView>("mask/center/Scroll View"), GetChildComponent<UIWidget>("mask/center/Scroll View/Container"), GetChildComponent<UIWidget>("mask/center/Scroll View/Container/Item"), ChatUpdateHelper.GetInstance(_root));
		_table.setProgressBar(GetChildComponent<UIScrollBar>("mask/center/Scroll Bar"));
		// The title and buttons are set first, then the rows are built, then the table is sized;
		// the saved progress is applied only after the table holds data.
		setUIState();
		CalcData();
		setTableData();
		if (holdpos)
		{
			_table.SetProgress(curPos);
		}
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	private void SendUserInfoReq(int sn)
	{
		CS_PacketUserinfoDetailReq cS_PacketUserinfoDetailReq = new CS_PacketUserinfoDetailReq();
		cS_PacketUserinfoDetailReq.id1 = PacketID.GAME_PROTOCOL;
		cS_PacketUserinfoDetailReq.id2 = PacketID2.GAME_USERINFO_DETAIL;
		cS_PacketUserinfoDetailReq.targetsn = sn;
		Singleton<Client>.Instance._tcpClient.Channel.Send(cS_PacketUserinfoDetailReq);
	}

	private void setUIState()
	{
		_otherscorebtn.gameObject.SetActive(_curbatscroe);
		_minescorebtn.gameObject.SetActive(_curbatscroe);
		if (!_curbatscroe)
		{
			_titlelab.text = Helper.GetLanguage(4312);
		}
		else if (_ismine)
		{
			_titlelab.text = Helper.GetLanguage(4303);
		}
		else
		{
			_titlelab.text = Helper.GetLanguage(4304);
		}
	}

	private void CalcData()
	{
		// Both lists are cleared because CalcData runs again whenever a user-info response adds
		// role data.
		_userdatas1.Clear();
		_userdatas2.Clear();
		if (_curbatscroe)
		{
			foreach (GuildBattleUserSongInfo v in _songinfo.usersonginfo)
			{
				// Entries whose guild id matches the player's own guild go to the first list, and
				// all others go to the second.
				List<UserData> list = (v.guildid != GuildManager.Instance.SelfGuildId) ? _userdatas2 : _userdatas1;
				int num = -1;
				if ((num = list.FindIndex((UserData a) => a.usersn == v.usersn)) == -1)
				{
					UserData userData = new UserData();
					userData.usersn = v.usersn;
					userData.nick = v.nick;
					userData.level = v.level;
					userData.icon = v.icon;
					userData.head_url = v.head_url;
					userData.head_md5 = v.head_md5;
					userData.viplv = v.viplevel;
					// battime counts repeated entries; a player listed three times ends with
					// battime 3.
					userData.battime = 1;
					list.Add(userData);
				}
				else
				{
					list[num].battime++;
				}
			}
			foreach (GuildBattleSongInfo f in _songinfo.songinfo)
			{
				// The rank is the 1-based position in this song's sorted list. A player who did
				// not complete the song still takes a rank but scores 0, so if the second entry
				// completed, it gets GetBattleRankScore(2).
				List<GuildBattleUserSongInfo> sortUserSongInfo = Singleton<GuildBattleMgr>.Instance.GetSortUserSongInfo(_songinfo.usersonginfo, f.id);
				int num2 = 0;
				int num3 = 0;
				foreach (GuildBattleUserSongInfo m in sortUserSongInfo)
				{
					int num4 = ++num2;
					num3 = (m.iscomplete ? Singleton<GuildBattleMgr>.Instance.GetBattleRankScore(num4) : 0);
					int num5 = -1;
					// The own-guild list is searched first; a user found in neither list adds no
					// score.
					if ((num5 = _userdatas1.FindIndex((UserData a) => a.usersn == m.usersn)) != -1)
					{
						_userdatas1[num5].score += num3;
					}
					else if ((num5 = _userdatas2.FindIndex((UserData a) => a.usersn == m.usersn)) != -1)
					{
						_userdatas2[num5].score += num3;
					}
				}
			}
		}
		else
		{
			// The lists are read by the same index, so _score and _cnt must be at least as long as
			// _player.
			for (int num6 = 0; num6 < _player.Count; num6++)
			{
				UserData dat = new UserData();
				dat.usersn = _player[num6];
				dat.score = _score[num6];
				dat.battime = _cnt[num6];
				// Without matching role data, nick stays null, and setCell will then request that
				// user's details.
				RoleData roleData = _roledata.Find((RoleData a) => a.ID == dat.usersn);
				if (roleData != null)
				{
					dat.nick = roleData.Name;
					dat.icon = roleData.HeadIcon;
					dat.level = roleData.Level;
					dat.viplv = roleData.VIPLevel;
					dat.head_url = roleData.HeadIconUrl;
					dat.head_md5 = roleData.HeadIconMd5;
				}
				_userdatas1.Add(dat);
			}
		}
	}

	private void setTableData()
	{
		if (_ismine)
		{
			_table.setData(_userdatas1.Count, new Action<TableView.ElementBase>(setCell));
		}
		else
		{
			_table.setData(_userdatas2.Count, new Action<TableView.ElementBase>(setCell));
		}
	}

	private void setCell(TableView.ElementBase cell)
	{
		GameObject go = Helper.GetGo(cell.root, "1");
		GameObject go2 = Helper.GetGo(cell.root, "2");
		GameObject go3 = Helper.GetGo(cell.root, "3");
		UILabel element = Helper.GetElement<UILabel>(cell.root, "rank");
		UITexture element2 = Helper.GetElement<UITexture>(cell.root, "SpriteGendergong/TextureIcon");
		UILabel element3 = Helper.GetElement<UILabel>(cell.root, "SpriteGendergong/LabelLevel");
		UILabel element4 = Helper.GetElement<UILabel>(cell.root, "name");
		UILabel element5 = Helper.GetElement<UILabel>(cell.root, "num");
		UILabel element6 = Helper.GetElement<UILabel>(cell.root, "time");
		UISprite element7 = Helper.GetElement<UISprite>(cell.root, "bg1");
		List<UserData> tmp;
		if (!_ismine)
		{
			tmp = _userdatas2;
		}
		else
		{
			tmp = _userdatas1;
		}
		// Slots 0 to 2 show their medal object instead of a number; from slot 3 the label shows
		// slot + 1, so slot 3 reads "4".
		go.transform.localScale = ((cell.slot != 0) ? Vector3.zero : Vector3.one);
		go2.transform.localScale = ((cell.slot != 1) ? Vector3.zero : Vector3.one);
		go3.transform.localScale = ((cell.slot != 2) ? Vector3.zero : Vector3.one);
		element.text = ((cell.slot > 2) ? (cell.slot + 1).ToString() : string.Empty);
		RoleData.GetHeadIcon(tmp[cell.slot].usersn, element2, tmp[cell.slot].icon, tmp[cell.slot].head_url, tmp[cell.slot].head_md5);
		element3.text = $"Lv.{tmp[cell.slot].level}";
		element4.text = tmp[cell.slot].nick;
		element5.text = tmp[cell.slot].score.ToString();
		element6.text = tmp[cell.slot].battime.ToString();
		// The highlight background is shown only on the local player's own row.
		element7.gameObject.SetActive(tmp[cell.slot].usersn == RoleManager.Instance.SelfData.ID);
		// The response is handled by onUserInfoRes, which fills the row in once the id is one of
		// _player.
		if (string.IsNullOrEmpty(tmp[cell.slot].nick))
		{
			SendUserInfoReq(tmp[cell.slot].usersn);
		}
		// The handler captures tmp when the cell is drawn, but reads cell.slot only when clicked,
		// so it follows the slot the cell holds at that time.
		UIEventListener.Get(cell.root).onClick = delegate
		{
			// Clicking your own row opens no menu.
			if (tmp[cell.slot].usersn != RoleManager.Instance.SelfData.ID)
			{
				GameObject gameObject = cell.root.gameObject;
				Vector2 result;
				if (Helper.TryGetClickButtonPosition(gameObject, out result))
				{
					int sn = tmp[cell.slot].usersn;
					List<MenuButton> list = new List<MenuButton>();
					// Add-friend is offered only when the target is neither a friend nor
					// blacklisted; the view option is always offered.
					if (!SocialSystemMgr.Ins.IsFriend(sn) && !SocialSystemMgr.Ins.IsBlack(sn))
					{
						MenuButton item = new MenuButton(Helper.GetLanguage(4118), delegate
						{
							OnAddFriendClick(null, sn);
						});
						list.Add(item);
					}
					MenuButton item2 = new MenuButton(Helper.GetLanguage(4120), delegate
					{
						OnGoLookClick(null, sn);
					});
					list.Add(item2);
					UIManager.OpenWindow("PopupMenuWindow", new object[2]
					{
						result,
						list
					});
				}
			}
		};
	}

	private void OnAddFriendClick(object _ob, int sn)
	{
		SocialSystemMgr.Ins.AddFriend(sn);
	}

	private void OnGoLookClick(object _ob, int sn)
	{
		// The scroll position is saved before leaving, so the next OnOpen of this window restores
		// it.
		holdpos = true;
		curPos = _table.GetProgress();
		SocialSystemMgr.Ins.GoLookPlayer(sn);
	}

	private void onBackClick(GameObject a)
	{
		// Leaving with Back clears the flag, so the next open starts at the default position.
		holdpos = false;
		UIManager.ReturnOpenWindow();
	}

	private void onbsgzClick(GameObject a)
	{
		UIManager.OpenWindow("GuildBattleRuleWindow", Helper.GetLanguage(4250), Helper.GetLanguage(4251));
	}

	private void onjzpmClick(GameObject a)
	{
		// Sets the flag without storing a new position, so the next open restores whatever curPos
		// last held.
		holdpos = true;
		Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
	}

	private void onmineScoreClick(GameObject a)
	{
		// Switching tabs only changes which list is displayed; the rows are not recomputed.
		_ismine = true;
		setUIState();
		setTableData();
	}

	private void onotherScoreClick(GameObject a)
	{
		_ismine = false;
		setUIState();
		setTableData();
	}

	private void onUserInfoRes(MemoryStream ms)
	{
		CS_PacketUserinfoDetailRes cS_PacketUserinfoDetailRes = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
		RoleData roleData = new RoleData();
		roleData.UpdateData(cS_PacketUserinfoDetailRes);
		// Accepts only ids present in _player, which only list mode fills, and ignores an id that
		// already has role data, so repeated responses change nothing.
		if (_player.Contains(roleData.ID) && _roledata.Find((RoleData a) => a.ID == roleData.ID) == null)
		{
			_roledata.Add(roleData);
			CalcData();
			List<TableView.ElementBase> allElement = _table.GetAllElement();
			List<UserData> tmp;
			if (!_ismine)
			{
				tmp = _userdatas2;
			}
			else
			{
				tmp = _userdatas1;
			}
			// Each pass searches the whole element list for the row showing this id and refreshes
			// it.
			foreach (TableView.ElementBase element in allElement)
			{
				TableView.ElementBase elementBase = allElement.Find((TableView.ElementBase n) => tmp[n.slot].usersn == roleData.ID);
				if (elementBase != null)
				{
					elementBase.update();
				}
			}
		}
	}
}
