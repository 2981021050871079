using UnityEngine;

/// <summary>
/// A video of the player card's video page: its name, date and goals; a click plays it, and in
/// manage mode (the player's own videos) a click deletes it instead.
/// </summary>
public class VideoItem
{
    private GameObject mRoot;
    private UILabel mName;
    private UILabel mDate;
    private UILabel mGoals;
    private GameObject mDelMark;
    private MyMedia_Info mInfo;
    private bool mIsMgr;

    public void setObject(GameObject go, MyMedia_Info info, bool isMgr, bool isMine)
    {
        if (mRoot != go)
        {
            mRoot = go;
            mName = Helper.GetElement<UILabel>(go, "LabName");
            mDate = Helper.GetElement<UILabel>(go, "LabDate");
            mGoals = Helper.GetElement<UILabel>(go, "LabHot");
            mDelMark = Helper.GetGo(go, "BtnDel");
            UIEventListener.Get(go).onClick = OnClick;
        }
        mInfo = info;
        mIsMgr = isMgr && isMine;
        mName.text = info.upname;
        mDate.text = info.date;
        mGoals.text = info.goals.ToString();
        mDelMark.SetActive(mIsMgr);
    }

    private void OnClick(GameObject go)
    {
        if (mIsMgr)
        {
            Singleton<MuseumMgr>.Instance.DelMineFile(mInfo);
        }
        else
        {
            Singleton<MuseumMgr>.Instance.PlayRecord(mInfo);
        }
    }
}
