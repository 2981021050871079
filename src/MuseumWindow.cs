/*
 * Runs the museum window, a tabbed list of uploaded song and dance recordings with ranking, news,
 * personal and search views. A tab and its page column are folded into one code (tab × 1000 +
 * column), which maps both ways to a server media type and mode. Each code owns one
 * AdditiveMediaBag that sends paged GetMediaInfo requests and takes the matching responses.
 * Personal lists merge server entries with replay files found in the local museum directory,
 * matched by case-insensitive MD5. Upload and delete completions from MuseumMgr update every copy
 * of an entry, the public lists and the quota message, while the last tab, page and scroll
 * position are static so they survive closing and reopening the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// A window whose cell buttons report back through the public On*Click and UpdateCell methods, each
/// taking the cell and its row slot; the slot indexes the list chosen by the current tab code.
/// </summary>
public class MuseumWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
	/// <summary>
	/// The five tab toggles; OnSwitchClick checks them in the order song, dance, news, video,
	/// search and takes the first one that is on.
	/// </summary>
	private UIToggle SongToggle;

	private UIToggle DanceToggle;

	private UIToggle NewsToggle;

	/// <summary>
	/// Selects TabState.Mine in OnSwitchClick, the personal tab.
	/// </summary>
	private UIToggle VideoToggle;

	private UIToggle SearchToggle;

	/// <summary>
	/// Opens the MuseumSearch window; OnSwitchClick shows it on every tab except Mine.
	/// </summary>
	private UIButton SearchButton;

	/// <summary>
	/// Enters manage mode on the Mine tab; ManaOKButton leaves it, and the two handlers keep only
	/// one of the pair visible.
	/// </summary>
	private UIButton ManaButton;

	private UIButton ManaOKButton;

	private UILabel UpdateTipLabel;

	private UIButton BackButtonp;

	/// <summary>
	/// Page selector inside a tab; its cursel is the column part of the tab code and is saved into
	/// curPage.
	/// </summary>
	private MuseumPageCtrl PageCtrl;

	/// <summary>
	/// Holds the per-frame callbacks added by AttachUpdate; it is created in OnOpen and destroyed
	/// in OnClose, so AttachUpdate relies on it existing in that span.
	/// </summary>
	private ChatInfo.UpdateHelp updateHelp;

	/// <summary>
	/// Virtual list that shows the rows of whichever bag the current tab code selects; ReflashUI
	/// only passes it a row count and the window.
	/// </summary>
	private TableView.TableScrollView<ElementMuseumBase> tableScrollView;

	/// <summary>
	/// Static, so the active tab survives closing the window; None means no tab applied yet, which
	/// OnSwitchClick treats as a fresh open and uses to restore curPage and curPos.
	/// </summary>
	private static MuseumWindow.TabState curTabState = MuseumWindow.TabState.None;

	/// <summary>
	/// Static last page column, written in OnPageCallBack and cleared by OnBackClick.
	/// </summary>
	private static int curPage;

	/// <summary>
	/// Static scroll position stored in OnClose and reapplied after the first tab switch of a
	/// reopen.
	/// </summary>
	private static TableView.TableScrollView<ElementMuseumBase>.Progress curPos;

	private int curselidx;

	/// <summary>
	/// Manage mode for the Mine tab; while true setMineCell shows delete buttons instead of play
	/// buttons, and OnSwitchClick clears it on entering Mine.
	/// </summary>
	private bool managerflag;

	/// <summary>
	/// Public lists, one per tab code: KSong columns 0 and 1, Dance columns 0 and 1, News columns 0
	/// to 2; each sorts with SortWebDataRank and pages through its own send method.
	/// </summary>
	private AdditiveMediaBag<BELROREN.MEDIA_INFO> ksongAllList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> ksongFriendList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> danceAllList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> danceFriendList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> newsKsongList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> newsDanceList;

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> newsFriendList;

	/// <summary>
	/// Personal lists for Mine columns 0 (all), 1 (KTV) and 2 (dance); their MyMedia_Info wrappers
	/// may carry server info, a local replay or both, and with no comparison they are sorted by
	/// SortLocalDataRank instead.
	/// </summary>
	private AdditiveMediaBag<MyMedia_Info> mineAllList;

	private AdditiveMediaBag<MyMedia_Info> mineKsongList;

	private AdditiveMediaBag<MyMedia_Info> mineDanceList;

	private List<BELROREN.MEDIA_INFO> searchList;

	/// <summary>
	/// The public bag whose contents were replaced by a search result; it is reset and cleared on
	/// every tab or page change.
	/// </summary>
	private AdditiveMediaBag<BELROREN.MEDIA_INFO> searchprab;

	/// <summary>
	/// The current user's replay files found in the museum directory, rebuilt by the parameterless
	/// LoadLocalRecord.
	/// </summary>
	private List<LocalRecord> localRecords;

	/// <summary>
	/// Counts calls of updatetick, which OnOpen attaches as a per-frame callback.
	/// </summary>
	private int _updatetick;

	/// <summary>
	/// Makes CheckDownTip run at most once per window instance.
	/// </summary>
	private bool oncechecktip;

	public MuseumWindow()
	{
	}

	/// <summary>
	/// Registers the media-info and search response handlers and the local search message, and
	/// hooks MuseumMgr upload and delete completions; OnDestroy removes each again using delegates
	/// built from the same methods.
	/// </summary>
	protected override void OnInit()
	{
		base.OnInit();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIAINFO_GET, new BELROREN.HandleMsgCallback(this.onMediaInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_SEARCH, new BELROREN.HandleMsgCallback(this.OnSearchRes));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Museum, MsgAction.MA_Search, new ClinetMessage(this.onSearchReq));
		Singleton<MuseumMgr>.Instance.FileUpFinish = new Action<UpMediaFileInfo>(this.OnFileUpFinish);
		Singleton<MuseumMgr>.Instance.FileDelFinish = new Action<DelMediaFileInfo>(this.OnFileDelFinish);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIAINFO_GET, new BELROREN.HandleMsgCallback(this.onMediaInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_SEARCH, new BELROREN.HandleMsgCallback(this.OnSearchRes));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Museum, MsgAction.MA_Search, new ClinetMessage(this.onSearchReq));
		Singleton<MuseumMgr>.Instance.FileUpFinish = null;
		Singleton<MuseumMgr>.Instance.FileDelFinish = null;
		// MuseumMgr state and the texture cache are cleared only when the window is destroyed, not
		// when it closes.
		Singleton<MuseumMgr>.Instance.Clear();
		Singleton<LocalTextureCache>.Instance.CleanAllImage();
	}

	protected override void OnOpen(params object[] pars)
	{
		// dataInit and the new updateHelp come first because the list requests and AttachUpdate
		// below read them.
		this.dataInit();
		this.updateHelp = new ChatInfo.UpdateHelp();
		base.OnOpen(pars);
		TopUI.Instance.Show(new TopName[]
		{
			TopName.Riches
		});
		this.SongToggle = this.GetChildComponent<UIToggle>("Container/Center/tab/ToggleKtv");
		this.DanceToggle = this.GetChildComponent<UIToggle>("Container/Center/tab/ToggleDance");
		this.NewsToggle = this.GetChildComponent<UIToggle>("Container/Center/tab/ToggleNear");
		this.VideoToggle = this.GetChildComponent<UIToggle>("Container/Center/tab/ToggleMine");
		this.SearchToggle = this.GetChildComponent<UIToggle>("Container/Center/tab/ToggleSearch");
		EventDelegate.Add(this.SongToggle.onChange, new EventDelegate.Callback(this.OnSwitchClick));
		EventDelegate.Add(this.DanceToggle.onChange, new EventDelegate.Callback(this.OnSwitchClick));
		EventDelegate.Add(this.NewsToggle.onChange, new EventDelegate.Callback(this.OnSwitchClick));
		EventDelegate.Add(this.VideoToggle.onChange, new EventDelegate.Callback(this.OnSwitchClick));
		EventDelegate.Add(this.SearchToggle.onChange, new EventDelegate.Callback(this.OnSwitchClick));
		this.SearchButton = this.GetChildComponent<UIButton>("Container/Center/ButtonSearch");
		UIEventListener.Get(this.SearchButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnSearchClick);
		this.ManaButton = this.GetChildComponent<UIButton>("Container/Center/ButtonMana");
		UIEventListener.Get(this.ManaButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnManaClick);
		this.ManaOKButton = this.GetChildComponent<UIButton>("Container/Center/ButtonManaOK");
		UIEventListener.Get(this.ManaOKButton.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnManaOKClick);
		this.UpdateTipLabel = this.GetChildComponent<UILabel>("Container/Center/LabelTip");
		this.BackButtonp = this.GetChildComponent<UIButton>("Container/TopLeft/TitleArea/ButtonClose");
		UIEventListener.Get(this.BackButtonp.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnBackClick);
		this.tableScrollView = new TableView.TableScrollView<ElementMuseumBase>(this.GetChildComponent<UIScrollView>("Container/Center/Board/Scroll View"), this.GetChildComponent<UIWidget>("Container/Center/Board/Scroll View/Container"), this.GetChildComponent<UIWidget>("Container/Center/Board/Scroll View/Container/Element"), this);
		this.tableScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Container/Center/Board/Scroll Bar"));
		this.PageCtrl = new MuseumPageCtrl();
		this.PageCtrl.Init(new GameObject[]
		{
			this.GetChild("Container/Center/title/Toggle1"),
			this.GetChild("Container/Center/title/Toggle2"),
			this.GetChild("Container/Center/title/Toggle3")
		});
		this.PageCtrl.setCallBack(new MethodCallback2(this.OnPageCallBack));
		// Reads local replay files first and then merges them into the all, KTV and dance personal
		// lists, so local-only entries exist before any server page arrives.
		this.LoadLocalRecord();
		this.LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_VIDEO);
		this.LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_KTV);
		this.LoadLocalRecord(BELROREN.MEDIA_TYPE.MEDIA_DANCE);
		// Reports uploads that finished while this window did not exist.
		this.CheckDownTip();
		// Hides the main camera while the window is open; OnClose dispatches the matching false.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[]
		{
			true
		});
		// Reaching the bottom of the list asks the current bag for its next page through
		// BoardEnterBottom.
		this.tableScrollView.enterbottomdownEvent = new MethodCallback1(this.BoardEnterBottom);
		this.AttachUpdate(new MethodCallback2(this.updatetick));
		// The full personal list is requested on every open because GetMineUplimit counts uploads
		// from mineAllList whatever tab is shown.
		this.mineAllList.SendMsg();
		// Restores the saved tab by turning on only its toggle; a curTabState of None leaves the
		// toggles as they are.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.KSong)
		{
			this.SongToggle.value = true;
			this.DanceToggle.value = false;
			this.NewsToggle.value = false;
			this.VideoToggle.value = false;
			this.SearchToggle.value = false;
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Dance)
		{
			this.SongToggle.value = false;
			this.DanceToggle.value = true;
			this.NewsToggle.value = false;
			this.VideoToggle.value = false;
			this.SearchToggle.value = false;
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.News)
		{
			this.SongToggle.value = false;
			this.DanceToggle.value = false;
			this.NewsToggle.value = true;
			this.VideoToggle.value = false;
			this.SearchToggle.value = false;
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			this.SongToggle.value = false;
			this.DanceToggle.value = false;
			this.NewsToggle.value = false;
			this.VideoToggle.value = true;
			this.SearchToggle.value = false;
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Search)
		{
			this.SongToggle.value = false;
			this.DanceToggle.value = false;
			this.NewsToggle.value = false;
			this.VideoToggle.value = false;
			this.SearchToggle.value = true;
		}
		// Forcing None makes the following OnSwitchClick see a change even when the restored tab
		// equals the saved one, so it runs the full switch and restores curPage and curPos.
		MuseumWindow.curTabState = MuseumWindow.TabState.None;
		this.OnSwitchClick();
	}

	private void dataInit()
	{
		// Creates a fresh bag per tab code, each wired to the send method for that code; the
		// personal bags get a null comparison.
		this.ksongAllList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.sendksongallmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.ksongFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.sendksongfriendmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.danceAllList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.senddanceallmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.danceFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.senddancefriendmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.newsKsongList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.sendnewsksongmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.newsDanceList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.sendnewsdancemsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.newsFriendList = new AdditiveMediaBag<BELROREN.MEDIA_INFO>(new Action<int>(this.sendnewsfriendmsg), new Comparison<BELROREN.MEDIA_INFO>(this.SortWebDataRank));
		this.mineAllList = new AdditiveMediaBag<MyMedia_Info>(new Action<int>(this.sendmineallmsg), null);
		this.mineKsongList = new AdditiveMediaBag<MyMedia_Info>(new Action<int>(this.sendmineksongmsg), null);
		this.mineDanceList = new AdditiveMediaBag<MyMedia_Info>(new Action<int>(this.sendminedancemsg), null);
		this.searchList = new List<BELROREN.MEDIA_INFO>();
		this.searchprab = null;
		this.localRecords = new List<LocalRecord>();
	}

	protected override void OnClose()
	{
		// Saves the scroll position into the static curPos before updateHelp is destroyed.
		MuseumWindow.curPos = this.tableScrollView.GetProgress();
		this.updateHelp.Destroy();
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[]
		{
			false
		});
		base.OnClose();
	}

	/// <summary>
	/// Per-frame counter callback; it only increments _updatetick.
	/// </summary>
	private void updatetick(object a)
	{
		this._updatetick++;
	}

	protected override bool OnUpdate(float time)
	{
		// Forwards the frame to updateHelp, which runs the attached callbacks such as UpdateBar.
		return this.updateHelp.OnUpdate(time);
	}

	private bool SendMessage()
	{
		// Asks the bag for the current tab code to send its next request; a public bag is tried
		// first, and a personal bag is used only when the code decodes to Mine. The result is the
		// bag's SendMsg return value, or false when no bag matches.
		AdditiveMediaBag<BELROREN.MEDIA_INFO> findTargetList = this.getFindTargetList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		if (findTargetList != null)
		{
			return findTargetList.SendMsg();
		}
		AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		return findMineList != null && findMineList.SendMsg();
	}

	private void OnSwitchClick()
	{
		// Takes the first toggle that is on; with no toggle on the method does nothing.
		MuseumWindow.TabState tabState = MuseumWindow.TabState.None;
		if (this.SongToggle.value)
		{
			tabState = MuseumWindow.TabState.KSong;
		}
		else if (this.DanceToggle.value)
		{
			tabState = MuseumWindow.TabState.Dance;
		}
		else if (this.NewsToggle.value)
		{
			tabState = MuseumWindow.TabState.News;
		}
		else if (this.VideoToggle.value)
		{
			tabState = MuseumWindow.TabState.Mine;
		}
		else if (this.SearchToggle.value)
		{
			tabState = MuseumWindow.TabState.Search;
		}
		if (tabState == MuseumWindow.TabState.None)
		{
			return;
		}
		// All work happens only on a real tab change; tabState2 keeps the old tab so a reopen
		// (None) can be told apart from a user switch.
		if (tabState != MuseumWindow.curTabState)
		{
			MuseumWindow.TabState tabState2 = MuseumWindow.curTabState;
			this.curselidx = 0;
			MuseumWindow.curTabState = tabState;
			// Drops any search result held in a bag so that bag no longer shows it.
			if (this.searchprab != null)
			{
				this.searchprab.reset();
				this.searchprab = null;
			}
			// Page labels per tab: two for KSong and Dance, three for News and Mine, none for
			// Search; the count matches the columns that Num2MediaType and Num2MediaMode decode
			// for each tab.
			if (MuseumWindow.curTabState == MuseumWindow.TabState.KSong)
			{
				this.PageCtrl.setString(new string[]
				{
					Helper.GetLanguage(103),
					Helper.GetLanguage(18)
				});
				this.PageCtrl.setDefault(0);
			}
			else if (MuseumWindow.curTabState == MuseumWindow.TabState.Dance)
			{
				this.PageCtrl.setString(new string[]
				{
					Helper.GetLanguage(103),
					Helper.GetLanguage(18)
				});
				this.PageCtrl.setDefault(0);
			}
			else if (MuseumWindow.curTabState == MuseumWindow.TabState.News)
			{
				this.PageCtrl.setString(new string[]
				{
					Helper.GetLanguage(8050),
					Helper.GetLanguage(8095),
					Helper.GetLanguage(18)
				});
				this.PageCtrl.setDefault(0);
			}
			else if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
			{
				this.PageCtrl.setString(new string[]
				{
					Helper.GetLanguage(103),
					Helper.GetLanguage(8050),
					Helper.GetLanguage(8095)
				});
				this.PageCtrl.setDefault(0);
			}
			else
			{
				this.PageCtrl.setString(new string[0]);
				this.PageCtrl.setDefault(0);
			}
			// After a reopen the saved page wins; a user switch always starts at page 0.
			if (tabState2 == MuseumWindow.TabState.None)
			{
				this.PageCtrl.setDefault(MuseumWindow.curPage);
			}
			else
			{
				this.PageCtrl.setDefault(0);
			}
			// Requests data for the new tab and page before the rows are rebuilt; ReflashUI shows
			// whatever the bag already holds.
			this.SendMessage();
			// Mine shows the manage button and always starts outside manage mode; the other tabs
			// show the search button.
			if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
			{
				this.ManaButton.gameObject.SetActive(true);
				this.ManaOKButton.gameObject.SetActive(false);
				this.SearchButton.gameObject.SetActive(false);
				this.managerflag = false;
			}
			else
			{
				this.ManaButton.gameObject.SetActive(false);
				this.ManaOKButton.gameObject.SetActive(false);
				this.SearchButton.gameObject.SetActive(true);
			}
			if (MuseumWindow.curTabState == MuseumWindow.TabState.News)
			{
				this.UpdateTipLabel.text = Helper.GetLanguage(9094);
			}
			else if (MuseumWindow.curTabState == MuseumWindow.TabState.Search)
			{
				this.UpdateTipLabel.text = string.Empty;
			}
			else if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
			{
				this.UpdateTipLabel.text = string.Empty;
			}
			else
			{
				this.UpdateTipLabel.text = Helper.GetLanguage(9095);
			}
			this.ReflashUI();
			// UpdateBar only serves Mine cells, so it is detached on any other tab.
			if (MuseumWindow.curTabState != MuseumWindow.TabState.Mine)
			{
				this.DettachUpdate(new MethodCallback2(this.UpdateBar));
			}
			// Restores the scroll only on a reopen, after ReflashUI has set the row count.
			if (tabState2 == MuseumWindow.TabState.None && MuseumWindow.curPos != null)
			{
				this.tableScrollView.SetProgress(MuseumWindow.curPos);
			}
		}
	}

	/// <summary>
	/// Saves the page, drops any search result and rebuilds the rows from the bag for the new tab
	/// code; it sends no request itself, so an empty bag fills only after a bottom reach or a tab
	/// switch.
	/// </summary>
	private void OnPageCallBack(object a)
	{
		MuseumWindow.curPage = this.PageCtrl.cursel;
		if (this.searchprab != null)
		{
			this.searchprab.reset();
			this.searchprab = null;
		}
		this.ReflashUI();
	}

	/// <summary>
	/// Turns manage mode on and redraws the rows while keeping the scroll position.
	/// </summary>
	private void OnManaClick(GameObject a)
	{
		this.managerflag = true;
		this.ManaButton.gameObject.SetActive(false);
		this.ManaOKButton.gameObject.SetActive(true);
		TableView.TableScrollView<ElementMuseumBase>.Progress progress = this.tableScrollView.GetProgress();
		this.ReflashUI();
		this.tableScrollView.SetProgress(progress);
	}

	/// <summary>
	/// Leaves manage mode, the reverse of OnManaClick, again keeping the scroll position.
	/// </summary>
	private void OnManaOKClick(GameObject a)
	{
		this.managerflag = false;
		this.ManaButton.gameObject.SetActive(true);
		this.ManaOKButton.gameObject.SetActive(false);
		TableView.TableScrollView<ElementMuseumBase>.Progress progress = this.tableScrollView.GetProgress();
		this.ReflashUI();
		this.tableScrollView.SetProgress(progress);
	}

	private void ReflashUI()
	{
		// Gives the table the row count of the current tab code's bag; a personal bag is first
		// sorted with SortLocalDataRank so slot numbers match the order GetMyMediaInfoBySlot
		// reads.
		AdditiveMediaBag<BELROREN.MEDIA_INFO> findTargetList = this.getFindTargetList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		if (findTargetList != null)
		{
			this.tableScrollView.setData(findTargetList.data.Count, new object[]
			{
				this
			});
		}
		AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		if (findMineList != null)
		{
			findMineList.data.Sort(new Comparison<MyMedia_Info>(this.SortLocalDataRank));
			this.tableScrollView.setData(findMineList.data.Count, new object[]
			{
				this
			});
		}
	}

	private void OnBackClick(GameObject _ob)
	{
		// Clears the saved tab and page so the next open starts from whichever toggle is on;
		// curPos is left for OnClose to overwrite.
		MuseumWindow.curTabState = MuseumWindow.TabState.None;
		MuseumWindow.curPage = 0;
		BELROREN.UIManager.ReturnOpenWindow();
	}

	private void OnSearchClick(GameObject _ob)
	{
		BELROREN.UIManager.OpenWindow("MuseumSearch", new object[0]);
	}

	private BELROREN.MEDIA_INFO GetMediaInfoBySlot(int _slot)
	{
		// Returns the public entry at the slot for the current tab code, or null on Mine; the slot
		// indexes the bag's data directly and must be in range.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			return null;
		}
		AdditiveMediaBag<BELROREN.MEDIA_INFO> findTargetList = this.getFindTargetList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		if (findTargetList != null)
		{
			return findTargetList.data[_slot];
		}
		return null;
	}

	private MyMedia_Info GetMyMediaInfoBySlot(int _slot)
	{
		// Returns the personal entry at the slot, or null when the current tab code is not a Mine
		// code.
		AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(this.Num2MediaType(this.Style2Num()), this.Num2MediaMode(this.Style2Num()));
		if (findMineList != null)
		{
			return findMineList.data[_slot];
		}
		return null;
	}

	private List<MyMedia_Info> GetMyMediaInfoByMd5(string _md5)
	{
		// Collects every personal wrapper whose MD5 matches case-insensitively across the personal
		// bags, since the all list and the KTV or dance list hold separate objects for one
		// recording. Column 0 is scanned first, so item 0 comes from mineAllList when present.
		// Columns 3 and 4 decode to dance with ME, so the dance bag is scanned three times and a
		// dance wrapper can appear up to three times.
		_md5 = _md5.ToLower();
		List<MyMedia_Info> list = new List<MyMedia_Info>();
		for (int num = 0; num < 5; num++)
		{
			AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, num)), this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, num)));
			if (findMineList != null)
			{
				for (int i = 0; i < findMineList.data.Count; i++)
				{
					if (findMineList.data[i].md5.ToLower() == _md5)
					{
						list.Add(findMineList.data[i]);
					}
				}
			}
		}
		return list;
	}

	public void OnBgClick(ElementMuseumBase _cell, int _slot)
	{
		// Records the slot and, on non-Mine tabs, opens a popup menu at the click position when
		// the entry belongs to another user. Every other cell button calls this first, so pressing
		// one on another user's entry also opens the menu.
		this.curselidx = _slot;
		if (MuseumWindow.curTabState != MuseumWindow.TabState.Mine)
		{
			BELROREN.MEDIA_INFO mediaInfoBySlot = this.GetMediaInfoBySlot(_slot);
			if (mediaInfoBySlot.usersn != RoleManager.Instance.SelfData.ID)
			{
				GameObject root = _cell.root;
				Vector2 vector;
				if (Helper.TryGetClickButtonPosition(root, out vector))
				{
					// The owner id is copied into a local so the menu lambdas capture it and not
					// the entry.
					int _id = mediaInfoBySlot.usersn;
					List<MenuButton> list = new List<MenuButton>();
					// Add friend is offered only to users who are neither friends nor blacklisted.
					if (!SocialSystemMgr.Ins.IsFriend(mediaInfoBySlot.usersn) && !SocialSystemMgr.Ins.IsBlack(mediaInfoBySlot.usersn))
					{
						MenuButton menuButton = new MenuButton(Helper.GetLanguage(4118), new MethodCallback2(delegate(object a)
						{
							this.OnAddFriendClick(a, _id);
						}));
						list.Add(menuButton);
					}
					MenuButton menuButton2 = new MenuButton(Helper.GetLanguage(4120), new MethodCallback2(delegate(object a)
					{
						this.OnGoLookClick(a, _id);
					}));
					list.Add(menuButton2);
					// The share item is added through GlobalSwitchManager under the given switch
					// keys, so whether it appears depends on that manager's settings.
					Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo,english", 0, delegate
					{
						MenuButton menuButton3 = new MenuButton(Helper.GetLanguage(324), new MethodCallback2(delegate(object a)
						{
							this.OnSharekClick(a, _id);
						}));
						list.Add(menuButton3);
					}, true);
					BELROREN.UIManager.OpenWindow("PopupMenuWindow", new object[]
					{
						vector,
						list
					});
				}
			}
		}
	}

	private void OnAddFriendClick(object _ob, int _id)
	{
		SocialSystemMgr.Ins.AddFriend(_id);
	}

	private void OnGoLookClick(object _ob, int _id)
	{
		SocialSystemMgr.Ins.GoLookPlayer(_id);
	}

	private void OnSharekClick(object _ob, int _id)
	{
		// Hides the top bar and touch effect and closes the popup before starting the
		// ScreenSnapshot coroutine on GameUpdater by name, with the file name as its argument.
		TopUI.Instance.HideAll();
		TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
		BELROREN.UIManager.CloseWindow("PopupMenuWindow", true);
		string path = "test.jpg";
		GameUpdater.Instance.StartCoroutine("ScreenSnapshot", path);
	}

	public void OnPlayClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
		// Plays from the personal wrapper on Mine and from the public entry elsewhere;
		// MuseumMgr.PlayRecord is called with whichever of the two types applies.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			Singleton<MuseumMgr>.Instance.PlayRecord(this.GetMyMediaInfoBySlot(_slot));
		}
		else
		{
			Singleton<MuseumMgr>.Instance.PlayRecord(this.GetMediaInfoBySlot(_slot));
		}
	}

	public void OnPauseClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
	}

	public void OnCloseClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
		// Deletes a personal entry together with its local file: every copy sharing the MD5 gets
		// dellocal set, which OnFileDelFinish reads to remove the entry from the personal lists
		// and delete the replay file.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(_slot);
			List<MyMedia_Info> myMediaInfoByMd = this.GetMyMediaInfoByMd5(myMediaInfoBySlot.md5);
			using (List<MyMedia_Info>.Enumerator enumerator = myMediaInfoByMd.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					MyMedia_Info current = enumerator.Current;
					current.dellocal = true;
				}
			}
			Singleton<MuseumMgr>.Instance.DelMineFile(myMediaInfoBySlot);
		}
	}

	public void OnUpClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
		// Uploads only from the Mine tab, after checking the per-type quota and that no upload of
		// the same MD5 is still running.
		if (MuseumWindow.curTabState != MuseumWindow.TabState.Mine)
		{
			return;
		}
		Uplimit mineUplimit = this.GetMineUplimit();
		MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(_slot);
		// Counts come from GetMineUplimit; for example with maxksong 3 and three uploaded KTV
		// entries, curksong is 3 and the upload is refused with tip 4075.
		if (myMediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && mineUplimit.curksong >= mineUplimit.maxksong)
		{
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4075), mineUplimit.maxksong), 0.5f, null);
			return;
		}
		if (myMediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && mineUplimit.curdance >= mineUplimit.maxdance)
		{
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4076), mineUplimit.maxdance), 0.5f, null);
			return;
		}
		UpMediaFileInfo upMediaFileInfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(myMediaInfoBySlot.md5);
		// An upload entry that has finished does not block a new attempt; only one whose upfinish
		// is false does.
		if (upMediaFileInfo != null && !upMediaFileInfo.upfinish)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(4077), 0.5f, null);
			return;
		}
		bool flag = Singleton<MuseumMgr>.Instance.UpMineFile(this.GetMyMediaInfoBySlot(_slot));
		// When the upload starts, the cell's bar is shown at 0 and UpdateBar is attached to follow
		// the progress each frame.
		if (flag)
		{
			_cell.bar.gameObject.SetActive(true);
			_cell.bar.value = 0f;
			this.DettachUpdate(new MethodCallback2(this.UpdateBar));
			this.AttachUpdate(new MethodCallback2(this.UpdateBar));
		}
	}

	public void OnDownClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
		// Removes the uploaded copy but keeps the local replay: dellocal is cleared so
		// OnFileDelFinish only drops the server info. A copy with no local record is still marked
		// for removal, because clearing its server info would leave it with no data at all.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(_slot);
			List<MyMedia_Info> myMediaInfoByMd = this.GetMyMediaInfoByMd5(myMediaInfoBySlot.md5);
			using (List<MyMedia_Info>.Enumerator enumerator = myMediaInfoByMd.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					MyMedia_Info current = enumerator.Current;
					current.dellocal = false;
					if (current.localRecord == null)
					{
						current.dellocal = true;
					}
				}
			}
			Singleton<MuseumMgr>.Instance.DelMineFile(myMediaInfoBySlot);
		}
	}

	public void OnShareClick(ElementMuseumBase _cell, int _slot)
	{
		this.OnBgClick(_cell, _slot);
		// Shares a personal entry: with no cached mp3url, AudioShareTool converts it and returns
		// the URLs; otherwise the URLs stored on the entry are reused.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(_slot);
			if (string.IsNullOrEmpty(myMediaInfoBySlot.mp3url))
			{
				AudioShareTool.getInstance().StartConver(myMediaInfoBySlot, new Action<MyMedia_Info, string, string>(this.UpMp3CallBack));
			}
			else
			{
				this.UpMp3CallBack(myMediaInfoBySlot, myMediaInfoBySlot.mp3url, myMediaInfoBySlot.mp3mediaurl);
			}
		}
	}

	private void UpMp3CallBack(MyMedia_Info info, string url, string media_url)
	{
		// Stores the URLs on the entry so later shares skip the conversion, then opens the
		// platform picker with the URL, the value 1 and the media URL.
		info.mp3url = url;
		info.mp3mediaurl = media_url;
		BELROREN.UIManager.OpenWindow("SelectSharePlatform", new object[]
		{
			url,
			1,
			media_url
		});
	}

	private void UpdateBar(object _o)
	{
		// Per-frame upload progress: each visible Mine cell takes the progress of the upload for
		// its MD5, and cells with no upload entry lose their bar. When no visible cell has an
		// upload, or the tab is not Mine, the callback detaches itself.
		bool flag = true;
		if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			foreach (ElementMuseumBase current in this.tableScrollView.GetAllElement())
			{
				MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(current.slot);
				UpMediaFileInfo upMediaFileInfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(myMediaInfoBySlot.md5);
				if (upMediaFileInfo == null)
				{
					if (current.bar.gameObject.activeSelf)
					{
						current.bar.gameObject.SetActive(false);
					}
				}
				else
				{
					current.bar.value = upMediaFileInfo.progress;
					flag = false;
				}
			}
		}
		if (flag)
		{
			this.DettachUpdate(new MethodCallback2(this.UpdateBar));
		}
	}

	private void CheckDownTip()
	{
		// Builds one message from all finished uploads held by MuseumMgr, using text 4078 for
		// success or 4079 with the server result for failure, then removes those uploads so each
		// is reported once; unfinished uploads stay.
		if (this.oncechecktip)
		{
			return;
		}
		this.oncechecktip = true;
		string text = string.Empty;
		List<string> list = new List<string>();
		foreach (UpMediaFileInfo current in Singleton<MuseumMgr>.Instance.upfile.Values)
		{
			if (current.upfinish)
			{
				if (current.upok)
				{
					text += string.Format(Helper.GetLanguage(4078), current.upname);
				}
				else
				{
					text += string.Format(Helper.GetLanguage(4079), new object[]
					{
						current.upname,
						current.serverres
					});
				}
				list.Add(current.md5);
			}
		}
		// Keys are removed after the loop because changing a dictionary while enumerating its
		// values throws.
		using (List<string>.Enumerator enumerator2 = list.GetEnumerator())
		{
			while (enumerator2.MoveNext())
			{
				string current2 = enumerator2.Current;
				Singleton<MuseumMgr>.Instance.upfile.Remove(current2);
			}
		}
		// No message box opens when nothing has finished.
		if (!string.IsNullOrEmpty(text))
		{
			BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[]
			{
				text
			});
		}
	}

	private void OnFileUpFinish(UpMediaFileInfo _upinfo)
	{
		// On success, builds a MEDIA_INFO from the user's profile and the upload, attaches it to
		// every personal copy with that MD5, adds it to the loaded public lists, reports the
		// remaining quota and reloads the personal lists. An MD5 with no personal copy is ignored.
		if (_upinfo.upok)
		{
			List<MyMedia_Info> myMediaInfoByMd = this.GetMyMediaInfoByMd5(_upinfo.md5);
			if (myMediaInfoByMd.Count == 0)
			{
				return;
			}
			BELROREN.MEDIA_INFO media_INFO = new BELROREN.MEDIA_INFO();
			media_INFO.usersn = RoleManager.Instance.SelfData.ID;
			media_INFO.nick = RoleManager.Instance.SelfData.Name;
			media_INFO.gender = (BELROREN.GENDER)RoleManager.Instance.SelfData.Gender;
			media_INFO.level = RoleManager.Instance.SelfData.Level;
			media_INFO.headicon = RoleManager.Instance.SelfData.HeadIcon;
			media_INFO.head_url = RoleManager.Instance.SelfData.HeadIconUrl;
			media_INFO.head_md5 = RoleManager.Instance.SelfData.HeadIconMd5;
			media_INFO.type = _upinfo.media_type;
			media_INFO.md5 = _upinfo.md5;
			media_INFO.name = _upinfo.upname;
			media_INFO.date = _upinfo.date;
			media_INFO.praise = 0;
			media_INFO.ispraise = false;
			media_INFO.goals = _upinfo.hotdegree;
			using (List<MyMedia_Info>.Enumerator enumerator = myMediaInfoByMd.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					MyMedia_Info current = enumerator.Current;
					current.media_info = media_INFO;
				}
			}
			this.UpMineVedioFinish(myMediaInfoByMd[0]);
			// Quota is read after media_info is set, so the new upload counts; with maxdance 5 and
			// two dance uploads including this one, the message shows 3 left.
			Uplimit mineUplimit = this.GetMineUplimit();
			string text = string.Format(Helper.GetLanguage(4081), mineUplimit.maxksong - mineUplimit.curksong, mineUplimit.maxdance - mineUplimit.curdance);
			BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[]
			{
				text
			});
			// Every personal bag is reset, and requests go out again only while the Mine tab is
			// shown; as in GetMyMediaInfoByMd5, columns 3 and 4 reach the dance bag again.
			for (int i = 0; i < 5; i++)
			{
				AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, i)), this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, i)));
				if (findMineList != null)
				{
					findMineList.reset();
				}
			}
			if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
			{
				for (int j = 0; j < 5; j++)
				{
					AdditiveMediaBag<MyMedia_Info> findMineList2 = this.getFindMineList(this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, j)), this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, j)));
					if (findMineList2 != null)
					{
						findMineList2.SendMsg();
					}
				}
			}
		}
		if (!_upinfo.upok)
		{
			// A failed upload only shows tip 4080 with the name and server result; no list
			// changes.
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4080), _upinfo.upname, _upinfo.serverres), 0.5f, null);
		}
	}

	private void OnFileDelFinish(DelMediaFileInfo _delinfo)
	{
		// Handles a finished delete. The first copy is removed from the public lists through
		// DelMineVedioFinish; then, if any copy had dellocal set, the entry leaves all three
		// personal lists and its replay file is deleted, otherwise the copies only lose their
		// server info and stay as local entries.
		List<MyMedia_Info> myMediaInfoByMd = this.GetMyMediaInfoByMd5(_delinfo.md5);
		if (myMediaInfoByMd.Count == 0)
		{
			return;
		}
		// The local record is read before the lists change, since the wrapper may be removed
		// below.
		LocalRecord localRecord = myMediaInfoByMd[0].localRecord;
		this.DelMineVedioFinish(myMediaInfoByMd[0]);
		bool flag = false;
		using (List<MyMedia_Info>.Enumerator enumerator = myMediaInfoByMd.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				MyMedia_Info current = enumerator.Current;
				flag = (flag || current.dellocal);
			}
		}
		if (flag)
		{
			// Removal matches by the MD5 overload of MediaCondition, which compares
			// case-sensitively unlike the other MD5 lookups here.
			this.mineAllList.DelDataByCondition(myMediaInfoByMd[0], new Func<MyMedia_Info, MyMedia_Info, bool>(this.MediaCondition));
			if (myMediaInfoByMd[0].type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				this.mineKsongList.DelDataByCondition(myMediaInfoByMd[0], new Func<MyMedia_Info, MyMedia_Info, bool>(this.MediaCondition));
			}
			if (myMediaInfoByMd[0].type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
			{
				this.mineDanceList.DelDataByCondition(myMediaInfoByMd[0], new Func<MyMedia_Info, MyMedia_Info, bool>(this.MediaCondition));
			}
			if (localRecord != null)
			{
				this.DelLocalRecord(localRecord.md5);
			}
		}
		else
		{
			using (List<MyMedia_Info>.Enumerator enumerator2 = myMediaInfoByMd.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					MyMedia_Info current2 = enumerator2.Current;
					current2.media_info = null;
				}
			}
		}
		// Rows are rebuilt only for a successful delete while Mine is shown.
		if (_delinfo.delok && MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			this.ReflashUI();
		}
		// Messages: 4082 or 4083 for a full delete, 4130 or 4131 when the local file is kept; the
		// success messages show remaining quota as limit minus current count.
		if (flag)
		{
			if (!_delinfo.delok)
			{
				TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4082), _delinfo.upname, _delinfo.serverres), 0.5f, null);
			}
			else
			{
				Uplimit mineUplimit = this.GetMineUplimit();
				string text = string.Format(Helper.GetLanguage(4083), mineUplimit.maxksong - mineUplimit.curksong, mineUplimit.maxdance - mineUplimit.curdance);
				BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[]
				{
					text
				});
			}
		}
		else if (!_delinfo.delok)
		{
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4130), _delinfo.upname, _delinfo.serverres), 0.5f, null);
		}
		else
		{
			Uplimit mineUplimit2 = this.GetMineUplimit();
			string text2 = string.Format(Helper.GetLanguage(4131), mineUplimit2.maxksong - mineUplimit2.curksong, mineUplimit2.maxdance - mineUplimit2.curdance);
			BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[]
			{
				text2
			});
		}
	}

	public void UpdateCell(ElementMuseumBase _cell, int _slot)
	{
		// Fills one row for the current tab; each set*Cell method resets the cell first, so only
		// the parts it enables are visible.
		if (MuseumWindow.curTabState == MuseumWindow.TabState.KSong)
		{
			this.setKSongCell(_cell, _slot);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Dance)
		{
			this.setDanceCell(_cell, _slot);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.News)
		{
			this.setNewsCell(_cell, _slot);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Mine)
		{
			this.setMineCell(_cell, _slot);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Search)
		{
			this.setSearchCell(_cell, _slot);
		}
	}

	private string LabelLenLimit(UILabel lab, string str, int len)
	{
		// Fits a string into len pixels of label width by measuring: it sets the text, drops one
		// trailing character at a time until the label is no wider than len, then drops one more
		// and appends "...". With len 180, if "ABCDEFG" measures 200 and "ABCDE" 170, the result
		// is "ABCD...". Text already within len returns unchanged, and the label keeps the trimmed
		// text until the caller sets it again.
		string text = str;
		lab.text = text;
		if (lab.width > len)
		{
			while (lab.width > len)
			{
				text = text.Substring(0, text.Length - 1);
				lab.text = text;
			}
			text = text.Substring(0, text.Length - 1);
			text += "...";
		}
		return text;
	}

	private void setKSongCell(ElementMuseumBase _cell, int _slot)
	{
		// Draws a ranked public row: slots 0, 1 and 2 show the first, second and third rank
		// backgrounds with a smaller rank label placed lower, other slots a full-size label; the
		// shown rank is slot + 1.
		_cell.reset();
		BELROREN.MEDIA_INFO mediaInfoBySlot = this.GetMediaInfoBySlot(_slot);
		if (mediaInfoBySlot != null)
		{
			if (_slot == 2)
			{
				_cell.rankbgSprite3.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else if (_slot == 1)
			{
				_cell.rankbgSprite2.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else if (_slot == 0)
			{
				_cell.rankbgSprite1.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else
			{
				_cell.rankLabel.transform.localScale = Vector3.one;
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -48f, 0f);
			}
			_cell.HotNumLabel.gameObject.SetActive(true);
			_cell.HotNumLabel.text = mediaInfoBySlot.goals.ToString();
			_cell.hotSprite.gameObject.SetActive(true);
			_cell.rankLabel.gameObject.SetActive(true);
			_cell.rankLabel.text = string.Format("{0}", _slot + 1);
			_cell.genderSprite.gameObject.SetActive(true);
			RoleData.GetHeadIcon(mediaInfoBySlot.usersn, _cell.headiconTexture, mediaInfoBySlot.headicon, mediaInfoBySlot.head_url, mediaInfoBySlot.head_md5);
			_cell.levelLabel.text = string.Format("Lv.{0}", mediaInfoBySlot.level);
			_cell.titleLabel.gameObject.SetActive(true);
			_cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), this.LabelLenLimit(_cell.titleLabel, mediaInfoBySlot.name, 180));
			_cell.nameLabel.gameObject.SetActive(true);
			_cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), mediaInfoBySlot.nick);
			_cell.playButton.gameObject.SetActive(true);
			_cell.shareButton.gameObject.SetActive(false);
			// Type icon: KTV entries get the KTV icon; otherwise gamemode modulo 100 picks one of
			// four mode icons for 1 to 4, and any other value gets the dance icon, so a gamemode
			// of 103 shows the same icon as 3.
			if (mediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				_cell.typektvSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 1)
			{
				_cell.typejingdianSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 3)
			{
				_cell.typetaiguSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 2)
			{
				_cell.typejingyueSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 4)
			{
				_cell.typepaopaoSprite.gameObject.SetActive(true);
			}
			else
			{
				_cell.typedanceSprite.gameObject.SetActive(true);
			}
		}
	}

	private void setDanceCell(ElementMuseumBase _cell, int _slot)
	{
		// Same layout as setKSongCell, including the rank backgrounds for the first three slots.
		_cell.reset();
		BELROREN.MEDIA_INFO mediaInfoBySlot = this.GetMediaInfoBySlot(_slot);
		if (mediaInfoBySlot != null)
		{
			if (_slot == 2)
			{
				_cell.rankbgSprite3.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else if (_slot == 1)
			{
				_cell.rankbgSprite2.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else if (_slot == 0)
			{
				_cell.rankbgSprite1.gameObject.SetActive(true);
				_cell.rankLabel.transform.localScale = new Vector3(0.71f, 0.71f, 0.71f);
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -62f, 0f);
			}
			else
			{
				_cell.rankLabel.transform.localScale = Vector3.one;
				_cell.rankLabel.transform.localPosition = new Vector3(32f, -48f, 0f);
			}
			_cell.HotNumLabel.gameObject.SetActive(true);
			_cell.HotNumLabel.text = mediaInfoBySlot.goals.ToString();
			_cell.hotSprite.gameObject.SetActive(true);
			_cell.rankLabel.gameObject.SetActive(true);
			_cell.rankLabel.text = string.Format("{0}", _slot + 1);
			_cell.genderSprite.gameObject.SetActive(true);
			RoleData.GetHeadIcon(mediaInfoBySlot.usersn, _cell.headiconTexture, mediaInfoBySlot.headicon, mediaInfoBySlot.head_url, mediaInfoBySlot.head_md5);
			_cell.levelLabel.text = string.Format("Lv.{0}", mediaInfoBySlot.level);
			_cell.titleLabel.gameObject.SetActive(true);
			_cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), this.LabelLenLimit(_cell.titleLabel, mediaInfoBySlot.name, 180));
			_cell.nameLabel.gameObject.SetActive(true);
			_cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), mediaInfoBySlot.nick);
			_cell.playButton.gameObject.SetActive(true);
			_cell.shareButton.gameObject.SetActive(false);
			if (mediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				_cell.typektvSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 1)
			{
				_cell.typejingdianSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 3)
			{
				_cell.typetaiguSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 2)
			{
				_cell.typejingyueSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 4)
			{
				_cell.typepaopaoSprite.gameObject.SetActive(true);
			}
			else
			{
				_cell.typedanceSprite.gameObject.SetActive(true);
			}
		}
	}

	private void setNewsCell(ElementMuseumBase _cell, int _slot)
	{
		// Like setKSongCell but without rank backgrounds, and it leaves the rank label's scale and
		// position as they are.
		_cell.reset();
		BELROREN.MEDIA_INFO mediaInfoBySlot = this.GetMediaInfoBySlot(_slot);
		if (mediaInfoBySlot != null)
		{
			_cell.HotNumLabel.gameObject.SetActive(true);
			_cell.HotNumLabel.text = mediaInfoBySlot.goals.ToString();
			_cell.hotSprite.gameObject.SetActive(true);
			_cell.rankLabel.gameObject.SetActive(true);
			_cell.rankLabel.text = string.Format("{0}", _slot + 1);
			_cell.genderSprite.gameObject.SetActive(true);
			RoleData.GetHeadIcon(mediaInfoBySlot.usersn, _cell.headiconTexture, mediaInfoBySlot.headicon, mediaInfoBySlot.head_url, mediaInfoBySlot.head_md5);
			_cell.levelLabel.text = string.Format("Lv.{0}", mediaInfoBySlot.level);
			_cell.titleLabel.gameObject.SetActive(true);
			_cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), this.LabelLenLimit(_cell.titleLabel, mediaInfoBySlot.name, 180));
			_cell.nameLabel.gameObject.SetActive(true);
			_cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), mediaInfoBySlot.nick);
			_cell.playButton.gameObject.SetActive(true);
			_cell.shareButton.gameObject.SetActive(false);
			if (mediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				_cell.typektvSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 1)
			{
				_cell.typejingdianSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 3)
			{
				_cell.typetaiguSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 2)
			{
				_cell.typejingyueSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 4)
			{
				_cell.typepaopaoSprite.gameObject.SetActive(true);
			}
			else
			{
				_cell.typedanceSprite.gameObject.SetActive(true);
			}
		}
	}

	private void setMineCell(ElementMuseumBase _cell, int _slot)
	{
		// Draws a personal row with the current user's head icon and level, since every personal
		// entry belongs to that user. The buttons depend on the entry's state: uploaded, local
		// with no upload record, or local with an upload record.
		_cell.reset();
		MyMedia_Info myMediaInfoBySlot = this.GetMyMediaInfoBySlot(_slot);
		if (myMediaInfoBySlot != null)
		{
			_cell.rankLabel.gameObject.SetActive(true);
			_cell.rankLabel.text = string.Format("{0}", _slot + 1);
			_cell.genderSprite.gameObject.SetActive(true);
			RoleData.GetHeadIcon(RoleManager.Instance.SelfData.ID, _cell.headiconTexture, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl, RoleManager.Instance.SelfData.HeadIconMd5);
			_cell.levelLabel.text = string.Format("Lv.{0}", RoleManager.Instance.SelfData.Level);
			_cell.titleLabel.gameObject.SetActive(true);
			_cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), this.LabelLenLimit(_cell.titleLabel, myMediaInfoBySlot.upname, 180));
			// Share is offered only for KTV entries, and GlobalSwitchManager may then change its
			// visibility by the given switch key.
			_cell.shareButton.gameObject.SetActive(myMediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV);
			Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo", 0, _cell.shareButton.gameObject);
			// Compares gamemode with the enum values directly, with no modulo; LoadLocalRecord
			// stores local gamemodes already reduced modulo 100.
			if (myMediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				_cell.typektvSprite.gameObject.SetActive(true);
			}
			else if (myMediaInfoBySlot.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
			{
				_cell.typejingdianSprite.gameObject.SetActive(true);
			}
			else if (myMediaInfoBySlot.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO)
			{
				_cell.typetaiguSprite.gameObject.SetActive(true);
			}
			else if (myMediaInfoBySlot.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS)
			{
				_cell.typejingyueSprite.gameObject.SetActive(true);
			}
			else if (myMediaInfoBySlot.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
			{
				_cell.typepaopaoSprite.gameObject.SetActive(true);
			}
			else
			{
				_cell.typedanceSprite.gameObject.SetActive(true);
			}
			// Uploaded entry: manage mode shows the delete and down buttons, otherwise the play
			// button and hot count.
			if (myMediaInfoBySlot.media_info != null)
			{
				_cell.playButton.gameObject.SetActive(!this.managerflag);
				_cell.delButton.gameObject.SetActive(this.managerflag);
				if (this.managerflag)
				{
					_cell.downButton.gameObject.SetActive(true);
				}
				else
				{
					_cell.HotNumLabel.gameObject.SetActive(true);
					_cell.HotNumLabel.text = myMediaInfoBySlot.goals.ToString();
					_cell.hotSprite.gameObject.SetActive(true);
				}
				// Age in seconds since upload, clamped at 0; the date must convert to UInt32. For
				// example 7300 seconds is over 3600 and not over 86400, so text 2257 gets 7300 /
				// 3600 = 2.
				int num = (int)(Singleton<Client>.Instance.ServerTime - Convert.ToUInt32(myMediaInfoBySlot.date));
				if (num < 0)
				{
					num = 0;
				}
				if (num > 86400)
				{
					_cell.statelongLabel.gameObject.SetActive(true);
					_cell.statelongLabel.text = string.Format(Helper.GetLanguage(2256), num / 86400);
				}
				else if (num > 3600)
				{
					_cell.statelongLabel.gameObject.SetActive(true);
					_cell.statelongLabel.text = string.Format(Helper.GetLanguage(2257), num / 3600);
				}
				else if (num > 60)
				{
					_cell.statelongLabel.gameObject.SetActive(true);
					_cell.statelongLabel.text = string.Format(Helper.GetLanguage(2258), num / 60);
				}
				else
				{
					_cell.statenearLabel.gameObject.SetActive(true);
					_cell.statenearLabel.text = string.Format(Helper.GetLanguage(2258), num / 60);
				}
			}
			else if (myMediaInfoBySlot.localRecord != null && Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(myMediaInfoBySlot.md5) == null)
			{
				// Local only with no upload record: offers the upload button.
				_cell.upButton.gameObject.SetActive(true);
				_cell.playButton.gameObject.SetActive(!this.managerflag);
				_cell.delButton.gameObject.SetActive(this.managerflag);
			}
			else if (myMediaInfoBySlot.localRecord != null && Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(myMediaInfoBySlot.md5) != null)
			{
				// Local with an upload record: the bar shows its stored progress until UpdateBar
				// updates it.
				UpMediaFileInfo upMediaFileInfo = Singleton<MuseumMgr>.Instance.GetUpMediaFileInfo(myMediaInfoBySlot.md5);
				_cell.upButton.gameObject.SetActive(true);
				_cell.playButton.gameObject.SetActive(!this.managerflag);
				_cell.delButton.gameObject.SetActive(this.managerflag);
				_cell.bar.gameObject.SetActive(true);
				_cell.bar.value = upMediaFileInfo.progress;
			}
			_cell.statenearLabel.gameObject.SetActive(false);
			_cell.statelongLabel.gameObject.SetActive(false);
		}
	}

	private void setSearchCell(ElementMuseumBase _cell, int _slot)
	{
		// Like the public rows, but without rank backgrounds, hot count or the title width limit.
		_cell.reset();
		BELROREN.MEDIA_INFO mediaInfoBySlot = this.GetMediaInfoBySlot(_slot);
		if (mediaInfoBySlot != null)
		{
			_cell.rankLabel.gameObject.SetActive(true);
			_cell.rankLabel.text = string.Format("{0}", _slot + 1);
			_cell.genderSprite.gameObject.SetActive(true);
			RoleData.GetHeadIcon(mediaInfoBySlot.usersn, _cell.headiconTexture, mediaInfoBySlot.headicon, mediaInfoBySlot.head_url, mediaInfoBySlot.head_md5);
			_cell.levelLabel.text = string.Format("Lv.{0}", mediaInfoBySlot.level);
			_cell.titleLabel.gameObject.SetActive(true);
			_cell.titleLabel.text = string.Format(Helper.GetLanguage(4084), mediaInfoBySlot.name);
			_cell.nameLabel.gameObject.SetActive(true);
			_cell.nameLabel.text = string.Format(Helper.GetLanguage(2491), mediaInfoBySlot.nick);
			_cell.playButton.gameObject.SetActive(true);
			_cell.shareButton.gameObject.SetActive(false);
			if (mediaInfoBySlot.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
			{
				_cell.typektvSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 1)
			{
				_cell.typejingdianSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 3)
			{
				_cell.typetaiguSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 2)
			{
				_cell.typejingyueSprite.gameObject.SetActive(true);
			}
			else if ((int)mediaInfoBySlot.gamemode % 100 == 4)
			{
				_cell.typepaopaoSprite.gameObject.SetActive(true);
			}
			else
			{
				_cell.typedanceSprite.gameObject.SetActive(true);
			}
		}
	}

	private void BoardEnterBottom()
	{
		// Called when the list scrolls to the bottom; asks the current bag for its next page.
		this.SendMessage();
	}

	public void AttachUpdate(MethodCallback2 _m)
	{
		// Adds a per-frame callback to updateHelp and calls StartUpdate on the base window.
		this.updateHelp.AttachUpdate(_m);
		this.StartUpdate();
	}

	public void DettachUpdate(MethodCallback2 _m)
	{
		// Removes a per-frame callback from updateHelp.
		this.updateHelp.DettachUpdate(_m);
	}

	private int Style2Num(MuseumWindow.TabState state, int colum = -1)
	{
		// Encodes a tab and page column as tab * 1000 + column: KSong page 1 is 1, News page 2 is
		// 2002, Mine page 0 is 3000, and Mine with the default column -1 is 2999.
		return (int)state * 1000 + colum;
	}

	private MuseumWindow.TabState getTabStyle8Num(int st)
	{
		// Decodes the tab by adding 100 before integer division, so columns from -100 up to 899
		// still give their tab: 2999 becomes 3099 / 1000 = 3 (Mine) and 2002 becomes 2 (News).
		return (MuseumWindow.TabState)((st + 100) / 1000);
	}

	private int getColumStyle8Num(int st)
	{
		// Recovers the column as the code minus the decoded tab times 1000: 2999 gives -1 and 2002
		// gives 2.
		return st - (int)this.getTabStyle8Num(st) * 1000;
	}

	private int Style2Num()
	{
		// Tab code for the tab and page currently on screen.
		return this.Style2Num(MuseumWindow.curTabState, this.PageCtrl.cursel);
	}

	private int MediaType2Num(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode)
	{
		// Maps a server type and mode back to the tab code whose bag holds them, the inverse of
		// Num2MediaType with Num2MediaMode for the ten codes in use. Any other pair returns 0, the
		// code for KSong page 0, so lookups on it reach ksongAllList.
		if (mtype == BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ALL)
			{
				return this.Style2Num(MuseumWindow.TabState.KSong, 0);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND)
			{
				return this.Style2Num(MuseumWindow.TabState.KSong, 1);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST)
			{
				return this.Style2Num(MuseumWindow.TabState.News, 0);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME)
			{
				return this.Style2Num(MuseumWindow.TabState.Mine, 1);
			}
		}
		else if (mtype == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
		{
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ALL)
			{
				return this.Style2Num(MuseumWindow.TabState.Dance, 0);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND)
			{
				return this.Style2Num(MuseumWindow.TabState.Dance, 1);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST)
			{
				return this.Style2Num(MuseumWindow.TabState.News, 1);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME)
			{
				return this.Style2Num(MuseumWindow.TabState.Mine, 2);
			}
		}
		else if (mtype == BELROREN.MEDIA_TYPE.MEDIA_VIDEO)
		{
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND)
			{
				return this.Style2Num(MuseumWindow.TabState.News, 2);
			}
			if (mmode == BELROREN.MEDIA_INFO_MODE.MEDIA_ME)
			{
				return this.Style2Num(MuseumWindow.TabState.Mine, 0);
			}
		}
		return 0;
	}

	private BELROREN.MEDIA_TYPE Num2MediaType(int num)
	{
		// News columns 0, 1 and 2 map to KTV, dance and video; KSong and Dance map by tab alone,
		// whatever the column; Mine columns 0, 1 and 2 map to video, KTV and dance. Every other
		// code, including Search and Mine columns past 2, returns dance.
		MuseumWindow.TabState tabStyle8Num = this.getTabStyle8Num(num);
		int colum8Num = this.getColumStyle8Num(num);
		if (tabStyle8Num == MuseumWindow.TabState.News)
		{
			if (colum8Num == 0)
			{
				return BELROREN.MEDIA_TYPE.MEDIA_KTV;
			}
			if (colum8Num == 1)
			{
				return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
			}
			if (colum8Num == 2)
			{
				return BELROREN.MEDIA_TYPE.MEDIA_VIDEO;
			}
		}
		else
		{
			if (tabStyle8Num == MuseumWindow.TabState.KSong)
			{
				return BELROREN.MEDIA_TYPE.MEDIA_KTV;
			}
			if (tabStyle8Num == MuseumWindow.TabState.Dance)
			{
				return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
			}
			if (tabStyle8Num == MuseumWindow.TabState.Mine)
			{
				if (colum8Num == 0)
				{
					return BELROREN.MEDIA_TYPE.MEDIA_VIDEO;
				}
				if (colum8Num == 1)
				{
					return BELROREN.MEDIA_TYPE.MEDIA_KTV;
				}
				if (colum8Num == 2)
				{
					return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
				}
			}
		}
		return BELROREN.MEDIA_TYPE.MEDIA_DANCE;
	}

	private BELROREN.MEDIA_INFO_MODE Num2MediaMode(int num)
	{
		// News columns 0 and 1 both map to LASTEST and column 2 to LASTFRIEND, so the News type
		// alone separates KTV from dance; KSong and Dance columns 0 and 1 map to ALL and FRIEND;
		// Mine codes and any unmatched code return ME.
		MuseumWindow.TabState tabStyle8Num = this.getTabStyle8Num(num);
		int colum8Num = this.getColumStyle8Num(num);
		if (tabStyle8Num == MuseumWindow.TabState.News)
		{
			if (colum8Num == 0)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST;
			}
			if (colum8Num == 1)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST;
			}
			if (colum8Num == 2)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND;
			}
		}
		else if (tabStyle8Num == MuseumWindow.TabState.KSong)
		{
			if (colum8Num == 0)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_ALL;
			}
			if (colum8Num == 1)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND;
			}
		}
		else if (tabStyle8Num == MuseumWindow.TabState.Dance)
		{
			if (colum8Num == 0)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_ALL;
			}
			if (colum8Num == 1)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND;
			}
		}
		else if (tabStyle8Num == MuseumWindow.TabState.Mine)
		{
			if (colum8Num == 0)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
			}
			if (colum8Num == 1)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
			}
			if (colum8Num == 2)
			{
				return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
			}
		}
		return BELROREN.MEDIA_INFO_MODE.MEDIA_ME;
	}

	private AdditiveMediaBag<BELROREN.MEDIA_INFO> getFindTargetList(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode)
	{
		// Resolves a public bag by round-tripping through MediaType2Num, so the senders, the
		// response handlers and the UI share one table; Mine codes return null.
		MuseumWindow.TabState tabStyle8Num = this.getTabStyle8Num(this.MediaType2Num(mtype, mmode));
		int colum8Num = this.getColumStyle8Num(this.MediaType2Num(mtype, mmode));
		if (tabStyle8Num == MuseumWindow.TabState.Mine)
		{
			return null;
		}
		if (tabStyle8Num == MuseumWindow.TabState.KSong)
		{
			if (colum8Num == 0)
			{
				return this.ksongAllList;
			}
			if (colum8Num == 1)
			{
				return this.ksongFriendList;
			}
		}
		else if (tabStyle8Num == MuseumWindow.TabState.Dance)
		{
			if (colum8Num == 0)
			{
				return this.danceAllList;
			}
			if (colum8Num == 1)
			{
				return this.danceFriendList;
			}
		}
		else if (tabStyle8Num == MuseumWindow.TabState.News)
		{
			if (colum8Num == 0)
			{
				return this.newsKsongList;
			}
			if (colum8Num == 1)
			{
				return this.newsDanceList;
			}
			if (colum8Num == 2)
			{
				return this.newsFriendList;
			}
		}
		return null;
	}

	private AdditiveMediaBag<MyMedia_Info> getFindMineList(BELROREN.MEDIA_TYPE mtype, BELROREN.MEDIA_INFO_MODE mmode)
	{
		// Returns the personal bag for Mine columns 0 to 2 and null for every other code.
		MuseumWindow.TabState tabStyle8Num = this.getTabStyle8Num(this.MediaType2Num(mtype, mmode));
		int colum8Num = this.getColumStyle8Num(this.MediaType2Num(mtype, mmode));
		if (tabStyle8Num == MuseumWindow.TabState.Mine)
		{
			if (colum8Num == 0)
			{
				return this.mineAllList;
			}
			if (colum8Num == 1)
			{
				return this.mineKsongList;
			}
			if (colum8Num == 2)
			{
				return this.mineDanceList;
			}
		}
		return null;
	}

	private void onMediaInfoRes(MemoryStream _ms)
	{
		// Handles one page of a media list. The response's type and mode pick the bag, which takes
		// the page by its number; rows are rebuilt, keeping the scroll, only when that bag is on
		// screen and the page is not empty.
		BELROREN.CS_PacketGetMediaInfoRes cS_PacketGetMediaInfoRes = Serializer.Deserialize<BELROREN.CS_PacketGetMediaInfoRes>(_ms);
		if (Helper.CheckServerErrorCode(cS_PacketGetMediaInfoRes.res))
		{
			AdditiveMediaBag<BELROREN.MEDIA_INFO> findTargetList = this.getFindTargetList(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode);
			if (findTargetList != null)
			{
				findTargetList.NewPageReach(cS_PacketGetMediaInfoRes.info, cS_PacketGetMediaInfoRes.pageNo);
				if (this.Style2Num() == this.MediaType2Num(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode) && cS_PacketGetMediaInfoRes.info.Count > 0)
				{
					TableView.TableScrollView<ElementMuseumBase>.Progress progress = this.tableScrollView.GetProgress();
					this.ReflashUI();
					this.tableScrollView.SetProgress(progress);
				}
			}
			AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode);
			if (findMineList != null)
			{
				// For personal bags, local-only wrappers are removed first and merged back by
				// LoadLocalRecord after the page is added, so a replay matching a new server entry
				// joins it instead of staying a separate row. The type is normalised through the
				// tab code: video with ME gives 3000 and decodes back to video.
				this.ClearUseLessMineData(this.Num2MediaType(this.MediaType2Num(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode)));
				findMineList.NewPageReach(this.ConverToMyMedia(cS_PacketGetMediaInfoRes.info), cS_PacketGetMediaInfoRes.pageNo);
				this.LoadLocalRecord(this.Num2MediaType(this.MediaType2Num(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode)));
				if (this.Style2Num() == this.MediaType2Num(cS_PacketGetMediaInfoRes.type, cS_PacketGetMediaInfoRes.mode) && cS_PacketGetMediaInfoRes.info.Count > 0)
				{
					TableView.TableScrollView<ElementMuseumBase>.Progress progress2 = this.tableScrollView.GetProgress();
					this.ReflashUI();
					this.tableScrollView.SetProgress(progress2);
				}
			}
		}
	}

	private void OnSearchRes(MemoryStream _ms)
	{
		// Rewinds the stream so deserialization starts at its first byte.
		_ms.Position = 0L;
		BELROREN.CS_PacketSearchMediaRes cS_PacketSearchMediaRes = Serializer.Deserialize<BELROREN.CS_PacketSearchMediaRes>(_ms);
		// Handles a search result: an empty result shows tip 4085; otherwise, if its type and mode
		// still match the tab code on screen, that bag is reset, filled with the result and
		// remembered in searchprab so the next tab or page change clears it.
		if (Helper.CheckServerErrorCode(cS_PacketSearchMediaRes.res))
		{
			if (cS_PacketSearchMediaRes.info.Count == 0)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(4085), 0.5f, null);
			}
			else if (this.MediaType2Num(cS_PacketSearchMediaRes.type, cS_PacketSearchMediaRes.mode) == this.Style2Num())
			{
				AdditiveMediaBag<BELROREN.MEDIA_INFO> findTargetList = this.getFindTargetList(cS_PacketSearchMediaRes.type, cS_PacketSearchMediaRes.mode);
				if (findTargetList != null)
				{
					this.searchprab = findTargetList;
					findTargetList.reset();
					findTargetList.SetData(cS_PacketSearchMediaRes.info);
					this.ReflashUI();
				}
			}
		}
	}

	private void onSearchReq(params object[] o)
	{
		// Sends a search for the text in the first argument, with the type and mode of the tab
		// code on screen; a non-string argument gives null content.
		string text = o[0] as string;
		BELROREN.CS_PacketSearchMediaReq cS_PacketSearchMediaReq = new BELROREN.CS_PacketSearchMediaReq();
		cS_PacketSearchMediaReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketSearchMediaReq.id2 = BELROREN.PacketID2.MEDIA_MEDIA_SEARCH;
		cS_PacketSearchMediaReq.content = text;
		cS_PacketSearchMediaReq.type = this.Num2MediaType(this.Style2Num());
		cS_PacketSearchMediaReq.mode = this.Num2MediaMode(this.Style2Num());
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSearchMediaReq>(cS_PacketSearchMediaReq);
	}

	/// <summary>
	/// Requests one page for KSong page 0, which decodes to KTV with ALL; the page number comes
	/// from the bag that owns this sender.
	/// </summary>
	private void sendksongallmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.KSong, 0));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.KSong, 0));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// KSong page 1: KTV with FRIEND.
	/// </summary>
	private void sendksongfriendmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.KSong, 1));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.KSong, 1));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// Dance page 0: dance with ALL.
	/// </summary>
	private void senddanceallmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Dance, 0));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Dance, 0));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// Dance page 1: dance with FRIEND.
	/// </summary>
	private void senddancefriendmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Dance, 1));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Dance, 1));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// News page 0: KTV with LASTEST.
	/// </summary>
	private void sendnewsksongmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.News, 0));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.News, 0));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// News page 1: dance with LASTEST.
	/// </summary>
	private void sendnewsdancemsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.News, 1));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.News, 1));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// News page 2: video with LASTFRIEND.
	/// </summary>
	private void sendnewsfriendmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.News, 2));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.News, 2));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// Mine page 0: video with ME.
	/// </summary>
	private void sendmineallmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, 0));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, 0));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// Mine page 1: KTV with ME.
	/// </summary>
	private void sendmineksongmsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, 1));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, 1));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	/// <summary>
	/// Mine page 2: dance with ME.
	/// </summary>
	private void sendminedancemsg(int page)
	{
		BELROREN.CS_PacketGetMediaInfoReq cS_PacketGetMediaInfoReq = new BELROREN.CS_PacketGetMediaInfoReq();
		cS_PacketGetMediaInfoReq.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
		cS_PacketGetMediaInfoReq.id2 = BELROREN.PacketID2.MEDIA_MEDIAINFO_GET;
		cS_PacketGetMediaInfoReq.usersn = RoleManager.Instance.SelfData.ID;
		cS_PacketGetMediaInfoReq.type = this.Num2MediaType(this.Style2Num(MuseumWindow.TabState.Mine, 2));
		cS_PacketGetMediaInfoReq.mode = this.Num2MediaMode(this.Style2Num(MuseumWindow.TabState.Mine, 2));
		cS_PacketGetMediaInfoReq.pageNo = page;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGetMediaInfoReq>(cS_PacketGetMediaInfoReq);
	}

	private Uplimit GetMineUplimit()
	{
		// Computes the upload quota: limits come from the VIP table row for the user's VIP level,
		// falling back to row 0 when that level has no row. Counts are uploaded entries in
		// mineAllList, KTV against the song limit and every other type against the dance limit,
		// each capped at its limit so limit minus count is never negative.
		Uplimit result = default(Uplimit);
		int num = RoleManager.Instance.SelfData.VIPLevel;
		if (!Singleton<DataManager>.Instance._vipInfoDatas.ContainsKey(num))
		{
			num = 0;
		}
		BELROREN.VipLevelInfo unit = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(num, true);
		result.maxksong = unit.singvideo;
		result.maxdance = unit.dancevideo;
		result.curksong = 0;
		result.curdance = 0;
		foreach (MyMedia_Info current in this.mineAllList.data)
		{
			if (current.media_info != null)
			{
				if (current.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
				{
					result.curksong++;
				}
				else
				{
					result.curdance++;
				}
			}
		}
		result.curksong = Math.Min(result.curksong, result.maxksong);
		result.curdance = Math.Min(result.curdance, result.maxdance);
		return result;
	}

	private List<MyMedia_Info> ConverToMyMedia(List<BELROREN.MEDIA_INFO> a)
	{
		// Wraps each server entry in a new MyMedia_Info with no local record; an empty input gives
		// an empty list.
		List<MyMedia_Info> list = new List<MyMedia_Info>();
		foreach (BELROREN.MEDIA_INFO current in a)
		{
			MyMedia_Info item = new MyMedia_Info();
			item.media_info = current;
			list.Add(item);
		}
		return list;
	}

	private int SortWebDataRank(BELROREN.MEDIA_INFO _a, BELROREN.MEDIA_INFO _b)
	{
		// Orders public entries by goals, highest first; ties use SortWebDataRankNews negated,
		// which is ascending order under the date field's CompareTo.
		if (_a.goals > _b.goals)
		{
			return -1;
		}
		if (_a.goals < _b.goals)
		{
			return 1;
		}
		return this.SortWebDataRankNews(_a, _b) * -1;
	}

	private int SortWebDataRankNews(BELROREN.MEDIA_INFO _a, BELROREN.MEDIA_INFO _b)
	{
		// Descending date order: the larger date under CompareTo sorts first.
		return _a.date.CompareTo(_b.date) * -1;
	}

	private void DelLocalRecord(string md5)
	{
		// Deletes the replay file of the first record whose MD5 matches case-insensitively and
		// drops that record from localRecords; a matching record is expected.
		LocalRecord localRecord = null;
		foreach (LocalRecord current in this.localRecords)
		{
			if (current.md5.ToLower() == md5.ToLower())
			{
				localRecord = current;
				break;
			}
		}
		File.Delete(localRecord.filepath);
		this.localRecords.Remove(localRecord);
	}

	private void LoadLocalRecord()
	{
		// Rebuilds localRecords from the museum directory; a missing directory leaves the list
		// empty. A file is read only when the first occurrence of the user id followed by .replay
		// ends its name, for example song_123.replay for id 123, and files whose room info cannot
		// be read are skipped.
		this.localRecords.Clear();
		string museum = Singleton<DirContainer>.Instance.museum;
		if (!Directory.Exists(museum))
		{
			return;
		}
		DirectoryInfo directoryInfo = new DirectoryInfo(museum);
		FileInfo[] files = directoryInfo.GetFiles();
		for (int i = 0; i < files.Length; i++)
		{
			FileInfo fileInfo = files[i];
			string name = fileInfo.Name;
			string value = RoleManager.Instance.SelfData.ID + ".replay";
			if (name.IndexOf(value) + value.Length == name.Length)
			{
				BELROREN.RoomInfoRecord roomInfo = Singleton<GameRecordManager>.Instance.GetRoomInfo(fileInfo.FullName);
				if (roomInfo != null)
				{
					int musicid = roomInfo.roominfo.musicid;
					string upname = string.Empty;
					BELROREN.MEDIA_TYPE type = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
					// KSONG mode becomes KTV and takes its name from the sing song table; every
					// other mode becomes dance and uses the dance song table. A music id missing
					// from its table leaves the name empty.
					if (roomInfo.roominfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG)
					{
						if (Singleton<DataManager>.Instance._singSongDatas.ContainsKey(musicid))
						{
							upname = Singleton<DataManager>.Instance._singSongDatas.GetUnit(musicid, true).name;
						}
						type = BELROREN.MEDIA_TYPE.MEDIA_KTV;
					}
					else
					{
						if (Singleton<DataManager>.Instance._danceSongDatas.ContainsKey(musicid))
						{
							upname = Singleton<DataManager>.Instance._danceSongDatas.GetUnit(musicid, true).name;
						}
						type = BELROREN.MEDIA_TYPE.MEDIA_DANCE;
					}
					// The MD5 from Helper.GetFileMd5 is the key that pairs this record with server
					// entries, uploads and deletes.
					string fileMd = Helper.GetFileMd5(fileInfo.FullName);
					// gamemode is stored modulo 100, so 103 becomes 3, the same folding the public
					// cells apply to server entries.
					LocalRecord item = new LocalRecord
					{
						gamemode = (BELROREN.GAMEMODE)((int)roomInfo.roominfo.gamemode % 100),
						date = roomInfo.date.ToString(),
						filename = fileInfo.Name,
						filepath = fileInfo.FullName,
						md5 = fileMd,
						type = type,
						upname = upname,
						goals = roomInfo.hotdegree
					};
					this.localRecords.Add(item);
				}
			}
		}
	}

	private void LoadLocalRecord(BELROREN.MEDIA_TYPE type)
	{
		// Merges localRecords into one personal bag: video merges every record into mineAllList,
		// KTV and dance only records of their own type. A wrapper with the same MD5, compared
		// case-insensitively, gets the record attached; otherwise a local-only wrapper is
		// appended, and the bag is then sorted with SortLocalDataRank.
		if (type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO)
		{
			foreach (LocalRecord _ll in this.localRecords)
			{
				// Copied into a local so each lambda captures the record of its own iteration.
				LocalRecord record = _ll;
				MyMedia_Info myMedia_Info = this.mineAllList.data.Find((MyMedia_Info a) => a.md5.ToLower() == record.md5.ToLower());
				if (myMedia_Info != null)
				{
					myMedia_Info.localRecord = record;
				}
				else
				{
					MyMedia_Info item = new MyMedia_Info();
					item.localRecord = record;
					this.mineAllList.data.Add(item);
				}
			}
		}
		else if (type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			foreach (LocalRecord _ll in this.localRecords)
			{
				LocalRecord record = _ll;
				if (record.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
				{
					MyMedia_Info myMedia_Info2 = this.mineKsongList.data.Find((MyMedia_Info a) => a.md5.ToLower() == record.md5.ToLower());
					if (myMedia_Info2 != null)
					{
						myMedia_Info2.localRecord = record;
					}
					else
					{
						MyMedia_Info item2 = new MyMedia_Info();
						item2.localRecord = record;
						this.mineKsongList.data.Add(item2);
					}
				}
			}
		}
		else if (type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
		{
			foreach (LocalRecord _ll in this.localRecords)
			{
				LocalRecord record = _ll;
				if (record.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
				{
					MyMedia_Info myMedia_Info3 = this.mineDanceList.data.Find((MyMedia_Info a) => a.md5.ToLower() == record.md5.ToLower());
					if (myMedia_Info3 != null)
					{
						myMedia_Info3.localRecord = record;
					}
					else
					{
						MyMedia_Info item3 = new MyMedia_Info();
						item3.localRecord = record;
						this.mineDanceList.data.Add(item3);
					}
				}
			}
		}
		if (type == BELROREN.MEDIA_TYPE.MEDIA_VIDEO)
		{
			this.mineAllList.data.Sort(new Comparison<MyMedia_Info>(this.SortLocalDataRank));
		}
		else if (type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			this.mineKsongList.data.Sort(new Comparison<MyMedia_Info>(this.SortLocalDataRank));
		}
		else if (type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
		{
			this.mineDanceList.data.Sort(new Comparison<MyMedia_Info>(this.SortLocalDataRank));
		}
	}

	private int SortLocalDataRank(MyMedia_Info _a, MyMedia_Info _b)
	{
		// Orders personal entries: uploaded ones (with media_info) come before local-only ones;
		// uploaded ones sort by goals, highest first, then by upload date ascending, and
		// local-only ones by date ascending. The dates must convert to Int32, and the method never
		// returns 0.
		if (_a.media_info != null && _b.media_info != null)
		{
			if (_a.goals > _b.goals)
			{
				return -1;
			}
			if (_a.goals < _b.goals)
			{
				return 1;
			}
			if (Convert.ToInt32(_a.media_info.date) < Convert.ToInt32(_b.media_info.date))
			{
				return -1;
			}
			return 1;
		}
		else
		{
			if (_a.media_info != null)
			{
				return -1;
			}
			if (_b.media_info != null)
			{
				return 1;
			}
			if (Convert.ToInt32(_a.date) < Convert.ToInt32(_b.date))
			{
				return -1;
			}
		}
		return 1;
	}

	private void ClearUseLessMineData(BELROREN.MEDIA_TYPE type)
	{
		// Removes the local-only wrappers (no media_info) from the personal bag of the given type,
		// collecting them first and removing after the scan so the index loop does not skip any.
		List<MyMedia_Info> list = new List<MyMedia_Info>();
		AdditiveMediaBag<MyMedia_Info> findMineList = this.getFindMineList(type, BELROREN.MEDIA_INFO_MODE.MEDIA_ME);
		if (findMineList != null)
		{
			for (int i = 0; i < findMineList.data.Count; i++)
			{
				if (findMineList.data[i].media_info == null)
				{
					list.Add(findMineList.data[i]);
				}
			}
			foreach (MyMedia_Info current in list)
			{
				findMineList.data.Remove(current);
			}
		}
	}

	private void UpMineVedioFinish(MyMedia_Info myinfo)
	{
		// Adds a new upload to the public lists that have finished loading: at the end of the
		// ranking lists, at the start of the news lists. It then rebuilds the rows when the shown
		// list may hold the entry: KSong or Dance page 0 of the matching type, or News pages 0 and
		// 1 for either type.
		if (this.ksongAllList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			this.ksongAllList.AddDataToEnd(myinfo.media_info);
		}
		if (this.danceAllList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
		{
			this.danceAllList.AddDataToEnd(myinfo.media_info);
		}
		if (this.newsKsongList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			this.newsKsongList.AddDataToBegin(myinfo.media_info);
		}
		if (this.newsDanceList.isrecvfinish && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE)
		{
			this.newsDanceList.AddDataToBegin(myinfo.media_info);
		}
		if (MuseumWindow.curTabState == MuseumWindow.TabState.KSong && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && this.PageCtrl.cursel == 0)
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Dance && myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && this.PageCtrl.cursel == 0)
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress2 = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress2);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.News && this.PageCtrl.cursel != 2)
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress3 = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress3);
		}
	}

	private bool MediaCondition(BELROREN.MEDIA_INFO a, BELROREN.MEDIA_INFO b)
	{
		// Public entries are the same when their mediaid matches.
		return a.mediaid == b.mediaid;
	}

	private bool MediaCondition(MyMedia_Info a, MyMedia_Info b)
	{
		// Personal wrappers are the same when their MD5 strings are equal, case included.
		return a.md5 == b.md5;
	}

	private void DelMineVedioFinish(MyMedia_Info myinfo)
	{
		// Removes a deleted upload from the public lists and rebuilds the rows when the shown list
		// is affected; a wrapper that was never uploaded has nothing to remove. Each
		// DelDataByCondition call sits inside an if condition, so whether it runs depends on the
		// branches before it.
		if (myinfo.media_info == null)
		{
			return;
		}
		if (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && this.ksongAllList.DelDataByCondition(myinfo.media_info, new Func<BELROREN.MEDIA_INFO, BELROREN.MEDIA_INFO, bool>(this.MediaCondition)) && MuseumWindow.curTabState == MuseumWindow.TabState.KSong && this.PageCtrl.cursel == 0)
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress);
		}
		else if (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && this.danceAllList.DelDataByCondition(myinfo.media_info, new Func<BELROREN.MEDIA_INFO, BELROREN.MEDIA_INFO, bool>(this.MediaCondition)) && MuseumWindow.curTabState == MuseumWindow.TabState.Dance && this.PageCtrl.cursel == 0)
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress2 = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress2);
		}
		else if ((myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_KTV && this.newsKsongList.DelDataByCondition(myinfo.media_info, new Func<BELROREN.MEDIA_INFO, BELROREN.MEDIA_INFO, bool>(this.MediaCondition))) || (myinfo.type == BELROREN.MEDIA_TYPE.MEDIA_DANCE && this.newsDanceList.DelDataByCondition(myinfo.media_info, new Func<BELROREN.MEDIA_INFO, BELROREN.MEDIA_INFO, bool>(this.MediaCondition)) && MuseumWindow.curTabState == MuseumWindow.TabState.News && this.PageCtrl.cursel != 2))
		{
			TableView.TableScrollView<ElementMuseumBase>.Progress progress3 = this.tableScrollView.GetProgress();
			this.ReflashUI();
			this.tableScrollView.SetProgress(progress3);
		}
		else if (MuseumWindow.curTabState == MuseumWindow.TabState.Search)
		{
			// On the Search tab, removes the first entry in searchList with the same mediaid and
			// rebuilds the rows, keeping the scroll.
			for (int i = 0; i < this.searchList.Count; i++)
			{
				if (this.MediaCondition(myinfo.media_info, this.searchList[i]))
				{
					this.searchList.RemoveAt(i);
					TableView.TableScrollView<ElementMuseumBase>.Progress progress4 = this.tableScrollView.GetProgress();
					this.ReflashUI();
					this.tableScrollView.SetProgress(progress4);
					break;
				}
			}
		}
	}

	/// <summary>
	/// The values are part of the tab code: Style2Num multiplies them by 1000, so renumbering
	/// changes every code; None follows the five real tabs and marks that no tab is applied.
	/// </summary>
	public enum TabState
	{
		KSong = 0,
		Dance = 1,
		News = 2,
		Mine = 3,
		Search = 4,
		None = 5
	}
}
