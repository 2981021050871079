using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// The recorder of a KTV song: besides the room it keeps a KTVGameRecord (the song, the mixer
/// settings, the results) with the singer's voice packets, each at the music time it was sent,
/// which a replay plays back in order.
/// </summary>
public class SingGameRecorder : GameRecorder
{
	public KTVGameRecord _ktvGameRecord = new KTVGameRecord();

	public void AddAudioRecord(float time, AudioUDPPackage audio)
	{
		AuidoRecord record = new AuidoRecord();
		record.time = time;
		record.audio = audio;
		_ktvGameRecord.audioRecords.Add(record);
	}

	/// <summary>
	/// Takes out the next voice packet once the music has reached its time; null until then or
	/// when none is left.
	/// </summary>
	public AuidoRecord GetAudioRecord(float time)
	{
		if (_ktvGameRecord.audioRecords.Count == 0 || _ktvGameRecord.audioRecords[0].time > time)
		{
			return null;
		}
		AuidoRecord record = _ktvGameRecord.audioRecords[0];
		_ktvGameRecord.audioRecords.RemoveAt(0);
		return record;
	}

	protected override void SaveGame(BinaryWriter _writer)
	{
		WriteBlock(_writer, Proto(_ktvGameRecord));
	}

	protected override void LoadGame(BinaryReader _reader)
	{
		_ktvGameRecord = Serializer.Deserialize<KTVGameRecord>(new MemoryStream(ReadBlock(_reader)));
	}
}

/// <summary>The recorder of a VOS (music) dance: the records every dance keeps.</summary>
public class MusicDanceRecorder : DanceRecorder
{
	public MusicDanceRecorder()
	{
		baseInfo = new DanceGameBaseRecord();
	}

	protected override void SaveGame(BinaryWriter _writer)
	{
		WriteBlock(_writer, Proto(baseInfo));
	}

	protected override void LoadGame(BinaryReader _reader)
	{
		baseInfo = Serializer.Deserialize<DanceGameBaseRecord>(new MemoryStream(ReadBlock(_reader)));
	}
}

/// <summary>The recorder of a taiko dance: the records every dance keeps, its hit keys among them.</summary>
public class TaiguDanceRecorder : MusicDanceRecorder
{
}
