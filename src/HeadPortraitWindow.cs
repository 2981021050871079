using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Changes the player's head portrait (opened from the personal page with the player's gender):
/// its album button asks the device's picker for a picture, as GMWindow does; the picker hands
/// the chosen picture's path back (getPhoto, found by name by MobileMessageAcceptor), and it is
/// sent to the media server as a head icon; the window closes once the upload succeeds, or by
/// its close button.
/// </summary>
public class HeadPortraitWindow : UIWindow
{
    private Gender _gender;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _gender = (Gender)pars[0];
        UIEventListener.Get(GetChild("Mask/Board/BtnAlbum")).onClick = OnAlbumClick;
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = OnCloseClick;
    }

    void OnAlbumClick(GameObject go)
    {
        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoRandomSizeCmd(0, 1, 1));
    }

    void OnCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    public void getPhoto(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        UpMediaFileInfo info = new UpMediaFileInfo(path, MEDIA_TYPE.MEDIA_HEADICON, RoleManager.Instance.SelfData.Name);
        info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(info.url, info.form, OnUpFinish, info);
    }

    void OnUpFinish(object _o, bool _b, string _s, Dictionary<string, string> _ext)
    {
        if (_b)
        {
            UIManager.CloseWindow(_configData.winName);
        }
    }
}
