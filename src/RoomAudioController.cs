using System;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The voice of an anchor room outside a song: the anchor's microphone goes to the room over
/// UDP (StartSing), the audience plays what the room's audio buffer receives (StartRecive).
/// </summary>
public class RoomAudioController : MonoBehaviour
{
	private bool mSinging;
	private bool mReceiving;

	public void StartSing()
	{
		if (mSinging)
		{
			return;
		}
		mSinging = Room.CurrentRoom._micRecord.StartRecord(null, null, OnRecordAudio);
	}

	public void StopSing()
	{
		if (mSinging)
		{
			mSinging = false;
			Room.CurrentRoom._micRecord.StopRecord();
		}
	}

	public void StartRecive()
	{
		if (mReceiving)
		{
			return;
		}
		mReceiving = true;
		Room.CurrentRoom._receiveAudioBuffer.StartReceive(null);
	}

	public void StopRecive()
	{
		if (mReceiving)
		{
			mReceiving = false;
			Room.CurrentRoom._receiveAudioBuffer.StopReceive();
		}
	}

	/// <summary>Each encoded block of the microphone goes out as one packet, stamped with its sample range.</summary>
	private void OnRecordAudio(byte[] buff, int length, int pos, int beginTime, int endTime)
	{
		AudioUDPPackage audioPackage = new AudioUDPPackage();
		byte[] tempBuff = new byte[length];
		Array.Copy(buff, 0, tempBuff, 0, length);
		audioPackage.buffer = tempBuff;
		audioPackage.length = length;
		audioPackage.pos = pos;
		audioPackage.begin = beginTime;
		audioPackage.end = endTime;
		audioPackage.time = beginTime / 44100f;

		MemoryStream ms = new MemoryStream();
		Serializer.Serialize<AudioUDPPackage>(ms, audioPackage);
		Room.CurrentRoom._udpClient.Send(ms.GetBuffer(), (int)ms.Length);
	}

	private void OnDestroy()
	{
		if (Room.CurrentRoom != null)
		{
			StopSing();
			StopRecive();
		}
	}
}
