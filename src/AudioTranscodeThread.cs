/*
 * Runs a background worker that batches audio chunks and passes them to AudioTool to encode or
 * decode, as chosen in the constructor. AppendData writes chunks under mBufferLock into
 * mMainBuffer, at offsets relative to the first pos. It signals the worker every
 * mMaxWaiteDataTimes appends. The worker swaps the main and thread streams under the lock, so the
 * producer keeps writing into an empty stream while the worker transcodes outside the lock. In
 * encode mode a batch that yields no output is parked in mFailBuffer and sent again in front of
 * the next batch. Start must come before AppendData and Close because it creates the event, and
 * Close makes the worker call the finish callback once no data is pending.
 */
using UnityEngine;
using System.IO;
using System.Threading;


public class AudioTranscodeThread 
{  
    private ManualResetEvent mHaveDataEvent;
    private Thread mTranscodeThread;
    private bool mExit;
    private bool mFinish;

    private MemoryStream mMainBuffer;
    private MemoryStream mThreadBuffer;
    private MemoryStream mFailBuffer;
    private object mBufferLock;
    /// <summary>
    /// Source position that maps to offset 0 of mMainBuffer; after each swap it moves to mEndPos,
    /// so chunks at pos 0 and 400 of size 400 give mEndPos 800, and the next chunk at pos 800 is
    /// written at offset 0.
    /// </summary>
    private int mBenginPos;
    private int mEndPos;

    private int mBeginTime;
    private int mEndTime;
    private int mFailTime;
    private int mTransformSize;
    /// <summary>
    /// Number of AppendData calls between wake-ups of the worker; 1 by default, and MicRecord sets
    /// 2.
    /// </summary>
    public int mMaxWaiteDataTimes ;
    private int mCurWaiteDataTimes;
    private byte[] mEncodeBuff;
    private TranscodeCallBack mEncodeCallBack;
    private TranscodeFinishCallBack mFinishCallBack ;
    private bool mIsEncode;

	public AudioTranscodeThread(bool isEncode)
	{
	    mBufferLock = new object();
        mBenginPos = -1;
        mEndPos = -1;
        mMaxWaiteDataTimes = 1;
        mEncodeBuff = new byte[AudioTool.msMaxBufferLength];

        mIsEncode = isEncode;
        mMainBuffer = new MemoryStream();
        mThreadBuffer = new MemoryStream();
        mFailBuffer = new MemoryStream();
	}

    // log 输出.
    public static void Log(string info)
    {
        AudioTool.Log(info);
    }

    // 压到buf的数据接口
    public void AppendData(byte[] pcmData,int pcmSize,int pos,int beginTime,int endTime)
    {
        if (mExit)
            return;

        lock (mBufferLock)
        {
            if (mBenginPos == -1)
                mBenginPos = pos;
            // Chunks that start before the current batch origin are dropped.
            if (pos < mBenginPos)
                return;
            // Position 0 means the batch is still empty, so this chunk's beginTime becomes the
            // start time of the batch.
            if (mMainBuffer.Position == 0)
                mBeginTime = beginTime;
            if (pos + pcmSize > mEndPos)
                mEndPos = pos + pcmSize;
            if (endTime > mEndTime)
                mEndTime = endTime;
            // Writing at the relative offset places chunks by their source position; if the offset
            // lies past the current length, MemoryStream zero-fills the gap.
            mMainBuffer.Position = pos - mBenginPos;
            mMainBuffer.Write(pcmData, 0, pcmSize);

            if (++mCurWaiteDataTimes >= mMaxWaiteDataTimes)
            {
                mHaveDataEvent.Set(); 
                mCurWaiteDataTimes = 0;
            }
        }
    }

