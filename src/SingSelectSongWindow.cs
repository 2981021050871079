/*
 * Drives a song picker for the single-player K-song mode, with tabs, text search, a star-reward
 * badge and a short preview of the selected song. OnOpen finds the widgets, wires the tabs and
 * buttons, and starts the UpdateUI coroutine on the grid. Every filter change stops the running
 * coroutine before starting a new one, so only one rebuild runs at a time. UpdateUI refreshes the
 * star badge, picks songs from the search text or the active tab, and fills a reusable pool of
 * SingSongItem rows one per frame. The star-get packet handler is registered in OnInit and removed
 * in OnDestroy; it redraws only the badge.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using BELROREN;


using XLua;
[Hotfix]
public class SingSelectSongWindow : UIWindow
{
    private UIToggle _toggleHot;
    private UIToggle _toggleClassic;
    private UIToggle _toggleMale;
    private UIToggle _toggleFemale;
    private UIToggle _toggleMy;
    private UIInput _searchInput;
    private UIScrollView _scrollView;
    private UIGrid _grid;
    private GameObject _songItem;
    /// <summary>
    /// Star-reward badge: the label shows current/next stars, and one of the two gift sprites is
    /// shown depending on reward state.
    /// </summary>
    private GameObject m_StarRewardRoot;
    private UILabel m_LabelStarNum;
    private GameObject m_StarSp1;
    private GameObject m_StarSp2;
    /// <summary>
    /// Row pool that grows as longer lists appear and never shrinks; rows beyond the current list
    /// are closed, not destroyed.
    /// </summary>
    private List<SingSongItem> _songItems = new List<SingSongItem>();
    /// <summary>
    /// Cleared on every UpdateUI, so the selection never survives a list rebuild.
    /// </summary>
    private SingSongItem _selectSong;
    /// <summary>
    /// While true, UpdateUI lists search results regardless of which tab is active.
    /// </summary>
    private bool _isSearching = false;
    private bool triggeredGuide ;
    private int _guideIndex = -1;
    /// <summary>
    /// Handle of the running UpdateUI; it is started on _grid, so it must be stopped on _grid.
    /// </summary>
    private UnityEngine.Coroutine coroutine;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);

        // Outside a game, stops any preview started by OnSelectSongItem and returns to background
        // track 0; inside a game the music is left alone.
        if (!Room.IsGaming())
        {
            SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
            if (SoundController.Instance.IsPlayeringShortClip)
            {
                SoundController.Instance.IsPlayeringShortClip = false;
                SoundController.Instance.StopSong();
                SoundController.Instance.PlayBackground(0);
            }
        }
    }
    protected override void OnOpen(params object[] pars)
    {
        _toggleHot = GetChildComponent<UIToggle>("ToggleHot");
        _toggleClassic = GetChildComponent<UIToggle>("ToggleClassic");
        _toggleMale = GetChildComponent<UIToggle>("ToggleMale");
        _toggleFemale = GetChildComponent<UIToggle>("ToggleFemale");
        _toggleMy = GetChildComponent<UIToggle>("ToggleMy");

        _searchInput = GetChildComponent<UIInput>("SerchInput");

        _scrollView = GetChildComponent<UIScrollView>("Scroll View");
        _grid = GetChildComponent<UIGrid>("Scroll View/Grid");
        _songItem = GetChild("Scroll View/Grid/SongItem");
        // Hidden template row that every pooled row is cloned from.
        _songItem.SetActive(false);

        m_StarRewardRoot = GetChild("StarGift");
        m_LabelStarNum = GetChildComponent<UILabel>("StarGift/LabelStarNum");
        m_StarSp1 = GetChild("StarGift/SpriteGift");
        m_StarSp2 = GetChild("StarGift/SpriteGift_2");



        EventDelegate.Add(_toggleHot.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleClassic.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleMale.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleFemale.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleMy.onChange, OnSwitchToggle);

        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("OK")).onClick = OnClickSelectSong;
        UIEventListener.Get(GetChild("Search")).onClick = OnClickSearch;
        UIEventListener.Get(GetChild("CancelSearch")).onClick = OnClickCancelSearch;

        UIEventListener.Get(m_StarRewardRoot).onClick = OnClickStarReward;

        if (coroutine != null)
        {
            _grid.StopCoroutine(coroutine);
        }
        coroutine = _grid.StartCoroutine(this.UpdateUI());
    }

    /// <summary>
    /// Tab code (1-5) last handled by OnSwitchToggle; 0 until the first tab event.
    /// </summary>
    private int lastselect;

    private System.Collections.IEnumerator UpdateUI()
    {
        // GetNextNeedStar returns the next threshold and writes startNum through ref; a startNum
        // of 0 counts as already claimed.
        int startNum = 0, curStarNum = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG),
            nextStarNum = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(GAMEMODE.SINGLE_GAMEMODE_KSONG, curStarNum, ref startNum);

        m_LabelStarNum.text = string.Format("{0}/{1}", curStarNum, nextStarNum);

        // For example, with cur 12, next 10 and startNum 10 not yet in mGotStarRewards, isGot is
        // false and SpriteGift_2 shows; with next 15 > 12, SpriteGift shows.
        bool isGot = startNum == 0 || MusicManager.Instance.mGotStarRewards.Contains(startNum);

        // The two conditions are exact complements, so exactly one gift sprite is active.
        m_StarSp1.SetActive(nextStarNum > curStarNum || isGot);
        m_StarSp2.SetActive(nextStarNum <= curStarNum && !isGot);

        _scrollView.ResetPosition();

        // All rows close first so rows from the previous list never linger while the new one fills
        // in.
        for (var index = 0; index < _songItems.Count; index++)
        {
            _songItems[index].Close();
        }

        _selectSong = null;
        List<SingSongData> songs = new List<SingSongData>();
        // Priority is search, then the first active tab in the order Hot, Classic, Male, Female,
        // My; with none active the list is empty and every row closes.
        if (_isSearching)
        {
            songs.AddRange(MusicManager.Instance.SearchSingSongs(_searchInput.value)) ;
        }
        else if (_toggleHot.value)
        {
            songs.AddRange(MusicManager.Instance.SearchSingSongs(2));
            // During the forced guide, song 10000 is moved to the end of the list, and the reverse
            // fill below puts it in the first row.
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                int index = 0;
                var data = songs[index];
                // Linear scan; if 10000 is absent, index ends at Count and the list is left
                // unchanged.
                while (data.ID != 10000)
                {
                    index++;
                    if (index >= songs.Count)
                        break;
                    data = songs[index];
                }
                if (index < songs.Count)
                {
                    songs.RemoveAt(index);
                    songs.Add(data);
                }
            }
        }
        else if (_toggleClassic.value)
        {
            songs.AddRange(MusicManager.Instance.SearchSingSongs(3));
        }
        else if (_toggleMale.value)
        {
            songs.AddRange(MusicManager.Instance.SearchSingSongs(Gender.MALE));
        }
        else if (_toggleFemale.value)
        {
            songs.AddRange(MusicManager.Instance.SearchSingSongs(Gender.FEMALE));
        }
        else if (_toggleMy.value)
        {
            songs.AddRange(MusicManager.Instance.GetHasSingSongs());
        }
        // Rows are filled from the end of the list, so songs A, B, C show as C, B, A.
        for (int index = 0; index < songs.Count; ++index)
        {

            if (_songItems.Count <= index)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _grid.transform);
                SingSongItem item = new SingSongItem(go);
                _songItems.Add(item);
            }


            int lastIndex = songs.Count - index - 1;
            _songItems[index].SetData(songs[lastIndex], OnSelectSongItem);

            // Outside the forced guide, song 10000 keeps its pooled row but that row stays closed.
            if (songs[lastIndex].ID == 10000 && !Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                _songItems[index].Close();
            }
            else
            {
                _songItems[index].Open();
                _grid.Reposition();
                // Waits one frame per visible row, so long lists appear gradually; a new UpdateUI
                // call stops this partway through.
                yield return 0;
            }
        }


        //不在列表的列表关闭
        for (int index = songs.Count; index < _songItems.Count; ++index)
        {
            _songItems[index].Close();
        }

        // A final reposition also covers lists where no row was opened.
        _grid.Reposition();
    }



    /// <summary>
    /// Reads nothing from the packet and recomputes the badge from MusicManager, exactly as at the
    /// top of UpdateUI.
    /// </summary>
    void OnRoomStarGetRes(System.IO.MemoryStream ms)
    {
        int startNum = 0, curStarNum = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG),
            nextStarNum = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(GAMEMODE.SINGLE_GAMEMODE_KSONG, curStarNum, ref startNum);

        m_LabelStarNum.text = string.Format("{0}/{1}", curStarNum, nextStarNum);

        bool isGot = startNum == 0 || MusicManager.Instance.mGotStarRewards.Contains(startNum);

        m_StarSp1.SetActive(nextStarNum > curStarNum || isGot);
        m_StarSp2.SetActive(nextStarNum <= curStarNum && !isGot);
    }

    void OnClickStarReward(GameObject go)
    {
        UIManager.OpenWindow("StarRewardWindow", GAMEMODE.SINGLE_GAMEMODE_KSONG);
    }

    void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void OnClickSelectSong(GameObject go)
    {
        // A missing selection or a song that is not downloaded shows a half-second tip and stops.
        if (_selectSong == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2223), 0.5f);
            return;
        }

        if (!_selectSong.HasDownload)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2224), 0.5f);
            return;
        }

        // Outside the forced guide, the request waits for RecordPermission.Auth to invoke its
        // callback; the guide check inside the callback is evaluated again when the callback runs.
        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            Singleton<RecordPermission>.Instance.Auth(delegate ()
            {
                if (Singleton<GuideManager>.Instance.IsForceGuiding)
                {
                    Room.CurrentRoom.Singers.Add(RoleManager.Instance.UID);
                    Room.CurrentRoom.Songs.Add(10000);
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
                }
                Room.SelectSongReq((int)_selectSong.Data.ID);
                UIManager.CloseWindow(ConfigData.winName);
            });
        }
        else
        {
            // In the guide, the local user and song 10000 are added to the current room, and the
            // room is refreshed before the select request is sent.
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                Room.CurrentRoom.Singers.Add(RoleManager.Instance.UID);
                Room.CurrentRoom.Songs.Add(10000);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            }
            Room.SelectSongReq((int)_selectSong.Data.ID);
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    void OnClickSearch(GameObject go)
    {
        // Empty search text does nothing, and _isSearching keeps its previous value.
        if (string.IsNullOrEmpty(_searchInput.value))
            return;
        _isSearching = true;
        if (coroutine != null)
        {
            _grid.StopCoroutine(coroutine);
        }
        coroutine = _grid.StartCoroutine(this.UpdateUI());
    }

    void OnClickCancelSearch(GameObject go)
    {
        _isSearching = false;
        if (coroutine != null)
        {
            _grid.StopCoroutine(coroutine);
        }
        coroutine = _grid.StartCoroutine(this.UpdateUI());
    }

    void OnSwitchToggle()
    {
        // The last active toggle in this order wins. 0 means no tab is on, which happens on a
        // toggle's off event, and it is ignored along with repeats, so the list is not rebuilt
        // needlessly.
        int selecttag = 0;
        if (_toggleHot.value) selecttag = 1;
        if (_toggleClassic.value) selecttag = 2;
        if (_toggleMale.value) selecttag = 3;
        if (_toggleFemale.value) selecttag = 4;
        if (_toggleMy.value) selecttag = 5;
        if (selecttag == 0 || selecttag == lastselect)
            return;
        lastselect = selecttag;

        if (coroutine != null)
        {
            _grid.StopCoroutine(coroutine);
        }
        coroutine = _grid.StartCoroutine(this.UpdateUI());
    }

    void OnSelectSongItem(SingSongItem item)
    {
        // Selecting the same row again neither reselects it nor restarts the preview.
        if (_selectSong == item)
            return;
        if (_selectSong != null)
            _selectSong.Select(false);
        _selectSong = item;
        _selectSong.Select(true);


        // The preview only plays outside a game: a downloaded song restarts the short-clip
        // coroutine with its ID, while an undownloaded one stops any preview and returns to
        // background track 0.
        if (!Room.IsGaming())
        {
            if (_selectSong.HasDownload)
            {
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                SoundController.Instance.StartCoroutine("PlaySingMusicSongShort", (int)_selectSong.Data.ID);
            }
            else
            {
                SoundController.Instance.StopCoroutine("PlaySingMusicSongShort");
                if (SoundController.Instance.IsPlayeringShortClip)
                {
                    SoundController.Instance.IsPlayeringShortClip = false;
                    SoundController.Instance.StopSong();
                    SoundController.Instance.PlayBackground(0);
                }
            }
        }
    }
}
