using UnityEngine;
using BELROREN;

/// <summary>
/// The system settings, opened from the lobby menu: the volumes of the background music, the songs
/// and the sound effects (SoundController keeps them in PlayerPrefs), the refusals that
/// SysSetManger reads (invites, orders, the shake on a bad note), the customer service (GMWindow)
/// and quitting the game.
/// </summary>
public class SysSet : UIWindow
{
    private UISlider mBgVolume;
    private UISlider mMusicVolume;
    private UISlider mEffectVolume;
    private UIToggle mRefuseInvite;
    private UIToggle mRefuseOrder;
    private UIToggle mCloseShake;

    protected override void OnInit()
    {
        mBgVolume = GetChildComponent<UISlider>("Mask/Board/BgVolume");
        mMusicVolume = GetChildComponent<UISlider>("Mask/Board/MusicVolume");
        mEffectVolume = GetChildComponent<UISlider>("Mask/Board/EffectVolume");
        mRefuseInvite = GetChildComponent<UIToggle>("Mask/Board/RefuseInvite");
        mRefuseOrder = GetChildComponent<UIToggle>("Mask/Board/RefuseOrder");
        mCloseShake = GetChildComponent<UIToggle>("Mask/Board/CloseShake");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnClose").onClick, OnClickClose);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnQuit").onClick, OnClickQuit);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnGM").onClick, OnClickGM);
    }

    protected override void OnOpen(params object[] pars)
    {
        // The controls show what is kept, then follow the user's changes.
        mBgVolume.value = SoundController.Instance.BgAudio.volume;
        mMusicVolume.value = PlayerPrefs.HasKey("MusicVolume") ? PlayerPrefs.GetFloat("MusicVolume") : 0.7f;
        mEffectVolume.value = SoundController.Instance.mSoundEffectVolume;
        mRefuseInvite.value = SysSetManger.Ins.IsRefuseInvite;
        mRefuseOrder.value = SysSetManger.Ins.IsRefuseOrder;
        mCloseShake.value = SysSetManger.Ins.IsCloseShake;
        EventDelegate.Add(mBgVolume.onChange, OnBgVolume);
        EventDelegate.Add(mMusicVolume.onChange, OnMusicVolume);
        EventDelegate.Add(mEffectVolume.onChange, OnEffectVolume);
        EventDelegate.Add(mRefuseInvite.onChange, OnRefuse);
        EventDelegate.Add(mRefuseOrder.onChange, OnRefuse);
        EventDelegate.Add(mCloseShake.onChange, OnRefuse);
    }

    void OnBgVolume()
    {
        SoundController.Instance.SetBackVolume(mBgVolume.value);
    }

    void OnMusicVolume()
    {
        SoundController.Instance.SetMusicVolume(mMusicVolume.value);
    }

    void OnEffectVolume()
    {
        PlayerPrefs.SetFloat("MusicEffect", mEffectVolume.value);
        SoundController.Instance.ResetVolume();
    }

    void OnRefuse()
    {
        PlayerPrefs.SetInt("RefuseInvite", mRefuseInvite.value ? 1 : 0);
        PlayerPrefs.SetInt("RefuseOrder", mRefuseOrder.value ? 1 : 0);
        PlayerPrefs.SetInt("RefuseShake", mCloseShake.value ? 1 : 0);
    }

    void OnClickClose()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void OnClickGM()
    {
        UIManager.OpenWindow("GMWindow");
    }

    void OnClickQuit()
    {
        Singleton<sdkhelper>.Instance.QuitAppListen();
    }
}
