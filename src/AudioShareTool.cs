/*
 * Turns a recorded karaoke performance into an MP3, uploads it and hands the resulting URLs to a
 * caller's callback, as a single Unity GameObject that destroys itself when done or failed.
 * StartConver either uses a local record file or downloads one; DownVideoFileFinish then names the
 * output by the record's MD5 and either re-checks a cached MP3 or rebuilds it. To rebuild, voice
 * packets are decoded on _thread while the instrumental track is fetched by coroutine and
 * resampled on _thread2. Both streams are summed into shared 1,048,576-sample block lists by work
 * queued on _thread3, which feeds finished blocks to the LAME encoder as they fill. Each stage
 * raises _workdata.progressmax, and the RefreshProgress coroutine walks the displayed progress
 * toward it, finishing once the upload sets it to 100.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;

public class AudioShareTool : LuaBehaviour
{
	/// <summary>
	/// Native LAME bindings; LameInit must run before LameEncoder, as Mp3EncoderInit and
	/// CreateVoiceFile do, and each LameEncoder call returns how many bytes of outbuffer it filled.
	/// </summary>
	[DllImport("mp3lame", EntryPoint = "LameInit")]
	public static extern void LameInit(int inSamplerate, int outChannel, int outSamplerate, int outBitrate, int quality);

	[DllImport("mp3lame", EntryPoint = "LameEncoder")]
	public static extern int LameEncoder(short[] leftinbuffer, short[] rightinbuffer, int inlen, byte[] outbuffer, int outlen);

	[DllImport("mp3lame", EntryPoint = "LameDecoder")]
	public static extern int LameDecoder(byte[] inbuffer, int inlen, short[] leftoutbuffer, short[] rightoutbuffer, int outlen);

	[DllImport("mp3lame", EntryPoint = "ExportTest")]
	public static extern int ExportTest();

	private const string FFDLL = "mp3lame";

	private static AudioShareTool Ins = null;

	private AudioShareTool.WorkData _workdata;

	private OneThread _thread;

	private OneThread _thread2;

	private OneThread _thread3;

	private AudioShareTool.Step _step;

	private Action<MyMedia_Info, string, string> _callback;

	private MyMedia_Info _myinfo;

	private int printstep;

	private bool _mp3encoderinit;

	private FileStream _mp3encoderfile;

	private byte[] _encoderbuff;

	private short[] _leftencoderdata;

	private short[] _rightencoderdata;

	/// <summary>
	/// Samples per block in _recleft/_recright, and also the size of the encoder's input and output
	/// buffers.
	/// </summary>
	private int _minblocksize;

	/// <summary>
	/// Per-channel sample storage split into blocks, so sample i lives at block i / _minblocksize,
	/// offset i % _minblocksize; voice and instrumental data are both added into these same lists.
	/// </summary>
	private List<float[]> _recleft;

	private List<float[]> _recright;

	private bool _bgsendok;

	private bool _recsendok;

	/// <summary>
	/// End sample of the most recent voice insert; with _bgrecvsize it decides how many blocks are
	/// safe to encode.
	/// </summary>
	private int _recrecvsize;

	private int _bgrecvsize;

	/// <summary>
	/// Index of the next block TryConverToMp3Encoder has not yet encoded.
	/// </summary>
	private int _converslot;

	public AudioShareTool()
	{
		this._thread = new OneThread();
		this._thread2 = new OneThread();
		this._thread3 = new OneThread();
		this._minblocksize = 1048576;
		this._recleft = new List<float[]>();
		this._recright = new List<float[]>();
	}

	public static AudioShareTool getInstance()
	{
		// The implicit bool test also catches an instance whose GameObject was destroyed but whose
		// reference is still set.
		if (AudioShareTool.Ins == null || !AudioShareTool.Ins)
		{
			GameObject gameObject = new GameObject();
			gameObject.name = "AudioShareTool";
			AudioShareTool.Ins = gameObject.AddComponent<AudioShareTool>();
		}
		return AudioShareTool.Ins;
	}

	private void Start()
	{
		Debugger.Log("ExportTest");
		Debugger.Log(AudioShareTool.ExportTest());
		base.StartCoroutine(this.RefreshProgress());
	}

	private void Update()
	{
		// Each OneThread gets its MainRunning call once per frame from here.
		if (this._thread != null)
		{
			this._thread.MainRunning();
		}
		if (this._thread2 != null)
		{
			this._thread2.MainRunning();
		}
		if (this._thread3 != null)
		{
			this._thread3.MainRunning();
		}
	}

	private void OnDestroy()
	{
		// Cleared so the next getInstance builds a fresh GameObject instead of returning this
		// destroyed one.
		AudioShareTool.Ins = null;
		if (this._thread != null)
		{
			this._thread.exit();
		}
		if (this._thread2 != null)
		{
			this._thread2.exit();
		}
		if (this._thread3 != null)
		{
			this._thread3.exit();
		}
		GC.Collect();
	}

	public void StartConver(MyMedia_Info info, Action<MyMedia_Info, string, string> callback)
	{
		// Only KTV media is handled; any other type fails with a tip before any work starts.
		if (info.type != BELROREN.MEDIA_TYPE.MEDIA_KTV)
		{
			this._workdata = new AudioShareTool.WorkData();
			this._thread.RunOnMain(delegate
			{
				this.WorkFail("Not Support!");
			});
			return;
		}
		// Without media_info the local record file is used directly; if it is missing the job
		// fails with code 1004.
		if (info.media_info == null)
		{
			if (File.Exists(info.localRecord.filepath))
			{
				this.StartConver(info.localRecord.filepath, info.type, info.upname);
			}
			else
			{
				this._workdata = new AudioShareTool.WorkData();
				this.WorkFail("1004!");
				return;
			}
		}
		else if (info.media_info != null)
		{
			this.StartConver(info.media_info);
		}
		else
		{
			this._thread.RunOnMain(delegate
			{
				this.WorkFail("1004!");
			});
			return;
		}
		// Callback and info are stored only on the paths that did not return early.
		this._myinfo = info;
		this._callback = callback;
	}

	private void StartConver(string filepath, BELROREN.MEDIA_TYPE type, string name)
	{
		this._workdata = new AudioShareTool.WorkData();
		this._workdata.media_info = null;
		this._workdata.songname = name;
		// A songid of 0 from this lookup makes DownVideoFile fail, since the instrumental URL is
		// built from it.
		this._workdata.songid = MusicManager.Instance.GetMusicIdByTypeAndSongName(type, name);
		this._workdata.recordpath = filepath;
		this.DownVideoFile(false);
		Debugger.Log(this._workdata.songid);
		this.PrintTime();
	}

	private void StartConver(BELROREN.MEDIA_INFO info)
	{
		this._workdata = new AudioShareTool.WorkData();
		this._workdata.media_info = info;
		this._workdata.songname = info.name;
		// The download target doubles as the record path, so DownVideoFileFinish reads the file
		// once the download callback fires.
		this._workdata.downloadfile = Singleton<MuseumMgr>.Instance.getMuseumDownFile(info);
		this._workdata.songid = MusicManager.Instance.GetMusicIdByTypeAndSongName(info.type, info.name);
		this._workdata.recordpath = this._workdata.downloadfile._savePath;
		this.DownVideoFile(true);
		Debugger.Log(this._workdata.songid);
		this.PrintTime();
	}

	private void DownVideoFile(bool needdown = true)
	{
		this.PrintTime();
		if (this._workdata.songid == 0)
		{
			this._thread.RunOnMain(delegate
			{
				this.WorkFail(Helper.GetLanguage(9093));
			});
			return;
		}
		if (needdown)
		{
			// The download path sets progressmax to 3 when finished, the local path to 1; both
			// then continue in DownVideoFileFinish.
			BELROREN.UIManager.OpenWindow("WeiboProgressUI", new object[0]);
			tResourceDownloader.DowloadFiles(new DownloadFile[]
			{
				this._workdata.downloadfile
			}, delegate(object obj)
			{
				this._thread.RunOnMain(new MethodCallback1(this.DownVideoFileFinish));
				this._workdata.progressmax = 3;
			}, null, null, new object[0]);
		}
		else
		{
			this._thread.RunOnMain(new MethodCallback1(this.DownVideoFileFinish));
			BELROREN.UIManager.OpenWindow("WeiboProgressUI", new object[0]);
			this._workdata.progressmax = 1;
		}
		this.PrintTime();
	}

	private void CheckMp3Complete(string path)
	{
		base.StartCoroutine(this.LoadAndTestMp3(path));
	}

	private IEnumerator LoadAndTestMp3(string path)
	{
		FileInfo _soundInfo = new FileInfo(path);
		// Files under 100 bytes are treated as broken: deleted, then DownVideoFileFinish finds no
		// file and re-encodes.
		if (_soundInfo.Length < 100L)
		{
			File.Delete(path);
			this._thread.RunOnMain(delegate
			{
				this.DownVideoFileFinish();
			});
			yield break;
		}
		// The cached MP3 counts as usable only if Unity loads it without error and yields a clip;
		// then it is uploaded as is.
		WWW audio = new WWW(path);
		yield return audio;
		if (audio != null)
		{
			if (audio.error != null)
			{
				File.Delete(path);
				this._thread.RunOnMain(delegate
				{
					this.DownVideoFileFinish();
				});
			}
			else
			{
				AudioClip clip = audio.audioClip;
				if (clip == null)
				{
					File.Delete(path);
					this._thread.RunOnMain(delegate
					{
						this.DownVideoFileFinish();
					});
				}
				else
				{
					this._thread.RunOnMain(delegate
					{
						this.pushfile2www();
					});
				}
			}
		}
		else
		{
			this._thread.RunOnMain(delegate
			{
				this.DownVideoFileFinish();
			});
		}
		yield break;
	}

	private void DownVideoFileFinish()
	{
		this.PrintTime();
		// Naming the output by the record's MD5 lets the same recording reuse a previously encoded
		// MP3.
		string fileMd = Helper.GetFileMd5(this._workdata.recordpath);
		this._workdata.finishpath = Singleton<DirContainer>.Instance.museum + "/" + fileMd + ".mp3";
		if (File.Exists(this._workdata.finishpath))
		{
			this.CheckMp3Complete(this._workdata.finishpath);
		}
		else
		{
			FileStream fs = new FileStream(this._workdata.recordpath, FileMode.Open);
			SingGameRecorder singGameRecorder = new SingGameRecorder();
			fs.Position = 0L;
			singGameRecorder.Load(fs);
			this._workdata.gameRecorder = singGameRecorder;
			// Voice decoding runs on a worker thread, while the instrumental fetch is started on
			// the main thread because it uses a coroutine.
			this._thread.RunOnThread(new MethodCallback1(this.TokenRecMusic));
			this._thread2.RunOnMain(new MethodCallback1(this.TokenBgMusic));
			this._workdata.progressmax = 5;
			this.PrintTime();
		}
	}

	private void TokenRecMusic()
	{
		this.PrintTime();
		using (List<BELROREN.AuidoRecord>.Enumerator enumerator = this._workdata.gameRecorder._ktvGameRecord.audioRecords.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				BELROREN.AuidoRecord current = enumerator.Current;
				// Records with negative time are skipped.
				if (current.time >= 0f)
				{
					BELROREN.AudioUDPPackage ap2 = current.audio;
					int num = ap2.length;
					int freq = 0;
					// Each packet is decoded, converted to float and split as interleaved stereo,
					// then queued for insertion at sample offset begin for end - begin samples.
					byte[] data = AudioTool.DecodeAudio(ap2.buffer, ref num, ref freq);
					float[] data2 = PlayAudioData.AudioDataToF16(data, freq);
					// Declared inside the loop so each queued delegate captures its own left,
					// right and packet rather than the last iteration's.
					float[] left;
					float[] right;
					this.separateChannel(data2, out left, out right, 2);
					this._thread3.RunOnThread(delegate
					{
						this.SendNewRecData(left, right, ap2.begin, ap2.end - ap2.begin);
					});
				}
			}
		}
		this._workdata.progressmax = 15;
		// Queued after every packet insertion so the voice stream is marked complete only once all
		// of them have been handed to _thread3.
		this._thread3.RunOnThread(new MethodCallback1(this.SendRecDataFinish));
		this._thread.RunOnThread(delegate
		{
			this.TokenRecMusicFinish(true);
		});
		this.PrintTime();
	}

	private void TokenRecMusicFinish(bool fine)
	{
		this.PrintTime();
		this.PrintTime();
	}

	private void TokenBgMusic()
	{
		this.PrintTime();
		base.StartCoroutine(this.DownAndTakenBgMusic());
	}

	private IEnumerator DownAndTakenBgMusic()
	{
		this.PrintTime();
		// Builds the instrumental URL as singSongUrl followed by the song id and "-inst.mp3", e.g.
		// id 123 gives "…123-inst.mp3".
		string path = string.Format("{1}{0}-inst.mp3", this._workdata.songid, Singleton<ClientConfigs>.Instance.singSongUrl);
		WWW bgaudio = new WWW(path);
		yield return bgaudio;
		if (!string.IsNullOrEmpty(bgaudio.error))
		{
			this.WorkFail(bgaudio.error);
			bgaudio.Dispose();
			yield break;
		}
		AudioClip clip = bgaudio.audioClip;
		this._thread2.RunOnMain(delegate
		{
			this.LoadMaAudioCallBack(clip);
		});
		this._workdata.progressmax = 25;
		bgaudio.Dispose();
		this.PrintTime();
		yield break;
	}

	private void LoadMaAudioCallBack(object obj)
	{
		this.PrintTime();
		AudioClip audioClip = obj as AudioClip;
		this._workdata.clip = audioClip;
		// Buffer holds every sample of every channel, interleaved as GetData writes them.
		float[] array = new float[this._workdata.clip.samples * this._workdata.clip.channels];
		Debugger.Log(this._workdata.clip.LoadAudioData());
		Debugger.Log(this._workdata.clip.loadType.ToString());
		// GetData is called here on the main thread; the splitting and resampling that follow are
		// moved to _thread2.
		if (!this._workdata.clip.GetData(array, 0))
		{
			this.WorkFail("Not Support!");
			return;
		}
		this._workdata.progressmax = 30;
		int frequency = this._workdata.clip.frequency;
		int channels = this._workdata.clip.channels;
		this._thread2.RunOnThread(delegate
		{
			this.LoadMaAudioCallBack(frequency, channels, array);
		});
		this._workdata.progressmax = 35;
		this.PrintTime();
	}

	private void LoadMaAudioCallBack(int frequency, int channels, float[] data)
	{
		this.PrintTime();
		float[] left;
		float[] right;
		this.separateChannel(data, out left, out right, channels);
		// Both channels are brought to 44100 Hz so they line up sample for sample with the voice
		// data in the shared blocks.
		left = this.resample(left, frequency, 44100);
		right = this.resample(right, frequency, 44100);
		this._thread3.RunOnThread(delegate
		{
			// The whole instrumental is inserted at offset 0 in one call, then marked complete.
			this.SendNewBgData(left, right, 0, left.Length);
		});
		this._thread3.RunOnThread(new MethodCallback1(this.SendBgDataFinish));
		this._workdata.progressmax = 35;
		this.PrintTime();
	}

	private void Mp3EncoderInit()
	{
		// Runs once per instance; later calls keep the open file and buffers.
		if (this._mp3encoderinit)
		{
			return;
		}
		this.PrintTime();
		this._mp3encoderinit = true;
		// Encoder set to 44100 Hz stereo in and out, bitrate 64, quality 5.
		AudioShareTool.LameInit(44100, 2, 44100, 64, 5);
		File.Delete(this._workdata.finishpath);
		this._mp3encoderfile = File.Open(this._workdata.finishpath, FileMode.Create);
		this._encoderbuff = new byte[this._minblocksize];
		this._leftencoderdata = new short[this._minblocksize];
		this._rightencoderdata = new short[this._minblocksize];
	}

	private void SendNewRecData(float[] left, float[] right, int idx, int len)
	{
		this.InsertData(this._recleft, left, idx, len);
		this.InsertData(this._recright, right, idx, len);
		// Records only the end of this insert, not the largest end seen so far.
		this._recrecvsize = idx + len;
		this.TryConverToMp3Encoder();
	}

	private void SendRecDataFinish()
	{
		this._recsendok = true;
		this.TryConverToMp3Encoder();
	}

	private void InsertData(List<float[]> a, float[] b, int idx, int len)
	{
		// Grows the list until idx + len fits, e.g. idx 1,048,000 and len 1,000 need two blocks,
		// and sample 1,048,576 lands in block 1 at offset 0.
		while (idx + len > a.Count * this._minblocksize)
		{
			a.Add(new float[this._minblocksize]);
		}
		for (int i = idx; i < idx + len; i++)
		{
			// Adds rather than overwrites, which is how voice and instrumental are mixed in the
			// same blocks.
			a[i / this._minblocksize][i % this._minblocksize] += b[i - idx];
		}
	}

	private void SendNewBgData(float[] left, float[] right, int idx, int len)
	{
		this.InsertData(this._recleft, left, idx, len);
		this.InsertData(this._recright, right, idx, len);
		this._bgrecvsize = idx + len;
		this.TryConverToMp3Encoder();
	}

	private void SendBgDataFinish()
	{
		this._bgsendok = true;
		this.TryConverToMp3Encoder();
	}

	private void TryConverToMp3Encoder()
	{
		this.Mp3EncoderInit();
		int num = 0;
		int num2 = 0;
		bool flag = false;
		// Once both streams are complete, everything up to the longer stream is encoded, including
		// a final partial block.
		if (this._bgsendok && this._recsendok)
		{
			num2 = Math.Max(this._bgrecvsize, this._recrecvsize);
			num = num2 / this._minblocksize + 1;
			flag = true;
		}
		else
		{
			// Before that, only whole blocks covered by both streams are encoded, e.g. sizes
			// 2,500,000 and 3,000,000 give 2 blocks ending at sample 2,097,152.
			num2 = Math.Min(this._bgrecvsize, this._recrecvsize);
			if (num2 < this._minblocksize)
			{
				return;
			}
			num = num2 / this._minblocksize;
			num2 = this._minblocksize * num;
			flag = false;
		}
		if (this._converslot >= num)
		{
			return;
		}
		float num3 = 1f;
		float num4 = -1.0000305f;
		float num5 = 0f;
		for (int i = this._converslot; i < num; i++)
		{
			float[] array = this._recleft[i];
			float[] array2 = this._recright[i];
			int num6 = this._minblocksize;
			// For the last partial block only the remainder is encoded, e.g. total 2,500,000 gives
			// 2,500,000 % 1,048,576 = 402,848 samples in block 2.
			if (num2 < i * this._minblocksize + num6)
			{
				num6 = num2 % this._minblocksize;
			}
			// Samples are clamped to [-1.0000305, 1] before scaling by 32767 to 16-bit.
			for (int j = 0; j < num6; j++)
			{
				if (array[j] > num3)
				{
					array[j] = num3;
				}
				if (array[j] < num4)
				{
					array[j] = num4;
				}
				if (Mathf.Abs(array[j]) < num5)
				{
					array[j] = 0f;
				}
				if (array2[j] > num3)
				{
					array2[j] = num3;
				}
				if (array2[j] < num4)
				{
					array2[j] = num4;
				}
				if (Mathf.Abs(array2[j]) < num5)
				{
					array2[j] = 0f;
				}
			}
			for (int k = 0; k < num6; k++)
			{
				this._leftencoderdata[k] = (short)(32767f * array[k]);
				this._rightencoderdata[k] = (short)(32767f * array2[k]);
			}
			int num7 = AudioShareTool.LameEncoder(this._leftencoderdata, this._rightencoderdata, num6, this._encoderbuff, this._encoderbuff.Length);
			this._mp3encoderfile.Write(this._encoderbuff, 0, num7);
			this._mp3encoderfile.Flush();
			// Each encoded block raises the progress target by 5, staying below the 85 set when encoding ends.
			if (this._workdata.progressmax + 5 < 85)
			{
				this._workdata.progressmax += 5;
			}
		}
		// Advancing the slot keeps already encoded blocks from being written again on later calls.
		this._converslot = num;
		if (flag)
		{
			this.ConverMp3Finish();
		}
	}

	private void ConverMp3Finish()
	{
		this.PrintTime();
		this._mp3encoderfile.Close();
		this._workdata.progressmax = 85;
		// Queued on the main thread because the finish step continues with the upload.
		this._thread3.RunOnMain(new MethodCallback1(this.CreateVoiceFileFinish));
	}

	private void CreateVoiceFile()
	{
		this.PrintTime();
		// Mixes the per-channel arrays held in _workdata and encodes them in 1,048,576-sample
		// chunks at bitrate 128, quality 2, e.g. 2,500,000 samples become chunks of 1,048,576,
		// 1,048,576 and 402,848.
		float[] a = this.mixAudio(this._workdata.bgdataleft, this._workdata.userdataleft);
		float[] b = this.mixAudio(this._workdata.bgdataright, this._workdata.userdataright);
		AudioShareTool.LameInit(44100, 2, 44100, 128, 2);
		File.Delete(this._workdata.finishpath);
		using (FileStream fileStream = File.Open(this._workdata.finishpath, FileMode.Create))
		{
			int num = 1048576;
			int num2 = num;
			int i = 0;
			byte[] array = new byte[num];
			while (i < a.Length)
			{
				if (i + num > a.Length)
				{
					num2 = a.Length - i;
				}
				else
				{
					num2 = num;
				}
				if (num2 <= 0)
				{
					break;
				}
				float[] fdata = new float[num2];
				float[] fdata2 = new float[num2];
				this.Copy(a, i, fdata, 0, num2);
				this.Copy(b, i, fdata2, 0, num2);
				int num3 = AudioShareTool.LameEncoder(this.floatarraytoshortarray(fdata), this.floatarraytoshortarray(fdata2), num2, array, num);
				fileStream.Write(array, 0, num3);
				fileStream.Flush();
				i += num2;
			}
		}
		this._thread.RunOnMain(new MethodCallback1(this.CreateVoiceFileFinish));
		this._workdata.progressmax = 95;
		this.PrintTime();
	}

	private void CreateVoiceFileFinish()
	{
		Debugger.Log("finish:" + this._workdata.finishpath);
		// Drops the large sample arrays and clip so GC.Collect can reclaim them before the upload
		// starts.
		this._workdata.bgdataleft = null;
		this._workdata.bgdataright = null;
		this._workdata.userdataleft = null;
		this._workdata.userdataright = null;
		this._workdata.clip = null;
		GC.Collect();
		this._thread.RunOnMain(new MethodCallback1(this.pushfile2www));
	}

	private void WorkFinish()
	{
		this._thread.RunOnMain(delegate
		{
			// The GameObject is destroyed before the callback runs, so the next getInstance
			// creates a new tool.
			UnityEngine.Object.Destroy(base.gameObject);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, new object[]
			{
				100,
				true
			});
			Debugger.Log("url:" + this._workdata.upurl);
			Debugger.Log("meurl:" + this._workdata.upmediaurl);
			this._callback(this._myinfo, this._workdata.upurl, this._workdata.upmediaurl);
		});
	}

	private void WorkFail(string reson)
	{
		// A failure reports the current displayed progress with the done flag set, shows the
		// reason as a tip and destroys the tool.
		this._thread.RunOnMain(delegate
		{
			TopUI.Instance.ShowTip(reson, 0.5f, null);
			UnityEngine.Object.Destroy(base.gameObject);
			Debugger.Log(reson);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, new object[]
			{
				this._workdata.progress,
				true
			});
		});
	}

	private void WorkProgress()
	{
		this._thread.RunOnMain(delegate
		{
			// Same message as completion and failure, but with the done flag false.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, new object[]
			{
				this._workdata.progress,
				false
			});
		});
	}

	private void pushfile2www()
	{
		this.PrintTime();
		// Upload result comes back through MineFileUpFinish with this info object passed as its
		// first argument.
		UpMp3FileInfo upMp3FileInfo = new UpMp3FileInfo(this._workdata.finishpath, this._workdata.songname);
		upMp3FileInfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upMp3FileInfo.url, upMp3FileInfo.form, new Action<object, bool, string, Dictionary<string, string>>(this.MineFileUpFinish), upMp3FileInfo);
		this.PrintTime();
	}

	private void MineFileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
	{
		this.PrintTime();
		UpMp3FileInfo upMp3FileInfo = o as UpMp3FileInfo;
		if (ok)
		{
			string text = string.Empty;
			string text2 = string.Empty;
			if (ext != null)
			{
				ext.TryGetValue("url", out text);
				ext.TryGetValue("media_url", out text2);
			}
			// A successful response without a "url" entry is treated as failure 1002; media_url
			// may stay empty.
			if (string.IsNullOrEmpty(text))
			{
				this.WorkFail("1002");
			}
			else
			{
				this._workdata.upurl = text;
				this._workdata.upmediaurl = text2;
				this._thread.RunOnMain(new MethodCallback1(this.ShareDone));
			}
		}
		else
		{
			this.WorkFail(serverres);
		}
		this.PrintTime();
	}

	private void ShareDone()
	{
		Debugger.Log("ShareDone");
		Debugger.Log(this._workdata.upurl);
		// Setting the target to 100 is what lets RefreshProgress reach 100 and call WorkFinish.
		this._workdata.progressmax = 100;
	}

	private void ShareDoneFinish()
	{
	}

	private float[] combineChannel(float[] left, float[] right)
	{
		// Interleaves the two arrays, e.g. left [L0,L1] and right [R0,R1] give [L0,R0]; output
		// length is the shorter input's length, so only half of each input is used.
		float[] array = new float[Math.Min(left.Length, right.Length)];
		for (ulong num = 0UL; num < (ulong)array.Length; num += 1UL)
		{
			if (num % 2UL == 0UL)
			{
				array[num] = left[num / 2UL];
			}
			else
			{
				array[num] = right[num / 2UL];
			}
		}
		return array;
	}

	private float[] getsinglechannel(float[] instream, int channel)
	{
		// Stereo input is summed to one channel through mixAudio; any other count passes the
		// stream through mixAudio with an empty partner, which copies it unchanged.
		if (channel == 2)
		{
			float[] left;
			float[] right;
			this.separateChannel(instream, out left, out right, channel);
			return this.mixAudio(left, right);
		}
		return this.mixAudio(instream, new float[0]);
	}

	private float[] resample(float[] instream, int inrate, int outrate)
	{
		// Length divides before multiplying, so only whole seconds survive, e.g. 100,000 samples
		// at 48000 Hz give 2 × 44100 = 88,200 output samples.
		float[] array = new float[instream.Length / inrate * outrate];
		for (ulong num = 0UL; num < (ulong)array.Length; num += 1UL)
		{
			// Linear interpolation between input samples num2 and num2 + 1, e.g. output 1 at 48000
			// to 44100 reads input 1 with weight 48000/44100 − 1 ≈ 0.088 toward input 2.
			ulong num2 = (ulong)((long)num * inrate) / (ulong)outrate;
			ulong num3 = num2 + 1UL;
			try
			{
				array[num] = instream[num2] + (instream[num3] - instream[num2]) * ((float)num * inrate / outrate - (float)num2);
			}
			catch (Exception e)
			{
				Debugger.LogError(num);
				Debugger.LogError(num2);
				Debugger.LogError(num3);
				Debugger.LogError(e);
			}
		}
		return array;
	}

	private float[] mixAudio(float[] src1, float[] src2)
	{
		float num = 1f;
		float num2 = 1f;
		float num3 = -1.0000305f;
		float num4 = 0.003906369f;
		float[] array = new float[Math.Max(src1.Length, src2.Length)];
		ulong num5 = 0UL;
		while (num5 < (ulong)src1.Length || num5 < (ulong)src2.Length)
		{
			// Where both inputs overlap they are summed, clamped to [-1.0000305, 1] and values
			// below 0.003906369 in magnitude are zeroed; where only one input remains its samples
			// are copied unchanged.
			if (num5 < (ulong)src1.Length && num5 < (ulong)src2.Length)
			{
				array[num5] = src1[num5] + src2[num5];
				if (array[num5] > num2)
				{
					array[num5] = num2;
				}
				if (array[num5] < num3)
				{
					array[num5] = num3;
				}
				if (Mathf.Abs(array[num5]) < num4)
				{
					array[num5] = 0f;
				}
			}
			else if (num5 < (ulong)src1.Length)
			{
				array[num5] = src1[num5];
			}
			else
			{
				array[num5] = src2[num5];
			}
			num5 += 1UL;
		}
		return array;
	}

	private short[] floatarraytoshortarray(float[] fdata)
	{
		short[] array = new short[fdata.Length];
		for (int i = 0; i < fdata.Length; i++)
		{
			// No clamping here, so inputs outside [-1, 1] are cast without limiting to the 16-bit
			// range.
			array[i] = (short)(32767f * fdata[i]);
		}
		return array;
	}

	private void Copy(float[] sourceArray, int sourceIndex, float[] destinationArray, int destinationIndex, int length)
	{
		for (int i = 0; i < length; i++)
		{
			// Stops at the end of either array instead of throwing.
			if (destinationIndex + i >= destinationArray.Length || sourceIndex + i >= sourceArray.Length)
			{
				break;
			}
			destinationArray[destinationIndex + i] = sourceArray[sourceIndex + i];
		}
	}

	private void separateChannel(float[] instream, out float[] left, out float[] right, int channel)
	{
		// Takes the first and last channel of each interleaved frame; with channel 1 both outputs
		// receive the same mono samples.
		left = new float[instream.Length / channel];
		right = new float[instream.Length / channel];
		for (ulong num = 0UL; num < (ulong)left.Length; num += 1UL)
		{
			left[num] = instream[(ulong)((long)channel * (long)num)];
			right[num] = instream[(ulong)((long)channel * (long)num + (channel - 1))];
		}
	}

	private IEnumerator RefreshProgress()
	{
		// Reads _workdata, so StartConver must have assigned it before this coroutine's first
		// step.
		while (this._workdata.progress < 100)
		{
			float t = 3f;
			// Steps fast (0.01 s) when the job is done or the display trails the target by more
			// than 55, otherwise every 0.2 s.
			if (this._workdata.progressmax == 100)
			{
				t = 0.01f;
			}
			else if (this._workdata.progressmax - 55 > this._workdata.progress)
			{
				t = 0.01f;
			}
			else
			{
				t = 0.2f;
			}
			this._workdata.progress++;
			// Once the display catches the target, waits double each round (3, 6, 12 … units of
			// one wait per 3), and break out early as soon as progressmax moves ahead again.
			if (this._workdata.progress >= this._workdata.progressmax)
			{
				this._workdata.progressuptime *= 2;
			}
			else
			{
				this._workdata.progressuptime = 3;
			}
			int m = this._workdata.progressuptime;
			for (int i = 0; i < m; i += 3)
			{
				yield return new WaitForSeconds(t);
				if (this._workdata.progress < this._workdata.progressmax)
				{
					break;
				}
			}
			// Held at 99 until the upload step sets progressmax to 100.
			if (this._workdata.progress >= 100 && this._workdata.progressmax < 100)
			{
				this._workdata.progress = 99;
			}
			this.WorkProgress();
		}
		if (this._workdata.progressmax == 100)
		{
			this.WorkFinish();
		}
		yield break;
	}

	private void PrintTime()
	{
		// The stack trace is taken on the calling thread, but printstep is read when the queued
		// delegate runs on the main thread, so it may show a later count.
		string stackInfo = new StackTrace().ToString();
		this.printstep++;
		this._thread.RunOnMain(delegate
		{
			Debugger.Log(string.Concat(new object[]
			{
				stackInfo,
				"\nprintstep:",
				this.printstep,
				"=",
				Time.realtimeSinceStartup
			}));
		});
	}

	/// <summary>
	/// Per-job state; a new instance is created for each StartConver call, and progress is the
	/// displayed value while progressmax is the stage target it moves toward.
	/// </summary>
	private class WorkData
	{
		public BELROREN.MEDIA_INFO media_info;

		public DownloadFile downloadfile;

		public string recordpath;

		public int songid;

		public string songname;

		public string finishpath;

		public AudioClip clip;

		public float[] bgdataleft;

		public float[] bgdataright;

		public float[] userdataleft;

		public float[] userdataright;

		public SingGameRecorder gameRecorder;

		public string upurl;

		public string upmediaurl;

		public int shareres;

		public int progress;

		public int progressmax = 10;

		public int progressuptime = 1;
	}

	private enum Step
	{
		_free,
		_work,
		_finish
	}
}
