// Stand-in for the Unity engine: audio clips, sources, the microphone and the mixer; they keep samples and settings and play nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }
	public enum AudioClipLoadType { DecompressOnLoad, CompressedInMemory, Streaming }

	public class AudioClip : Object
	{
		private float[] m_Data = new float[0];

		public int samples { get; private set; }
		public int channels { get; private set; } = 1;
		public int frequency { get; private set; } = 44100;
		public float length { get { return frequency == 0 ? 0f : (float)samples / frequency; } }
		public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }
		public AudioClipLoadType loadType { get { return AudioClipLoadType.DecompressOnLoad; } }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip { samples = lengthSamples, channels = channels, frequency = frequency };
			clip.name = name;
			clip.m_Data = new float[lengthSamples * channels];
			return clip;
		}

		public bool LoadAudioData() { return true; }

		public bool GetData(float[] data, int offsetSamples)
		{
			if (m_Data.Length == 0) { Array.Clear(data, 0, data.Length); return true; }
			int start = offsetSamples * channels;
			for (int i = 0; i < data.Length; i++) data[i] = m_Data[(start + i) % m_Data.Length];
			return true;
		}

		public bool SetData(float[] data, int offsetSamples)
		{
			if (m_Data.Length == 0) return false;
			int start = offsetSamples * channels;
			for (int i = 0; i < data.Length; i++) m_Data[(start + i) % m_Data.Length] = data[i];
			return true;
		}
	}

	// Plays nothing; its time runs with the frame loop while it "plays", so code that follows the music moves on.
	public class AudioSource : Behaviour
	{
		private AudioClip m_Clip;
		private bool m_Playing;
		private float m_Offset;
		private float m_StartedAt;

		public AudioClip clip { get { return m_Clip; } set { m_Clip = value; m_Playing = false; m_Offset = 0f; } }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

		private float Elapsed { get { return m_Offset + (m_Playing ? (Time.unscaledTime - m_StartedAt) * pitch : 0f); } }
		private float Length { get { return m_Clip == null ? 0f : m_Clip.length; } }

		public bool isPlaying
		{
			get
			{
				if (!m_Playing) return false;
				// A sound started in this frame plays at least until the time moves on, even a blank clip.
				if (!loop && Elapsed >= Length && Time.unscaledTime > m_StartedAt) m_Playing = false;
				return m_Playing;
			}
		}

		public float time
		{
			get
			{
				float t = Elapsed, len = Length;
				if (len <= 0f) return 0f;
				return loop ? t % len : Math.Min(t, len);
			}
			set { m_Offset = value; m_StartedAt = Time.unscaledTime; }
		}

		public int timeSamples
		{
			get { return m_Clip == null ? 0 : (int)(time * m_Clip.frequency); }
			set { time = m_Clip == null || m_Clip.frequency == 0 ? 0f : (float)value / m_Clip.frequency; }
		}

		public void Play()
		{
			if (m_Playing || (Length > 0f && m_Offset >= Length)) m_Offset = 0f;
			m_Playing = true;
			m_StartedAt = Time.unscaledTime;
		}
		public void Pause()
		{
			if (!m_Playing) return;
			m_Offset = Elapsed;
			m_Playing = false;
		}
		public void Stop()
		{
			m_Playing = false;
			m_Offset = 0f;
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}

	public class AudioHighPassFilter : Behaviour
	{
		public float cutoffFrequency { get; set; } = 5000f;
		public float highpassResonanceQ { get; set; } = 1f;
	}

	public static class AudioSettings
	{
		public static double dspTime { get { return Time.realtimeSinceStartup; } }
	}

	// One device, which hears what a test or the player's typed input sings into it (Sing): the position runs with
	// the frame loop and the samples it passes are written into the clip at the level sung then (0 is silence).
	public static class Microphone
	{
		private class Recording
		{
			public AudioClip clip;
			public bool loop;
			public float start;
			public int written;
		}

		private static readonly Dictionary<string, Recording> s_Recordings = new Dictionary<string, Recording>();
		private static float s_Level;

		public static string[] devices { get { return new string[] { "Microphone" }; } }

		/// <summary>The voice's amplitude (0..1) from now on.</summary>
		public static void Sing(float level) { s_Level = level; }

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			AudioClip clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
			s_Recordings[deviceName ?? ""] = new Recording { clip = clip, loop = loop, start = Time.realtimeSinceStartup };
			return clip;
		}

		// What was sung until the end is in the clip.
		public static void End(string deviceName) { GetPosition(deviceName); s_Recordings.Remove(deviceName ?? ""); }
		public static bool IsRecording(string deviceName) { return s_Recordings.ContainsKey(deviceName ?? ""); }

		public static int GetPosition(string deviceName)
		{
			Recording r;
			if (!s_Recordings.TryGetValue(deviceName ?? "", out r) || r.clip.samples == 0) return 0;
			int pos = (int)((Time.realtimeSinceStartup - r.start) * r.clip.frequency);
			if (!r.loop) pos = Math.Min(pos, r.clip.samples);
			if (pos > r.written)
			{
				// A square wave of the sung amplitude (441 Hz at 44.1 kHz, a tone a voice codec keeps) over the samples passed
				// since the last look, a clip's length at most.
				float[] voice = new float[Math.Min(pos - r.written, r.clip.samples)];
				for (int i = 0; i < voice.Length; i++) voice[i] = ((pos - voice.Length + i) / 50 & 1) == 0 ? s_Level : -s_Level;
				r.clip.SetData(voice, (pos - voice.Length) % r.clip.samples);
				r.written = pos;
			}
			if (r.loop) return pos % r.clip.samples;
			if (pos >= r.clip.samples) { s_Recordings.Remove(deviceName ?? ""); return r.clip.samples; }
			return pos;
		}
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixerGroup : Object
	{
	}

	public class AudioMixer : Object
	{
		private readonly Dictionary<string, float> m_Parameters = new Dictionary<string, float>();

		public bool SetFloat(string name, float value) { m_Parameters[name] = value; return true; }
		public bool GetFloat(string name, out float value) { return m_Parameters.TryGetValue(name, out value); }

		public AudioMixerGroup[] FindMatchingGroups(string subPath)
		{
			AudioMixerGroup g = new AudioMixerGroup();
			g.name = subPath;
			return new AudioMixerGroup[] { g };
		}
	}
}
