/*
 * Unity component that records from the first microphone into a looping 2-second 44.1 kHz clip. It
 * streams the new samples, as 16-bit PCM, to an AudioTranscodeThread encoder. Init creates the
 * GameObject and sizes the buffers. StartRecord launches the CheckIfBegin coroutine, which waits
 * for the mic, starts the encoder thread and sets mbStartRecord. Update then reads each new range
 * of the ring buffer about every 1/15 s, converts it, reports a volume and appends the bytes.
 * StopRecord ends the mic and closes the encoder, whose callbacks run on the worker thread and set
 * mbRecordFinish when it is done.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class MicRecord : LuaBehaviour
{
    /// <summary>
    /// pos is a byte offset into the encoded output; beginTime and endTime are counts of recorded
    /// samples.
    /// </summary>
    public delegate void OnEncodeBuffer(byte[] buff, int length, int pos, int beginTime,int endTime);
    /// <summary>
    /// Clip length in seconds, which also sets the size of the microphone ring buffer.
    /// </summary>
    private int RECORD_TIME = 2;//录制时间设置
    private AudioTranscodeThread mEncodeTool = new AudioTranscodeThread(true);

    private string[] mMicArray;// 存储麦克的数组
    private bool mbReady, mbStartRecord, mbRecordFinish;  // 是否录音机录制  是否在录音,是否录音完成 

    /// <summary>
    /// mTotalSize counts PCM bytes handed to the encoder and is used as the AppendData position;
    /// mTotalPcmSize counts samples.
    /// </summary>
    private int mTotalSize;    //总大小
    private int mTotalPcmSize;  //总长度
    /// <summary>
    /// Sample index in the ring buffer where the previous read stopped.
    /// </summary>
    private int mLastRecordPos;
    private float mLastRecordTime;

    private AudioSource mAudioSource; // AudioSource

    private float[] recordSamples;  // 每次录制的数据样本 
    private byte[] audioBuffer;   //样本大小  存储录制的二进制数据数组

    private VoidCallBack mOnMicStart;
    private FloatCallBack mOnGetVolume;
    private OnEncodeBuffer mOnEncode;


    private  static float msOnceTime = 1.0f/15f; // 读取时间间隔 delta
    public static int msRescaleFactor = 32767; // 重缩放  
    /// <summary>
    /// Sample count at the start of the next chunk, passed as its beginTime.
    /// </summary>
    private int mLastDataTime;
	// Use this for initialization  
    public static MicRecord Init()
    {
        string[] devices = Microphone.devices;
        foreach (string device in Microphone.devices)
        {
            AudioTool.Log("device name = " + device);
        }

        if (devices.Length == 0)
        {
            AudioTool.Log("no mic device");
            return null;
        }

        GameObject obj = new GameObject("__MicRecrodObj__"); //创建一个对象
        MicRecord result = obj.AddComponent<MicRecord>();  //添加脚本
        result.mMicArray = devices; //得到Microphone().devices麦克风列表,  并进行保存
        result.mbReady = true; // 主要是为了判断是否对录制进行初始化.
        result.mAudioSource = obj.GetComponent<AudioSource>();  // 获取 AudioSource 组件.
        // 2 s × 44100 = 88200 mono samples, one float each, and 176400 bytes at 2 bytes per 16-bit
        // sample.
        result.recordSamples = new float[result.RECORD_TIME * 44100]; //实例化录制的数据 按时间长分配内存 
        result.audioBuffer = new byte[result.RECORD_TIME * 44100 * 2] ;
        AudioTool.Log("Init mic >" + (result.mbReady ? "Succeed" : "Fail"));
        return result;
    }

	// 开始录制.
    public   bool  StartRecord(VoidCallBack onMicStart, FloatCallBack onGetVolume,
                              OnEncodeBuffer onEncode)
    {
        Debugger.Log("MicRecord::StartRecord");
        if (!mbReady || mbStartRecord)
            return false;
        mOnMicStart = onMicStart;
        mOnGetVolume = onGetVolume;
        mOnEncode = onEncode;

        mAudioSource.Stop();
        mAudioSource.loop = true; // 重复播放设置.

        Debugger.Log("TODO:在android平台下检查是否插了耳机!");
        // Muted so the looping clip is not heard while it plays.
        mAudioSource.mute = true;// 主音静音
        mAudioSource.volume = 1.0f; // 设置音量


        StartCoroutine(CheckIfBegin());
        return true;
    }

    // 开启协成...录制并进行压缩.
    IEnumerator CheckIfBegin()
    {
        // Looping makes the record position wrap to 0 after 88200 samples, which Update handles as
        // the wrap case.
        mAudioSource.clip = Microphone.Start(mMicArray[0], true, RECORD_TIME, 44100);// 录制音频片段，录制设备1. 声音  默认是 44100 K

        mAudioSource.Play();//播放片段
        while (!Microphone.IsRecording(mMicArray[0]))// 录制是否正常开启
        {
            
            yield return 0;
        }// 开始压缩.方法设置音频池最大为.
		
        // The encoder wakes every 2 appends, about every 2/15 s at Update's read rate.
        mEncodeTool.mMaxWaiteDataTimes = 2;
        mEncodeTool.Start(EncodeCallBack, EncodeFinishCallBack);
        mLastDataTime = 0;

        mTotalSize = 0;
        mTotalPcmSize = 0;

        // Reading starts from the current position, so samples already in the clip before this
        // point are not sent.
        mLastRecordPos = Microphone.GetPosition(mMicArray[0]);// 当前录制的位置
        Debugger.Log("mLastRecordPos:" + mLastRecordPos);


        mLastRecordTime = Time.realtimeSinceStartup;//赋值开始到现在时间
        mbStartRecord = true; // 赋值为true
        mbRecordFinish = false; // 赋值为false
      
        mOnMicStart();

    }
    
    //关闭录制.关闭录制音频.关闭录制标志.结束线程(线程stop区没有涉及 关闭线程)
    public  void StopRecord()
    {
        Debugger.Log("MicRecord::StopRecord");
        if (mbReady && mbStartRecord)
        {
            Microphone.End(mMicArray[0]);  // 结束录制 .
            mAudioSource.Stop(); //停止播放
            mbStartRecord = false; //设置成false
            mEncodeTool.Close(); // 结束线程
        }
    }

    // 销毁时候调用.相当于大退
    void OnDestroy()
    {
        StopRecord();
    }

    // 实时更新  此函数两个功能. 录制音乐文件,第二个开启压缩,
    void Update()
    {
        int pos = Microphone.GetPosition(mMicArray[0]);	

        // Reads only while recording, at most once per msOnceTime, and only when the mic position
        // has moved.
        if (mbStartRecord && Time.realtimeSinceStartup - mLastRecordTime >= msOnceTime && pos != mLastRecordPos)
        {
            mLastRecordTime = Time.realtimeSinceStartup;//开始记录时间
            // The whole clip is copied because the new range may wrap past the end of the ring
            // buffer.
            mAudioSource.clip.GetData(recordSamples, 0); //从音频中获取录制的数据,这个clip数组第0位置.           
            int length;
            int dataSize;
            float volume = 0;
			
            if (pos > mLastRecordPos)
            {                
                length = pos - mLastRecordPos;  //音频长度
				// Two PCM bytes per sample must fit the encoder's 1 MiB input cap, so more than
				// 524288 samples stops recording.
				if (length * 2 > AudioTool.msMaxBufferLength)  // msMaxBufferLength  1048576   length 最大 
				{
					Debugger.LogError("Mic record data more big, check or set mLastRecordTime then more >" + length);
					StopRecord();
					mLastRecordPos = pos;
					return;
				}
                 dataSize = GetClipData(recordSamples, mLastRecordPos, length, audioBuffer, 0, ref volume);  // 样本处理数据到 数组,返回数组最大Pos.
              
            }
            else
            {
                // Wrap case: with 88200 samples, last 88000 and pos 300, toEndLength is 200 and
                // length 500; bytes 0..399 come from the tail and bytes 400..999 from the head,
                // giving dataSize 1000.
                int toEndLength = mAudioSource.clip.samples - mLastRecordPos;
                length = toEndLength + pos;
				if (length * 2 > AudioTool.msMaxBufferLength)
				{
					Debugger.LogError("Mic record data more big, check or set mLastRecordTime then more >" + length);
					StopRecord();
					mLastRecordPos = pos;
					return;
				}
                dataSize = GetClipData(recordSamples, mLastRecordPos, toEndLength, audioBuffer, 0, ref volume);
                if (pos > 0)
                {
                    dataSize = GetClipData(recordSamples, 0, pos, audioBuffer, toEndLength, ref volume);
                }
            }
			
            mLastRecordPos = pos;  //  开启实时位置下标   
            mTotalPcmSize += length;
            mOnGetVolume(volume);

            // Byte offset mTotalSize places the chunk in the encoder's stream, and the two sample
            // counts bound its time span.
            mEncodeTool.AppendData(audioBuffer, dataSize, mTotalSize, mLastDataTime, mTotalPcmSize);

            mLastDataTime = mTotalPcmSize;
            mTotalSize += dataSize;
          

        }
    }

    //  按这个最小时间段读取.
    /*
     用作从.
     samples 换取数据源  
    pos 开始位置 
    length 长度
     out 这个参数 分配了  ref参数不分配
     取得的数据解算音量 存入数据缓存,重新算数据(out)进行对调,而后返回最大的pos下标有利于再次取值.
     */
    public static int GetClipData(float[] samples, int pos, int length, byte[] outData, int outPos, ref float volume)
    {
        if (samples == null)
            return -1;
        if (outData == null)
            return -1;
        if (samples.Length < pos + length)
            return -1;
        if (outData.Length < (outPos + length) * 2)
            return -1;

        volume = 0;
        for (int i = 0; i < length; i++)
        {
            volume += Mathf.Abs(samples[pos + i]);
            // Scales [-1, 1] to the short range; the cast truncates toward zero.
            short data = (short)(samples[pos + i] * msRescaleFactor);
            // BitConverter writes the two bytes in the machine's byte order.
            System.Array.Copy(System.BitConverter.GetBytes(data), 0, outData, (outPos + i) * 2, 2);

        }
        // 44100 / length is integer division, so for length 2940 (1/15 s) the factor is 15 × 0.03
        // = 0.45, and above 44100 samples it becomes 0.
        volume *= (44100 / length * 0.03f);  // 原数据进行修改.
        return (outPos + length) * 2;
    }

    // 调用lua函数 当编码回调时.
    private void EncodeCallBack(byte[] buff,int length,int pos,int beginTime,int endTime)
    {
        // Called from the encoder's worker thread, not Unity's main thread.
        mOnEncode(buff, length, pos, beginTime, endTime);
    }

    // 编码结束.
    private void EncodeFinishCallBack()
    {
        // Set from the worker thread once the encoder has drained after StopRecord.
        mbRecordFinish = true;
        AudioTool.Log("encode finish!");
    }

}
