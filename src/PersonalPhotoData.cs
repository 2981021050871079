/*
 * Declares the operation codes carried by the local person-photo message, along with the window's
 * state. That state includes UI references, the shown role, and the cached server media list. It
 * also holds the item wrappers, clones and delete buttons that UpdateList rebuilds together, plus
 * the upload cap and the one-shot request flag.
 */
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public partial class PersonalPhoto : ChildWindow
{
    public enum PhotoOpType
    {
        ReqDel,     //删除照片
        ReqAdd,     //添加照片
        ResDel,     //删除照片返回
        ResAdd,     //添加照片返回
    }

    private bool isMine = false;
    GameObject mHasPhoto;
    GameObject mNoPhoto;
    GameObject mPotoItem;
    UIScrollView mScrollView;
    UIGrid mGrid;
    GameObject mBtnMgr;
    UILabel mLabMgr;
    bool mIsMgrPhoto = false;
    RoleData mData;
    int mDownloadIndex = 0;
    PersonnalWindowDownPhoto personnalWindowDownPhoto;
    List<MEDIA_INFO> mediainfoList;
    //模块数据
    private List<PhotoItem> photoItemList = new List<PhotoItem>();
    private List<GameObject> elementList = new List<GameObject>();
    private List<GameObject> photoDelBtnList = new List<GameObject>();
    /// <summary>
    /// Set from the VIP table only for the player's own view; customPersonMsg compares it with the
    /// current photo count.
    /// </summary>
    private int maxphotonum = 0;
    private bool sendmsgOnce = false;
}
