using UnityEngine;

/// <summary>
/// Routes a song's music source (original or accompaniment) through the mixer group "music" and
/// applies the surround message to the shared mixer, the way SingVoiceSetMixer does for the
/// voice.
/// </summary>
public class SingBgSetMixer : LuaBehaviour {
    private AudioSource mAudioSource;

    private void Awake() {
        mAudioSource = GetComponent<AudioSource>();
        mAudioSource.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("music")[0];
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, OnSetBgSurround);
    }

    private void OnDestroy() {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, OnSetBgSurround);
    }

    /// <summary>
    /// Surround on sends the music through the surround effect at 0 dB and mutes its direct path
    /// (-80 dB); off does the opposite.
    /// </summary>
    private void OnSetBgSurround(object[] pars) {
        var isOpen = (bool)pars[0];
        if (isOpen) {
            MusicManager.Mixer.SetFloat("music_surround_send", 0);
            MusicManager.Mixer.SetFloat("music_surround_volume", -80);
        } else {
            MusicManager.Mixer.SetFloat("music_surround_send", -80);
            MusicManager.Mixer.SetFloat("music_surround_volume", 0);
        }
    }
}
