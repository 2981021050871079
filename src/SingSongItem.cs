/*
 * A song-list entry that shows a song's name, artist, new tag and selection highlight, plus either
 * download and star controls or a sing count. SetData binds a song, renames the root object from
 * its sort value and asks ResourceManager which of the song's four files are missing. The download
 * button starts a download tagged with the song ID. The progress and finish callbacks act only
 * when that ID matches the bound song. Clicking the entry passes it to the callback given to
 * SetData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using XLua;
using UnityEngine;
using BELROREN;
using Common;

public class SingSongItem : ChildWindow
{
    #region UI子节点定义

    private UITexture m_Icon;
	private UILabel m_SongName;
	private UILabel m_Bpm;
	private GameObject m_TagRoot;

	private UISprite m_TagBg;
	private UILabel m_Tag;
	private GameObject m_Select;
	private GameObject m_RandTag;

	private GameObject m_StarRoot;
	private GameObject[] m_Stars = new GameObject[3];

	public GameObject m_DownloadBtn;
	private UIProgressBar m_DownloadBar;
	private UILabel m_SingTimes;

	#endregion

	SingSongData _data;
	string mKey;
	public delegate void OnSelectItem(SingSongItem item);
	private OnSelectItem _selectItem;
	/// <summary>
	/// Files of the bound song still missing locally; an empty list counts as downloaded.
	/// </summary>
	private List<DownloadFile> _needDownloadFiles = new List<DownloadFile>();

    public SingSongItem(GameObject go)
        : base(go)
	{
        m_Icon = GetChildComponent<UITexture>("Icon");
        m_SongName = GetChildComponent<UILabel>("Clip/Name");
        m_Bpm = GetChildComponent<UILabel>("NamePanel/Bpm");
        m_TagRoot = GetChild("Tag");
        m_TagBg = GetChildComponent<UISprite>("Tag");
        m_Tag = GetChildComponent<UILabel>("Tag/LabelTag");
        m_TagRoot.SetActive(false);
        m_Select = GetChild("Select");
        m_RandTag = GetChild("RandTag");
        m_RandTag.SetActive(false);
        m_StarRoot = GetChild("StarRoot");
		UIEventListener.Get(m_StarRoot).onClick = OnClickStar;

        for (int i = 0; i < 3; i++)
        {
            m_Stars[i] = GetChild(string.Format("StarRoot/Star_{0}", i));
        }
        m_DownloadBtn = GetChild("Download");
        m_DownloadBar = GetChildComponent<UIProgressBar>("DownloadBar");
		m_SingTimes = GetChildComponent<UILabel>("LabelSingTimes");

		UIEventListener.Get(go).onClick = OnClickItem;
		UIEventListener.Get(m_DownloadBtn).onClick = this.OnClickDownload;
    }

	public SingSongData Data
	{
		get
		{
			return _data;
		}
    }
    
	public bool HasDownload
	{
		get
		{
			// Also true before SetData runs, because the list starts empty.
			return _needDownloadFiles.Count == 0;
		}
    }

	public void SetData(SingSongData data, OnSelectItem selectItem)
	{
		_selectItem = selectItem;
        _data = data;
		m_SongName.text = _data.Name;
        m_Bpm.text = _data.Artist;

		// ID 10000 gets "00_0"; otherwise Sort 120 gives 30000-120 = 29880, so the name is
		// "00_29880".
		if(data.ID == 10000)
		{
			m_Root.name = string.Format("{0}_{1}", "00", 0);
		}
		else
		{
			m_Root.name = string.Format("{0}_{1}", "00", (30000 - data.Sort).ToString("00000"));
		}

        m_TagRoot.SetActive(data.IsNew > 0);
        Select(false);
		
		var list = new List<string>();
		// These four paths are checked together, so a song counts as downloaded only when none of
		// them is reported missing.
		list.Add (string.Format("Optional/SingSongs/{0}.txt", _data.ID));
		list.Add (string.Format("Optional/SingSongs/{0}-lrc.txt", _data.ID));
		list.Add (string.Format("Optional/SingSongs/{0}.mp3", _data.ID));
		list.Add (string.Format("Optional/SingSongs/{0}-inst.mp3", _data.ID));
		_needDownloadFiles = ResourceManager.NeedDownloadFiles (list);
		// With no sing-count label, the item shows the download button or the stars. With the
		// label, it shows the room's sing count for this song and hides itself when that count is
		// zero.
		if(m_SingTimes == null)
		{
			m_DownloadBtn.SetActive (!HasDownload);
			m_DownloadBar.gameObject.SetActive (false);
			m_StarRoot.SetActive(HasDownload);
			UpdateStars ();
			// Room.CurrentRoom must be set here; OnClickStar uses this key to look up star info.
			mKey = string.Format ("{0}_{1}_{2}", Room.CurrentRoom.RoomInfo.gamemode, _data.ID, Room.CurrentRoom.RoomInfo.diff);
		}else
		{
			m_DownloadBtn.SetActive (false);
			m_DownloadBar.gameObject.SetActive (false);
			m_StarRoot.SetActive(false);
			int num = 0;
			if (Room.CurrentRoom.anchorSingTimes.ContainsKey ((int)_data.ID)) {
				num = Room.CurrentRoom.anchorSingTimes [(int)_data.ID];
			}
			m_SingTimes.text = string.Format(Helper.GetLanguage(480), num);
			if (num == 0) {
				m_Root.SetActive(false);
			}
		}
		Select (false);

    }

	void UpdateStars()
	{
		int star = MusicManager.Instance.GetSongStar (Room.CurrentRoom.RoomInfo.gamemode, (int)_data.ID, Room.CurrentRoom.RoomInfo.diff);
		for (int i = 0; i < 3; i++)
        {
			// A star value of 2 shows stars 0 and 1 and hides star 2.
			m_Stars[i].SetActive(i<star);
		}
	}

	public void Select(bool b)
	{
        m_Select.SetActive(b);
	}

	void OnClickItem(GameObject go)
	{
		if (_selectItem != null)
			_selectItem (this);
	}

	void OnClickDownload(GameObject go)
	{
		// Data.ID is passed as an extra parameter so that both callbacks can tell which song a
		// report belongs to.
		tResourceDownloader.DowloadFiles (_needDownloadFiles.ToArray(), OnDownloadFinish, OnDownloadProgress, null, Data.ID);
		m_DownloadBar.gameObject.SetActive (true);
		m_DownloadBar.value = 0;
		m_DownloadBtn.SetActive (false);
	}

	void OnClickStar(GameObject go)
	{
		var tips = Singleton<DataManager>.Instance._starDatas.GetStarInfo (mKey);
		UIManager.OpenWindow (UINames.ItemTipCenter.ToString (), Helper.GetLanguage(377), tips, false, null);
	}

	void OnDownloadFinish(object obj)
	{
		// Skips the update when the root object is gone.
		if (m_Root == null) {
			return;
		}
		var objs = obj as object[];
		// The finish callback carries the song ID as the first element of its array.
		var id = (uint)objs [0];
		// Ignores reports for a different song, such as after SetData has rebound this item.
		if (id != Data.ID) {
			return;
		}
		_needDownloadFiles.Clear ();
		m_DownloadBar.gameObject.SetActive (false);
		m_StarRoot.SetActive(true);
		UpdateStars ();
	}

	void OnDownloadProgress(object obj)
	{
		if (m_Root == null) {
			return;
		}
		object[] objs = obj as object[];
		var progress = (float)objs[0];

		// The progress callback carries the song ID inside the array held in its third element.
		object[] arrayparams = objs[2] as object[];
		uint id = (uint)arrayparams [0];
		if (id == Data.ID) {
			m_DownloadBar.gameObject.SetActive (true);
			m_DownloadBtn.SetActive (false);
			m_StarRoot.SetActive (false);
			m_DownloadBar.value = progress;
		}
	}
}
