using System;
using BELROREN;
using UnityEngine;

/// <summary>
/// A photo of the player card's photo page: the picture, its praise and comment counts, and a
/// delete button for the owner's manage mode. A click opens the photo viewer; the owner's empty cell
/// (no photo) asks to add one (PhotoOpType.ReqAdd).
/// </summary>
public class PhotoItem
{
    public UIButton delButton;
    public MEDIA_INFO mediaInfo;

    private GameObject mRoot;
    private UITexture mPhoto;
    private UILabel mPraise;
    private UILabel mComments;
    private bool mIsMine;

    public PhotoItem(GameObject go, MEDIA_INFO info, bool isMine)
    {
        mRoot = go;
        mIsMine = isMine;
        mediaInfo = info;
        mPhoto = Helper.GetElement<UITexture>(go, "Texture");
        mPraise = Helper.GetElement<UILabel>(go, "LabPraise");
        mComments = Helper.GetElement<UILabel>(go, "LabComment");
        delButton = Helper.GetElement<UIButton>(go, "BtnDel");
        delButton.gameObject.SetActive(false);
        UIEventListener.Get(go).onClick = OnClick;
        setUI();
    }

    public void setPhoto(Texture texture)
    {
        mPhoto.mainTexture = texture;
    }

    public void setUI()
    {
        bool has = mediaInfo != null;
        mPraise.gameObject.SetActive(has);
        mComments.gameObject.SetActive(has);
        if (has)
        {
            mPraise.text = mediaInfo.praise.ToString();
            mComments.text = mediaInfo.comments.ToString();
        }
    }

    private void OnClick(GameObject go)
    {
        if (mediaInfo != null)
        {
            UIManager.OpenWindow("PhotoViewWindow", mediaInfo, mPhoto.mainTexture);
        }
        else if (mIsMine)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PersonalPhoto.PhotoOpType.ReqAdd);
        }
    }
}

/// <summary>
/// Fetches the pictures of the player card's photos: each is kept on the device by its md5 and
/// downloaded only when missing, then handed to the callback.
/// </summary>
public class PersonnalWindowDownPhoto
{
    private LocalTextureCache mCache = new LocalTextureCache();
    private string mDir = Application.persistentDataPath + "/photo/";

    public void DownUrl(MEDIA_INFO info, Action<Texture> callback)
    {
        string name = info.md5 + ".jpg";
        Texture tex = mCache.LoadLocalImage(mDir + name, info.md5);
        if (tex != null)
        {
            callback(tex);
            return;
        }
        int slash = info.url.LastIndexOf('/') + 1;
        DownloadFile file = new DownloadFile(info.url.Substring(0, slash), info.url.Substring(slash), 0, mDir, 0, false, name);
        tResourceDownloader.DowloadFiles(new DownloadFile[] { file }, delegate(object obj)
        {
            Texture down = mCache.LoadLocalImage(mDir + name, info.md5);
            if (down != null)
            {
                callback(down);
            }
        });
    }
}

/// <summary>The photo viewer: one photo large, with its owner, praises and comments; its comments tapped
/// open them (CommentPhotoWindow, by the photo's media id), its praises tapped praise it (the photo page counts
/// the answer and shows it here again).</summary>
public class PhotoViewWindow : UIWindow
{
    private MEDIA_INFO mInfo;
    private UITexture mPhoto;
    private UILabel mName;
    private UILabel mPraise;
    private UILabel mComments;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        mPhoto = GetChildComponent<UITexture>("Mask/Board/Texture");
        mName = GetChildComponent<UILabel>("Mask/Board/LabName");
        mPraise = GetChildComponent<UILabel>("Mask/Board/LabPraise");
        mComments = GetChildComponent<UILabel>("Mask/Board/LabComment");
        UIEventListener.Get(mComments.gameObject).onClick = go => UIManager.OpenWindow(UINames.CommentPhotoWindow.ToString(), mInfo.mediaid);
        UIEventListener.Get(mPraise.gameObject).onClick = OnPraise;
        if (pars.Length > 1)
        {
            mPhoto.mainTexture = pars[1] as Texture;
        }
        setData(pars[0] as MEDIA_INFO);
    }

    public void setData(MEDIA_INFO info)
    {
        mInfo = info;
        mName.text = info.nick;
        mPraise.text = info.praise.ToString();
        mComments.text = info.comments.ToString();
    }

    private void OnPraise(GameObject go)
    {
        CS_PacketEvaluateMediaReq req = new CS_PacketEvaluateMediaReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIA_EVALUATE;
        req.type = EVALUATE_TYPE.EVALUATE_PRAISE;
        req.mediaid = mInfo.mediaid;
        req.media_type = mInfo.type;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
}
