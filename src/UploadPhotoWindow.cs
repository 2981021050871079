using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Adds a photo to the player's card: a tap on the picture asks the device's picker for one, as
/// GMWindow does; the picker hands the chosen picture's path back (GetPhotoPath, found by name),
/// the window shows it, and Upload sends it to the media server; the card then reloads its photos
/// (PhotoOpType.ResAdd).
/// </summary>
public class UploadPhotoWindow : UIWindow
{
    private UITexture _photo;
    private string _path;
    private LocalTextureCache _cache = new LocalTextureCache();

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _path = null;
        _photo = GetChildComponent<UITexture>("Mask/Board/Texture");
        UIEventListener.Get(_photo.gameObject).onClick = OnPhotoClick;
        UIEventListener.Get(GetChild("Mask/Board/BtnUpload")).onClick = OnUploadClick;
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = OnCloseClick;
    }

    public void GetPhotoPath(string path)
    {
        _path = path;
        _photo.mainTexture = _cache.LoadLocalImage(path, string.Empty);
    }

    void OnPhotoClick(GameObject go)
    {
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoRandomSizeCmd(0, 1, 1));
    }

    void OnUploadClick(GameObject go)
    {
        if (string.IsNullOrEmpty(_path))
        {
            return;
        }
        UpMediaFileInfo info = new UpMediaFileInfo(_path, MEDIA_TYPE.MEDIA_PHOTO, RoleManager.Instance.SelfData.Name);
        info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(info.url, info.form, OnUpFinish, info);
    }

    void OnUpFinish(object _o, bool _b, string _s, Dictionary<string, string> _ext)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, PersonalPhoto.PhotoOpType.ResAdd, _b);
        if (_b)
        {
            UIManager.CloseWindow(_configData.winName);
        }
    }

    void OnCloseClick(GameObject go)
    {
        _cache.CleanAllImage();
        UIManager.CloseWindow(_configData.winName);
    }
}
