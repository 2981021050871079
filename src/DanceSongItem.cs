/*
 * Binds one entry of a song list to its widgets. The constructor looks up the child widgets and
 * hooks up clicks. SetData fills them from a DanceSongData, or shows a random-pick placeholder
 * when data is null, and decides whether the entry is shown at all. A click lights up the
 * highlight and passes this item to the callback given in SetData. A star click opens a tip built
 * from the key that SetData stored, and SetSelect changes only this item's highlight.
 */
using System;
using UnityEngine;
using Common;
using CW = BELROREN;

public class DanceSongItem : ChildWindow
{
    public GameObject gameObject;
    //UI object
    UITexture m_Icon = null;
    UILabel m_SongName = null;
    UILabel m_Bpm = null;
    UILabel m_Level = null;
    GameObject m_TagRoot = null;
    UISprite m_TagBg = null;
    UILabel m_Tag = null;
    GameObject m_Select = null;
    GameObject m_RandTag = null;
    GameObject m_StarRoot = null;
    /// <summary>
    /// Holds exactly three star objects, so a star count of three or more lights all of them and
    /// zero or less lights none.
    /// </summary>
    GameObject[] m_Stars = new GameObject[3];

    MethodCallback2 m_OnSelect = null;
    DanceSongData m_Data = null;
    int m_Diff = 0;

    public DanceSongItem(GameObject go) : base(go)
    {
        gameObject = go;
        //Get UI Object
        m_Icon = GetChildComponent<UITexture>("Icon");
        m_SongName = GetChildComponent<UILabel>("Clip/Name");
        m_Bpm = GetChildComponent<UILabel>("Bpm");
        m_Level = GetChildComponent<UILabel>("Level");
        m_TagRoot = GetChild("Tag");
        m_TagBg = GetChildComponent<UISprite>("Tag");
        m_Tag = GetChildComponent<UILabel>("Tag/LabelTag");
        m_Select = GetChild("Select");
        m_RandTag = GetChild("RandTag");
        m_StarRoot = GetChild("StarRoot");
        // The star area has its own click handler, which opens the difficulty info for the key
        // stored in SetData.
        UIEventListener.Get(m_StarRoot).onClick = this.OnClickStar;
        for (int i = 0; i < 3; i++)
            m_Stars[i] = GetChild(string.Format("StarRoot/Star_{0}", i));

        UIEventListener.Get(go).onClick = this.OnClick;

        // Hides the highlight by setting its alpha to 0, so the Select object itself stays active.
        SetSelect(false);
    }

    /// <summary>
    /// 设置歌曲信息
    /// </summary>
    /// <param name="data"></param>
    public void SetData(DanceSongData data, MethodCallback2 onSelect, CW.GAMEMODE mode, int diff,bool isRandMode)
    {
        m_Data = data;
        m_OnSelect = onSelect;
        m_Diff = diff;

        if (data != null)
        {
            //Icon
            Texture icon = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + data.ID) + ".png");
            if (icon == null)
                icon = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + "cd_pic1") + ".png");
            m_Icon.mainTexture = icon;
            m_SongName.text = data.Name;
            m_Bpm.text = string.Format("BPM {0}", data.BPM);
            int level= data.GetSongLevel(mode, diff);
            // In random mode the label hides the level, but the computed level is still used by
            // the level filter below.
            m_Level.text = isRandMode?"LV ??": string.Format("LV {0}", level);
            m_TagRoot.SetActive(data.Type != CW.ClassicConst.SongType.None);
            if (data.Type != CW.ClassicConst.SongType.None)
            {
                m_Tag.text = data.Type == CW.ClassicConst.SongType.Hot ? "Hot" : "New";
                m_TagBg.spriteName = data.Type == CW.ClassicConst.SongType.Hot ? "pic_jiaobiao2" : "pic_jiaobiao3";
            }
            //默认曲目置顶
            m_Root.name = string.Format("{0}_{1}", Singleton<GuideManager>.Instance.IsForceGuiding &&
                data.Type == CW.ClassicConst.SongType.Default ? "00" : "01", (50000 - data.Sort).ToString("00000"));
            //Star
            m_StarRoot.SetActive(!isRandMode && Room.CurrentRoom!=null && Room.CurrentRoom.RoomInfo.teammode==0);
            int star = MusicManager.Instance.GetSongStar(mode, (int)data.ID, diff);
            for (int i = 0; i < 3; i++)
            {
                m_Stars[i].SetActive(i < star);
            }
            //key,用做查看歌曲难度信息
            mKey = string.Format("{0}_{1}_{2}", mode, (int)data.ID, diff);
            bool show = true;
            // In the newer channel, songs above level 5 are hidden. In random mode the test uses
            // the highest of the four modes' levels at this difficulty.
            if (RoleManager.Instance.InNewerChannel)
            {
                if (isRandMode)
                {
                    int classicDiff = data.GetSongLevel(CW.GAMEMODE.SINGLE_GAMEMODE_CLASSIC, m_Diff);
                    int vosDiff = data.GetSongLevel(CW.GAMEMODE.SINGLE_GAMEMODE_VOS, m_Diff);
                    int taikoDiff = data.GetSongLevel(CW.GAMEMODE.SINGLE_GAMEMODE_TAIKO, m_Diff);
                    int paoPaoDiff = data.GetSongLevel(CW.GAMEMODE.SINGLE_GAMEMODE_PAOPAO, m_Diff);
                    int maxLevel = Mathf.Max(new int[] { classicDiff, vosDiff, taikoDiff, paoPaoDiff });
                    show = maxLevel <= 5;
                }
                else
                {
                    show = level <= 5;
                }
            }
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                // During forced guiding, Guide-type songs and ID 30000 are not filtered out.
                m_Root.SetActive((isRandMode||data.IsInModel(mode))&&show);
            }
            else
            {
                // Because && binds tighter than ||, a set NotesTest.Instance bypasses the level,
                // ID and Guide checks, but the mode check still applies.
                m_Root.SetActive((isRandMode || data.IsInModel(mode)) &&
                   (show &&
                    data.ID != 30000 && data.Type!=CW.ClassicConst.SongType.Guide||NotesTest.Instance));
            }
        }
        else
        {
            // A null entry is the random pick, and "00_00000" sorts ahead of every named song.
            m_Root.name = "00_00000";
            Texture icon = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/" + "cd_pic1") + ".png");
            m_Icon.mainTexture = icon;
            m_SongName.text = Helper.GetLanguage(310);
            m_Bpm.text = string.Format("BPM ??");
            m_Level.text = string.Format("LV ??");
            m_TagRoot.SetActive(false);
            m_StarRoot.SetActive(false);
        }
        // The random tag appears only on the null placeholder.
        m_RandTag.SetActive(data == null);
    }
    /// <summary>
    /// 点击
    /// </summary>
    /// <param name="go"></param>
    void OnClick(GameObject go)
    {
        SetSelect(true);
        if (m_OnSelect != null)
            m_OnSelect(this);
    }
    string mKey;
    void OnClickStar(GameObject go)
    {
        // Uses the key from the most recent SetData call that had non-null data.
        string info = DataManager.Instance._starDatas.GetStarInfo(mKey);
        CW.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), Helper.GetLanguage(377), info, false, null);
    }
    /// <summary>
    /// 设置选择
    /// </summary>
    /// <param name="b"></param>
    public void SetSelect(bool b)
    {
        m_Select.GetComponent<UIWidget>().alpha = b ? 1 : 0;
    }

    public DanceSongData Data
    {
        get { return m_Data; }
    }
}