    // 开始一个线程压缩  callBack压缩回调.finish压缩完成回调.
    public void Start(TranscodeCallBack callBack,TranscodeFinishCallBack finish)
    {
        mExit = false;
        mFinish = false;
        mEncodeCallBack = callBack;
        mFinishCallBack = finish;
        mBenginPos = -1;
        mEndPos = -1;
        mBeginTime = mEndTime = mFailTime = 0;
        mTransformSize = 0;
        mMainBuffer.Position = 0;
        mMainBuffer.SetLength(0);
        mThreadBuffer.Position = 0;
        mThreadBuffer.SetLength(0);
        mFailBuffer.Position = 0;
        mFailBuffer.SetLength(0);

        mHaveDataEvent = new ManualResetEvent(false);
        mTranscodeThread = new Thread(EncodeThread);  
        mTranscodeThread.Start();
    }

    // 所有数据填充进bufer后关闭线程.
    public void Close()
    {
        mExit = true;
        mHaveDataEvent.Set();
    }

    // 实际线程调度,这里线程统一读写读写下标是MemoryStream
    private  void EncodeThread()  
    {  
        while (!mFinish)
        {  
            if (mHaveDataEvent.WaitOne())
            {
    
                // Reset comes before the data is taken, so a Set from AppendData during
                // transcoding leaves the event signalled for the next pass.
                mHaveDataEvent.Reset();
                int time = 0;
                int endTime = 0;
                int decodeSize = 0;

                if (mMainBuffer.Length > 0)
                {
                    lock (mBufferLock)
                    {
                        MemoryStream temp = mThreadBuffer;
                        mThreadBuffer = mMainBuffer;
                        mMainBuffer = temp;
                        time = mBeginTime;
                        endTime = mEndTime;
                        // Moving the origin to the end position makes the next appended chunk
                        // start at offset 0 of the stream just swapped in empty.
                        mBenginPos = mEndPos;
                    }
                }
                else if (mExit)  
                {
                    mFinishCallBack();
                    mFinish = true;
                }

                // GetBuffer returns the whole backing array, which can be longer than the data, so
                // decodeSize bounds the bytes passed on.
                decodeSize = (int)mThreadBuffer.Length;
                if (decodeSize <= 0)
                    continue;


                // The parked data stays in front because Write appends at the fail stream's end
                // position, and the start time reverts to that of the parked data.
                if (mFailBuffer.Length > 0&&mIsEncode)
                {
                    mFailBuffer.Write(mThreadBuffer.GetBuffer(), 0, decodeSize);
                    MemoryStream temp = mThreadBuffer;
                    mThreadBuffer = mFailBuffer;
                    decodeSize = (int)mThreadBuffer.Length;
                    mFailBuffer = temp;
                    mFailBuffer.Position = 0;
                    mFailBuffer.SetLength(0);
                    time = mFailTime;
                }
                int result =0;
                if(mIsEncode)
                    result = AudioTool.EncodeAudio(mThreadBuffer.GetBuffer(), ref decodeSize, mEncodeBuff);
                else
                    mEncodeBuff = AudioTool.DecodeAudio(mThreadBuffer.GetBuffer(), ref decodeSize, ref result);

                if (result > 0)
                {
                    if (mEncodeCallBack != null)
                        mEncodeCallBack(mEncodeBuff, result, mTransformSize, time, endTime);
                    mTransformSize += result;
                }
                else if (!mExit && mIsEncode && mThreadBuffer.Length <= AudioTool.msMaxBufferLength)
                {
                    MemoryStream temp = mThreadBuffer;
                    mThreadBuffer = mFailBuffer;
                    mFailBuffer = temp;
                    mFailTime = time;
                }

                // Empties whichever stream now holds the thread slot, so it can be swapped in as
                // the next main buffer.
                mThreadBuffer.SetLength(0);
                mThreadBuffer.Position = 0;    

                // Finishes once exiting with no newly appended data; otherwise a non-empty main
                // buffer re-signals the event, so data that arrived during transcoding is
                // processed without waiting for more appends.
                if (mExit && mMainBuffer.Position == 0)
                {
                    mFinishCallBack();
                    mFinish = true;
                }
                else if (mMainBuffer.Position != 0)
                {
                    mHaveDataEvent.Set();
                }
             
                 
            }  
        }
    }  

}
