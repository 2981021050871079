/*
 * Routes the attached AudioSource to the mixer's first group matching "voc_pitch". While the
 * object exists, it handles four sing messages that set exposed mixer parameters: an effect
 * toggle, a reverb preset, a reverb amount and a pitch preset. Handlers are registered in Awake
 * and removed in OnDestroy, so none outlive the object. Each handler casts pars[0] to one fixed
 * type.
 */
using UnityEngine;

public class SingVoiceSetMixer : LuaBehaviour {
    private AudioSource mAudioSource;

    private void Awake() {
        mAudioSource = GetComponent<AudioSource>();
        // At least one group must match, or indexing the first result throws.
        mAudioSource.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("voc_pitch")[0];
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, OnSetVoiceSfx);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, OnSetVoiceReverb);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, OnSetVoiceReverbNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, OnSetVoiceChangePitch);
    }

    private void OnDestroy() {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, OnSetVoiceSfx);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, OnSetVoiceReverb);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, OnSetVoiceReverbNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, OnSetVoiceChangePitch);
    }

    private void OnSetVoiceSfx(object[] pars) {
        var isOpen = (bool)pars[0];
        // Mixer values are in dB and -80 is the mixer's silence floor, so this swaps which of the
        // two paths is audible.
        if (isOpen) {
            MusicManager.Mixer.SetFloat("voice_sfx_send", 0);
            MusicManager.Mixer.SetFloat("voice_sfx_volume", -80);
        } else {
            MusicManager.Mixer.SetFloat("voice_sfx_send", -80);
            MusicManager.Mixer.SetFloat("voice_sfx_volume", 0);
        }
    }

    private void OnSetVoiceReverb(object[] pars) {
        var reverbId = (int)pars[0];
        // An unknown reverb id logs an error and leaves the current reverb settings in place.
        if (Singleton<DataManager>.Instance._reverbDatas.ContainsKey(reverbId)) {
            var cur = Singleton<DataManager>.Instance._reverbDatas.GetUnit(reverbId);
            MusicManager.Mixer.SetFloat("reverb_dry_level", cur.dry_level);
            MusicManager.Mixer.SetFloat("reverb_room", cur.room);
            MusicManager.Mixer.SetFloat("reverb_room_HF", cur.room_HF);
            MusicManager.Mixer.SetFloat("reverb_decay_time", cur.decay_time);
            MusicManager.Mixer.SetFloat("reverb_decay_HFradio", cur.decay_HFradio);
            MusicManager.Mixer.SetFloat("reverb_reflections", cur.reflections);
            MusicManager.Mixer.SetFloat("reverb_reflections_delay", cur.reflections_delay);
            MusicManager.Mixer.SetFloat("reverb_reverb", cur.reverb);
            MusicManager.Mixer.SetFloat("reverb_reverb_delay", cur.reverb_delay);
            MusicManager.Mixer.SetFloat("reverb_diffusion", cur.diffusion);
            MusicManager.Mixer.SetFloat("reverb_density", cur.density);
            MusicManager.Mixer.SetFloat("reverb_HF_reference", cur.HF_reference);
            MusicManager.Mixer.SetFloat("reverb_room_LF", cur.room_LF);
            MusicManager.Mixer.SetFloat("reverb_LF_reference", cur.LF_reference);
        } else {
            Debugger.LogError("Error reverb id : " + reverbId);
        }
    }

    private void OnSetVoiceReverbNum(object[] pars) {
        var videoSoundSet = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
        var fvalue = (float)pars[0];
        // Maps the 0..1 input onto the table's range, with Mathf.Lerp clamping the input. Example:
        // min 0, max 100, input 0.25 gives 25.
        var num = Mathf.Lerp(videoSoundSet.mini_val, videoSoundSet.max_val, fvalue);
        // Both parameters get the same value.
        MusicManager.Mixer.SetFloat("voice_reverbNum_1", num);
        MusicManager.Mixer.SetFloat("voice_reverbNum_2", num);
    }

    private void OnSetVoiceChangePitch(object[] pars) {
        var pitchId = (int)pars[0];
        // An unknown pitch id is ignored without logging, unlike an unknown reverb id.
        if (Singleton<DataManager>.Instance._pitchDatas.ContainsKey(pitchId)) {
            var cur = Singleton<DataManager>.Instance._pitchDatas.GetUnit(pitchId);
            MusicManager.Mixer.SetFloat("pitch_pitch", cur.pitch);
            MusicManager.Mixer.SetFloat("pitch_FFT_size", cur.FFT_size);
            MusicManager.Mixer.SetFloat("pitch_overlap", cur.overlap);
            MusicManager.Mixer.SetFloat("pitch_max_channels", cur.max_channels);
        }
    }
}
