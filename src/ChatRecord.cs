/*
 * Records microphone voice messages, stores them in the cache folder, uploads them and plays
 * received ones back. end() copies the captured clip and runs encode and savefile on a worker
 * thread. The file is then uploaded on the main thread, and the upload callback either sends a
 * chat message carrying url, md5 and time or dispatches a File2WWW event. Playback either finds
 * the md5-named file locally or downloads it, then loads and decodes it on the worker and plays it
 * on the main thread. Update must be called regularly, because it runs the queued main-thread
 * callbacks and ends playback by elapsed dspTime. The flags _isPlaying and _isPlayFinish are
 * shared between recording, playback and Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Common;

public class ChatRecord : Singleton<ChatRecord>
{
	/// <summary>
	/// Carries one recording through its stages; fields are filled in steps, some on the worker
	/// thread and some on the main thread.
	/// </summary>
	private class RecDataInfo
	{
		public int _lastpos;
		/// <summary>
		/// Encoded payload after encode, or the bytes after the 13-byte header after loadfile.
		/// </summary>
		public byte[] _acc;
		public float[] _data;
		public ChatChannel _channel;
		public int _sn;
		public float _time;
		public string _filename;
		public string _filepath;
		public string _url;
		public string _md5;
		public int _samprate;
		public int _ch;
		/// <summary>
		/// Read from the first header byte; 0 makes decode treat the payload as raw 16-bit samples
		/// without the decoder.
		/// </summary>
		public byte _compress;
	}
	/// <summary>
	/// Message whose voice is playing; PlayId reports its idx, or 0 when it is null.
	/// </summary>
	private ChatMessage _chatInfo;
	private bool _isPlaying = false;
	private bool _isDownOk = false;
	/// <summary>
	/// Starts false, so the first begin() or playrec also stops UserSound and dispatches
	/// CancelPlayHost even if nothing has played yet.
	/// </summary>
	private bool _isPlayFinish = false;
	private double _playbeginTime = 0;
	private double _playtotalTime = 0;
	private bool _isrecording = false;
	private string _lastrecordfilepath = string.Empty;
	/// <summary>
	/// Incremented at each recording start and exposed through workid, so callers can tag an upload
	/// and match the File2WWW event it produces.
	/// </summary>
	private int _workid;
	/// <summary>
	/// Maximum recording length in seconds; used for Microphone.Start and as the duration of muting
	/// other sounds.
	/// </summary>
	private int _maxtime = 10;
	private int _samplerate = 44100;
	private AudioClip _curclip;
	/// <summary>
	/// Whole seconds recorded, by integer division: a stop at sample 66150 at 44100 Hz gives 1, and
	/// anything under 44100 samples gives 0, which makes the save methods skip.
	/// </summary>
	private int _cliptime;
	private int _lastpos;
	private string _dirPath;
	private bool _refuse;

	/// <summary>
	/// Work posted with RunOnMain runs only when Update calls MainRunning.
	/// </summary>
	private OneThread _thread;
    private string _curplaymd5 = string.Empty;
	public ChatRecord()
	{
		_dirPath = Singleton<DirContainer>.Instance.cache;
		_thread = new OneThread();
	}

 	public void begin()
	{
        // Recording starts only when RecordPermission.Auth invokes the callback.
        IsValid(delegate { 
            beginfuncall();
        });
	}
    private void beginfuncall()
    {
        _isrecording = true;
        _workid++;

        // An unfinished playback is stopped and announced as cancelled so it does not play over
        // the new recording.
        if (!PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            _isPlaying = false;
            _isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.CancelPlayHost, PlayId() });
        }
        SoundController.Instance.Silent(true, _maxtime);
        if (SceneManager.Instance.CurrentController)
            SceneManager.Instance.CurrentController.Silent(true, _maxtime);
        // Ends any running capture before starting a non-looping clip of _maxtime seconds on the
        // default device.
        Microphone.End(null);
        _curclip = Microphone.Start(null, false, _maxtime, _samplerate);
    }

	public void end()
	{
		_isrecording = false;
		// Position is read before Microphone.End, which stops the capture.
		int pos = Microphone.GetPosition(null);
		// Still recording means the user stopped early; otherwise the clip ran to its limit, so
		// the position is taken as full length, 10 × 44100 = 441000.
		if(Microphone.IsRecording(null))
		{
			_cliptime = pos / _samplerate;
			_lastpos = pos;
		}
		else
		{
			_cliptime = _maxtime;
			_lastpos = _cliptime * _samplerate;
		}
		Microphone.End(null);
		SoundController.Instance.Silent(false, 100.0F);
		if (SceneManager.Instance.CurrentController)
			SceneManager.Instance.CurrentController.Silent(false, 100.0F);
		// Only writes the file; sending is done separately through lastrecordfilepath and
		// pushfile2www(string, int).
		save2file();
	}

	public void ktvbegin()
	{
		// While refused, StopPlayChat cuts any playback and Terminate is dispatched; IsRefuseWork
		// reports the state.
		_refuse = true;
        StopPlayChat();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.Terminate });
	}

	public void ktvend()
	{
		_refuse = false;
	}

	public bool IsRefuseWork()
	{
		return _refuse;
	}

	//私聊 附加了 sn
	public string save2fileandsend(ChatChannel channel, int sn = 0)
	{
		// Uses the clip and positions left by the last end(); returns null on every path, and the
		// result arrives later through the upload callback and sendmsg.
		if (_cliptime < 1.0f)
			return null;
		if (_curclip == null)
			return null;
		// The whole clip buffer is copied, including silence after _lastpos; only _time is limited
		// to the recorded part.
		float[] data = new float[_curclip.samples];
		if (!_curclip.GetData(data, 0))
			return null;
		string filename = "rec" + (DateTime.Now.ToFileTimeUtc().ToString()) + ".mp3";
		string filepath = System.IO.Path.Combine(_dirPath, filename);
		RoleData.StandFilePath(filepath);
		RecDataInfo _data = new RecDataInfo();
		_data._data = data;
		_data._filename = filename;
		_data._filepath = filepath;
		_data._channel = channel;
		_data._sn = sn;
		_data._lastpos = _lastpos;
		_data._samprate = _curclip.frequency;
        // Duration from the stop position, for example 220500 / 44100 = 5.0 seconds.
        _data._time = (float)_data._lastpos / _data._samprate;
		// Encoding and writing run off the main thread; the upload is started back on the main
		// thread after the file exists.
		_thread.RunOnThread(() =>
		{
			encode(_data);
			savefile(_data);
			_thread.RunOnMain(()=>{pushfile2www(_data);});
		});

		return null;
	}

	private string save2file()
	{
		if (_cliptime < 1.0f)
			return null;
		if (_curclip == null)
			return null;
		float[] data = new float[_curclip.samples];
		if (!_curclip.GetData(data, 0))
			return null;
		string filename = "rec" + (DateTime.Now.ToFileTimeUtc().ToString()) + ".mp3";
		string filepath = System.IO.Path.Combine(_dirPath, filename);
        // lastrecordfilepath returns null until the worker has written this file.
        _lastrecordfilepath = filepath;
		RoleData.StandFilePath(filepath);
		RecDataInfo _data = new RecDataInfo();
		_data._data = data;
		_data._filename = filename;
		_data._filepath = filepath;
		_data._lastpos = _lastpos;
		_data._samprate = _curclip.frequency;
		_data._time = (float)_data._lastpos / _data._samprate;
		_thread.RunOnThread(() =>
		{
			encode(_data);
			savefile(_data);
			_thread.RunOnMain(()=>{
				// Record2File tells listeners the file is on disk and may be uploaded.
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.Record2File});
			});
		});

		return null;
	}

	//带压缩
	private void encode(RecDataInfo data)
	{
		float s = 0.0f;
		// Two bytes per sample for the 16-bit PCM produced by GetClipData.
		byte[] alldata = new byte[data._data.Length * 2];
		MicRecord.GetClipData(data._data, 0, data._data.Length, alldata, 0, ref s);

		List<byte> acc = new List<byte>();

		byte[] outcode = new byte[AudioTool.msMaxBufferLength];
		// Feeds the PCM to the encoder in chunks of msMaxBufferLength bytes, with a shorter last
		// chunk; with 10 bytes and a buffer of 4 the chunks are 4, 4 and 2, and the loop stops
		// when none remain.
		for (int i = 0;;)
		{
			int curlength = AudioTool.msMaxBufferLength;
			if(curlength + i > alldata.Length)
			{
				curlength = alldata.Length - i;
				if (curlength <= 0)
					break;
			}
			byte[] pcmArr = new byte[curlength];
			System.Array.Copy(alldata, i, pcmArr, 0, curlength);
			int inLen = pcmArr.Length;
			int outLen = 0;
			// outcode is reused for every chunk, so only the first outLen bytes are taken each
			// time.
			outLen = AudioTool.EncodeAudio(pcmArr, ref inLen, outcode);
			for (int j = 0; j < outLen; ++j)
				acc.Add(outcode[j]);
			i += curlength;
		}

		data._acc = acc.ToArray();
		// Written to the header and later used as the AudioClip channel count.
		data._ch = 2;
	}

	void savefile(RecDataInfo data)
	{
		// Layout: byte 0 compression flag (always 1 here), bytes 1–4 float duration, 5–8 sample
		// rate, 9–12 channels, then the payload from byte 13; loadfile reads the same offsets.
		FileStream fs = File.Open(data._filepath, FileMode.Create);
		fs.WriteByte((byte)1);//是否压缩
		fs.Write(BitConverter.GetBytes(data._time), 0, 4);
		fs.Write(BitConverter.GetBytes(data._samprate), 0, 4);
		fs.Write(BitConverter.GetBytes(data._ch), 0, 4);
		fs.Write(data._acc, 0, data._acc.Length);
		fs.Flush();
		fs.Close();
	}

	void pushfile2www(RecDataInfo data)
	{
		UpMediaFileInfo upinfo = new UpMediaFileInfo(data._filepath, BELROREN.MEDIA_TYPE.MEDIA_VIDEO, "record", BELROREN.GAMEMODE.GAMEMODE_ALL);
		upinfo.md5 = string.Empty;
		// ext carries the RecDataInfo to MineFileUpFinish so the message can be built there.
		upinfo.ext = data;
		upinfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upinfo.url, upinfo.form, MineFileUpFinish, upinfo);
	}

	void MineFileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
	{
		UpMediaFileInfo info = o as UpMediaFileInfo;
		RecDataInfo data = info.ext as RecDataInfo;
		if(ok)
		{
			// The file is copied under its md5 name, so a later playrec with that md5 finds it
			// locally and skips the download.
			string srvmd5 = Helper.GetFileMd5(info.filepath);
			string newname = srvmd5 + ".mp3";
			string newnamefullpath = info.filepath.Substring(0, info.filepath.LastIndexOf("/") + 1) + newname;
			// Deleted first because File.Copy without overwrite throws when the target exists.
			File.Delete(newnamefullpath);
			File.Copy(info.filepath, newnamefullpath);
			string serverurl = string.Empty;
			// The chat message is sent only when the server reply includes a url.
			if(ext != null && ext.TryGetValue("url", out serverurl))
			{
				data._url = serverurl;
				data._md5 = srvmd5;
				sendmsg(data);
			}
		}
		else
		{
			//发送聊天信息失败
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), serverres), 0.5F);
		}
	}


	/// <summary>
	/// Upload path for files made by save2file; the workid passes through to the File2WWW event.
	/// </summary>
	public void pushfile2www(string filepath, int workid)
	{
		UpMediaFileInfo upinfo = new UpMediaFileInfo(filepath, BELROREN.MEDIA_TYPE.MEDIA_VIDEO, "record", BELROREN.GAMEMODE.GAMEMODE_ALL);
		upinfo.md5 = string.Empty;
		upinfo.ext = workid;
		upinfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upinfo.url, upinfo.form, FileUpFinish, upinfo);
	}

	void FileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
	{
		UpMediaFileInfo info = o as UpMediaFileInfo;
		// ext was set to an int by pushfile2www(string, int), so the unboxing cast holds for
		// uploads started there.
		int workid = (int)info.ext;
		if(ok)
		{
			string srvmd5 = Helper.GetFileMd5(info.filepath);
			string newname = srvmd5 + ".mp3";
			string newnamefullpath = info.filepath.Substring(0, info.filepath.LastIndexOf("/") + 1) + newname;
			File.Delete(newnamefullpath);
			File.Copy(info.filepath, newnamefullpath);
			string serverurl = string.Empty;
			if(ext != null && ext.TryGetValue("url", out serverurl))
			{
				// Success payload: true, the workid, the server url and the local md5.
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.File2WWW, true, workid, serverurl, srvmd5});
			}
			else
			{
				//发送聊天信息失败
				TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), Helper.GetLanguage(9010)), 0.5F);
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.File2WWW, false});
			}
		}
		else
		{
			//发送聊天信息失败
			TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), serverres), 0.5F);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.File2WWW, false});
		}
	}


	private void sendmsg(RecDataInfo data)
	{
		// The JSON holds url, md5 and duration as a string; playrec(ChatMessage) reads url and md5
		// back from it.
		Hashtable ht = new Hashtable();
		ht.Add("url", data._url);
		ht.Add("md5", data._md5);
		ht.Add("time", data._time.ToString());
		string jsonstr = MiniJsonExtensions.toJson(ht);
		// default(ChatChannel) is sent through SendChatDaLaBaReq; a channel that matches no branch
		// sends nothing.
		if (data._channel == ChatChannel.Area)
		{
			ChatManager.Instance.SendChatXiaoLaBaReq(jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
		}
		else if (data._channel == default(ChatChannel))
		{
			ChatManager.Instance.SendChatDaLaBaReq(jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
		}
		else if (data._channel == ChatChannel.Guild)
		{
			ChatManager.Instance.SendChatGuildReq(jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
		}
		else if (data._channel == ChatChannel.Room)
        {
            // Room voice goes to the couple house when one is current, otherwise to the room.
            if (CoupleHouse.CurrentHouse != null)
            {
                ChatManager.Instance.SendChatCoupleHouseReq(jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
            }
            else
            {
                ChatManager.Instance.SendChatRoomReq(jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
            }
		}
		else if (data._channel == ChatChannel.Private)
		{
			ChatManager.Instance.SendChatPrivateReq(data._sn, jsonstr, (int)BELROREN.ChatContent.ChatContentAudio);
		}
	}

	public void playrec(ChatMessage chatinfo)
	{
		Hashtable ht = MiniJsonExtensions.hashtableFromJson(chatinfo.content);
		string url = ht["url"] as string;
		string md5 = ht["md5"] as string;
		playrec(url, md5);
		// Set after the call, because playrec(url, md5) resets _chatInfo to null; playclip runs
		// later on the main thread and then sees this message.
		_chatInfo = chatinfo;
	}
	public void playrec(string url, string md5)
	{
		string filename = md5 + ".mp3";
		// Returns without playing when md5 contains directory parts, which GetFileName strips, so
		// the file name stays inside the cache folder.
		if (filename != System.IO.Path.GetFileName(filename))
			return;
        if (!PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            SoundController.Instance.Silent(false, 100.0F);
            if (SceneManager.Instance.CurrentController)
                SceneManager.Instance.CurrentController.Silent(false, 100.0F);
            _isPlaying = false;
            _isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.CancelPlayHost, PlayId() });
        }

		_isPlaying = false;
		_isDownOk = false;
        _isPlayFinish = false;
		_chatInfo = null;
		string filepath = System.IO.Path.Combine(_dirPath, filename);
		RoleData.StandFilePath(filepath);
		RecDataInfo data = new RecDataInfo();
		data._filename = filename;
		data._filepath = filepath;
		if(File.Exists(filepath))
		{
            _curplaymd5 = md5;
			playlocalfile(data);
		}
		else
		{
			// Downloads under the md5 file name into the cache folder; the callback then plays it
			// like a local file.
			DownloadFile d = new DownloadFile(url, string.Empty, 1, RoleData.StandFilePath(_dirPath + "/"),0,false, filename);
			tResourceDownloader.DowloadFiles(new DownloadFile[] { d }, (object obj) => {
                _curplaymd5 = md5;
				playlocalfile(data);
			});
		}
	}

    /// <summary>
    /// Treats md5 as a path passed to StandFilePath; plays only an existing file and never
    /// downloads.
    /// </summary>
    public void playrec(string md5)
    {
        if (!PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            SoundController.Instance.Silent(false, 100.0F);
            if (SceneManager.Instance.CurrentController)
                SceneManager.Instance.CurrentController.Silent(false, 100.0F);
            _isPlaying = false;
            _isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] { ChatSoundEventType.CancelPlayHost, PlayId() });
        }
        string filepath = RoleData.StandFilePath(md5);
        string filename = filepath.Substring(filepath.LastIndexOf("/") + 1);
        RecDataInfo data = new RecDataInfo();
        data._filename = filename;
        data._filepath = filepath;
        _chatInfo = null;
        _isPlaying = false;
        _isDownOk = false;
        _isPlayFinish = false;
        if (File.Exists(filepath))
        {
            _curplaymd5 = md5;
            playlocalfile(data);
        }
    }


	/// <summary>
	/// Reads 16-bit samples, scales them by PlayAudioData.mX and writes each one twice as an
	/// interleaved pair: 4 bytes give 2 samples and 4 floats, and fewer than 2 bytes give null.
	/// </summary>
	private float[] AudioDataToF16(byte[] pcmArr, int dataSize)
	{
		if (dataSize > pcmArr.Length)
		{
			dataSize = pcmArr.Length;
		}

		int num = (int)(dataSize/2);
		if (num <= 0)
			return null;
		float[] singleArr = new float[num];
		for(int i = 0; i < num; ++i)
		{
			short s = BitConverter.ToInt16(pcmArr, i * 2);
			singleArr[i] = (float)(s * PlayAudioData.mX);
		}
		float[] ret = new float[num*2];
		for(int i = 0; i < num; ++i)
		{
			ret[i*2 + 0] = singleArr[i];
			ret[i*2 + 1] = singleArr[i];
		}
		return ret;
	}
	
	void decode(RecDataInfo data)
	{
		if(data._compress == 0)
		{
			byte[] alldata = new byte[data._acc.Length * 2];
			System.Array.Copy(data._acc, alldata, data._acc.Length);
			data._data = AudioDataToF16(alldata, alldata.Length);

			return;
		}
		// Decodes in chunks of four times msMaxBufferLength, the last one shorter; DecodeAudio
		// reports through outLen how many bytes of its result are valid.
		int gap = AudioTool.msMaxBufferLength * 4;
		List<byte> acc = new List<byte>();
		for (int i = 0;;)
		{
			int curlength = gap;
			if (curlength + i > data._acc.Length)
			{
				curlength = data._acc.Length - i;
				if (curlength <= 0)
					break;
			}
			byte[] pcmArr = new byte[curlength];
			System.Array.Copy(data._acc, i, pcmArr, 0, curlength);
			int inLen = curlength;
			int outLen = 0;
			byte[] decode = AudioTool.DecodeAudio(pcmArr, ref inLen, ref outLen);
			for (int j = 0; j < outLen; ++j)
				acc.Add(decode[j]);
			i += curlength;
		}
		data._data = PlayAudioData.AudioDataToF16(acc.ToArray(),acc.Count);

	}

	void loadfile(RecDataInfo data)
	{
		byte[] alldata = File.ReadAllBytes(data._filepath);

		data._compress = alldata[0];
		data._time = BitConverter.ToSingle(alldata, 1);
		data._samprate = BitConverter.ToInt32(alldata, 5);
		data._ch = BitConverter.ToInt32(alldata, 9);

		// Everything after the 13-byte header is payload.
		data._acc = new byte[alldata.Length - 13];
		System.Array.Copy(alldata, 13, data._acc, 0, alldata.Length - 13);
	}

	void playclip(RecDataInfo data)
	{
		if (data._data == null)
			return;
		_isPlaying = true;
		if (_chatInfo != null)
			_chatInfo.SetVoiceRead();
		var ac =  AudioClip.Create("dd", data._data.Length, data._ch, data._samprate, false);
		ac.SetData(data._data, 0);

		// The high-pass filter is added to UserSound's object once and then reused with the same
		// settings.
		AudioHighPassFilter myHPFilter = SoundController.Instance.UserSound.gameObject.GetComponent<AudioHighPassFilter>();
		if (myHPFilter == null)
		{
			myHPFilter = SoundController.Instance.UserSound.gameObject.AddComponent<AudioHighPassFilter>();
		}
		myHPFilter.cutoffFrequency = 100;
		myHPFilter.highpassResonanceQ = 2f;

		SoundController.Instance.UserSound.clip = ac;
		SoundController.Instance.UserSound.Play();
		SoundController.Instance.Silent(true, 100.0F);
		if (SceneManager.Instance.CurrentController)
			SceneManager.Instance.CurrentController.Silent(true, 100.0F);
		// The end of playback is measured from dspTime against the header duration, not from the
		// clip itself.
		_playbeginTime = AudioSettings.dspTime;
		_playtotalTime = data._time;

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.BeginPlayHost, PlayId()});
	}

	void adjustvol(RecDataInfo data)
	{

	}

	void playlocalfile(RecDataInfo data)
	{
		_isDownOk = true;
		_thread.RunOnThread(() =>
		{
			// The read and decode run on the worker thread; only the AudioClip and AudioSource
			// calls are queued to the main thread.
			loadfile(data);
			decode(data);
			adjustvol(data);
			_thread.RunOnMain(() =>
			{
				playclip(data);
			});
		});
	}

	public int PlayId()
	{
		if (_chatInfo == null)
			return 0;
		return _chatInfo.idx;
	}

	public bool IsPlaying()
	{
		return _isPlaying;
	}

    public string curplaymd5()
    {
        return _curplaymd5;
    }

	/// <summary>
	/// Seconds left: with 5 total and 2 elapsed it gives 3; it gives 0 after finishing and the full
	/// duration before playing starts.
	/// </summary>
	public float PlaylastTime()
	{
		if (_isPlaying)
			return (float)(_playtotalTime - (AudioSettings.dspTime - _playbeginTime));
		if (_isPlayFinish)
			return 0;
		return (float)_playtotalTime;
	}

	public bool PlayFinish()
	{
		return _isPlayFinish;
	}

	/// <summary>
	/// Runs queued main-thread callbacks, then stops playback once elapsed dspTime exceeds the
	/// duration, restoring other sounds and dispatching CancelPlayHost.
	/// </summary>
	public void Update(float t)
	{
		_thread.MainRunning();
		if (_isPlaying)
		{
			double tn = AudioSettings.dspTime;
			if (tn - _playbeginTime > _playtotalTime)
			{
				SoundController.Instance.UserSound.Stop();
				SoundController.Instance.Silent(false, 100.0F);
				if (SceneManager.Instance.CurrentController)
					SceneManager.Instance.CurrentController.Silent(false, 100.0F);
				_isPlaying = false;
				_isPlayFinish = true;
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.CancelPlayHost, PlayId()});
			}
		}
	}

	/// <summary>
	/// Stops at once and marks playback finished; used by ktvbegin and callable by anyone.
	/// </summary>
	public void StopPlayChat()
	{
		_isPlaying = false;
		_isPlayFinish = true;
		SoundController.Instance.UserSound.Stop();
		SoundController.Instance.Silent(false, 100.0F);
		if (SceneManager.Instance.CurrentController)
			SceneManager.Instance.CurrentController.Silent(false, 100.0F);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new object[] {ChatSoundEventType.CancelPlayHost, PlayId()});
	}

	public int maxtime
	{
		get{
			return _maxtime;
		}
	}

	public string lastrecordfilepath
	{
		get{
            // Null until the worker thread has written the latest recording's file.
            if(File.Exists(_lastrecordfilepath))
			    return _lastrecordfilepath;
            return null;
		}
	}

	public int lastrecordtime
	{
		get{
			return _cliptime;
		}
	}

	public int workid
	{
		get{
			return _workid;
		}
	}

	public void IsValid(MethodCallback1 meth)
	{
        // begin relies on Auth to call meth; recording does not start without that call.
        Singleton<RecordPermission>.Instance.Auth(meth);
	}
}
