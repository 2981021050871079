/*
 * Connects a decoding thread to a PlayAudioData player: received encoded chunks go to the thread,
 * and decoded PCM comes back through a callback into the player's queue. ReceiveData drops data
 * until StartReceive has run, so StartReceive must come first. StopReceive closes the thread, but
 * the player stops taking data only when the finish callback calls StopPlay, and then it plays out
 * what it holds.
 */
using System;
using Common;
using UnityEngine;

public class ReceiveAudioBuffer
{
    private AudioTranscodeThread _decodeThread;
    private object _lockObj = new object();
    private bool _isStart; // 记录录音数据发送状态
    /// <summary>
    /// The field initializer creates the player's GameObject together with this object.
    /// </summary>
    private PlayAudioData _player = PlayAudioData.Init();

    public ReceiveAudioBuffer()
    {
        _decodeThread = new AudioTranscodeThread(false);
    }

    public void ReceiveData(byte[] aacData, Int32 length, Int32 pos, Int32 startTime, Int32 endTime)
    {
        if (!_isStart) return;
        _decodeThread.AppendData(aacData, length, pos, startTime, endTime);
    }

    public void StartReceive(VoidCallBack onStartPlay)
    {
        Debugger.Log("ReceiveAudioBuffer::StartReceive");
        _decodeThread.Start(DecodeCallBack, DecodeFinishCallBack);
        _isStart = true;
        _player.StartPlay(onStartPlay);
    }

    public void StopReceive()
    {
        Debugger.Log("ReceiveAudioBuffer::StopReceive");
        if (!_isStart) return;
        _isStart = false;
        // The player is not stopped here; only DecodeFinishCallBack calls StopPlay.
        _decodeThread.Close();
    }

    private void DecodeCallBack(byte[] buff, Int32 length, Int32 pos, Int32 beginTime, Int32 endTime)
    {
        AudioTool.Log("decoded " + length + " bytes of the voice's " + beginTime + "-" + endTime);
        // The decoded length becomes dataSize, and the time range sets the chunk's position.
        _player.PlayClipData(buff, length, beginTime, endTime);
    }

    private void DecodeFinishCallBack()
    {
        _player.StopPlay();
        AudioTool.Log("decode finish!");
    }
}
