/*
 * Runs a singing mixer panel with four exclusive reverb toggles, a background-volume slider, a
 * microphone-volume slider and a surround on/off switch. OnOpen finds the child widgets and
 * attaches handlers, then InitSetting restores every value from PlayerPrefs. Each handler applies
 * its change, either through the sing message dispatcher or directly on the sound controller's
 * music sources, and writes it back to PlayerPrefs. Closing during an active room game first sends
 * all four current settings to the server in one set-song request.
 */
using UnityEngine;
using BELROREN;


using XLua;
[Hotfix]
public class SingMixerWindow : UIWindow
{
    /// <summary>
    /// Toggle i is found as child "Toggle_i", and i is the reverb type that is saved, dispatched
    /// and sent, with 0 meaning no reverb.
    /// </summary>
    UIToggle[] _toggles = new UIToggle[4];
    GameObject _on;
    GameObject _off;
    UISlider _sliderBg;
    UISlider _sliderMic;
    bool _isOn = false;
    /// <summary>
    /// Set true only at the end of InitSetting and cleared on close; OnSwitchToggle ignores events
    /// while it is false.
    /// </summary>
    bool _inited = false;
    /// <summary>
    /// Stays -1 until InitSetting loads the saved reverb type.
    /// </summary>
    int _curType = -1;

    protected override void OnOpen(params object[] pars)
    {
        for (int i = 0; i < _toggles.Length; ++i)
        {
            _toggles[i] = GetChildComponent<UIToggle>("Toggle_" + i);
            EventDelegate.Add(_toggles[i].onChange, OnSwitchToggle);
        }

        _on = GetChild("On");
        _off = GetChild("Off");

        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Switch")).onClick = OnSetBackgroundMixer;

        _sliderBg = GetChildComponent<UISlider>("SliderBackground");
        _sliderMic = GetChildComponent<UISlider>("SliderMic");

        EventDelegate.Add(_sliderBg.onChange, OnBackgroundSliderChanged);
        EventDelegate.Add(_sliderMic.onChange, OnMicSliderChanged);

        // Handlers are attached before InitSetting runs, so the toggle changes made while
        // restoring fire OnSwitchToggle, which returns early because _inited is still false.
        InitSetting();
    }

    protected override void OnClose()
    {
        _inited = false;
    }

    void InitSetting()
    {
        // A missing key gives 0 (toggle 0). A stored value outside 0-3 turns every toggle off.
        _curType = !PlayerPrefs.HasKey("SingReverb") ? 0 : PlayerPrefs.GetInt("SingReverb");
        for (int i = 0; i < _toggles.Length; ++i)
        {
            _toggles[i].value = (i == _curType);
        }


        // Both volumes default to 1.0 when nothing has been saved.
        float bgVolume = !PlayerPrefs.HasKey("SingBgVolume") ? 1.0f : PlayerPrefs.GetFloat("SingBgVolume");
        _sliderBg.value = bgVolume;

        float micVolume = !PlayerPrefs.HasKey("SingMicVolume") ? 1.0f : PlayerPrefs.GetFloat("SingMicVolume");
        _sliderMic.value = micVolume;

        // The flag is stored as an int, and any value other than 1 reads as off.
        _isOn = !PlayerPrefs.HasKey("SingBgMixer") ? false : (PlayerPrefs.GetInt("SingBgMixer") == 1 ? true : false);
        _on.SetActive(_isOn);
        _off.SetActive(!_isOn);

        _inited = true;
    }

    void OnClickClose(GameObject go)
    {
        // Settings go to the server only while a game is running; otherwise they stay local and in
        // prefs.
        if (Room.IsGaming())
        {
            CS_PacketSetSongReq req = new CS_PacketSetSongReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_SET_SONG;
            req.song_info = new PacketSongInfo();
            // Mic maps to voice_volume, background to accompany_volume, the switch to
            // arround_increase and the reverb index to sound_effect.
            req.song_info.voice_volume = _sliderMic.value;
            req.song_info.accompany_volume = _sliderBg.value;
            req.song_info.arround_increase = _isOn;
            req.song_info.sound_effect = _curType;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        UIManager.CloseWindow(_configData.winName);
    }

    void OnSwitchToggle()
    {
        if (!_inited)
            return;
        // If several toggles are on, the last one wins. An event with no toggle on leaves type at
        // -1 and is ignored, and a repeat of the current type is also dropped.
        int type = -1;
        for (int i = 0; i < _toggles.Length; ++i)
        {
            if (_toggles[i].value == true)
            {
                type = i;
            }
        }
        if (type != -1 && _curType != type)
        {
            _curType = type;

            // Type 0 only sets the reverb amount to 0. Any other type selects that reverb and then
            // sets the amount to 1, so picking toggle 2 dispatches SetVoiceReverb 2, then
            // SetVoiceReverbNum 1.0.
            if (type == 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0.0f);
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, _curType);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 1.0f);
            }

			PlayerPrefs.SetInt("SingReverb", _curType);
        }
    }
    void OnBackgroundSliderChanged()
    {
        // The original and accompaniment sources always get the same volume.
        SoundController.Instance.MusicAudioOrigin.volume = _sliderBg.value;
        SoundController.Instance.MusicAudioAccompany.volume = _sliderBg.value;

        PlayerPrefs.SetFloat("SingBgVolume", _sliderBg.value);
    }

    void OnMicSliderChanged()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, _sliderMic.value);

        PlayerPrefs.SetFloat("SingMicVolume", _sliderMic.value);
    }

    void OnSetBackgroundMixer(GameObject go)
    {
        // Flips the state, dispatches it, stores it as 1/0 and swaps the On/Off indicators to
        // match.
        _isOn = !_isOn;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, _isOn);

        PlayerPrefs.SetInt("SingBgMixer", _isOn ? 1 : 0);
        _on.SetActive(_isOn);
        _off.SetActive(!_isOn);
    }

}
