using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// A replay file: the room it was played in (who, when, hot degree, comments), the chart and
/// lyric texts, and the game's own records, which each kind of game adds after the rest.
/// The file is [crc][version length][recordVer and gameVer][room info length][room info]
/// [notes][lyric][game data], lengths as Int32 and the crc over everything after it.
/// </summary>
public class GameRecorder
{
    /// <summary>
    /// Version 2 carries the classic dance steps.
    /// </summary>
    public const int CurrentRecordVer = 2;

    public RoomInfoRecord roomInfo = new RoomInfoRecord();
    public string gameVer = Application.version;
    public int recordVer = CurrentRecordVer;
    public string recordNotesText = string.Empty;
    public string recordLrcText = string.Empty;

    public void SetRecordNotesText(string _text) { recordNotesText = _text; }
    public string GetRecordNotesText() { return recordNotesText; }
    public void SetRecordLrcText(string _text) { recordLrcText = _text; }
    public string GetRecordLrcText() { return recordLrcText; }

    public void AddMediaComment(MediaComment _mc)
    {
        roomInfo.mediaComment.Add(_mc);
    }

    public List<MediaComment> GetMediaComment()
    {
        return roomInfo.mediaComment;
    }

    public void setHotGoals(int _hot)
    {
        roomInfo.hotdegree = _hot;
    }

    public int getHotGoals()
    {
        return roomInfo.hotdegree;
    }

    /// <summary>
    /// Saves into the museum folder as date_player.replay, the name the museum lists.
    /// </summary>
    public bool Save()
    {
        string dir = Singleton<DirContainer>.Instance.museum;
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        return Save(Path.Combine(dir, roomInfo.date + "_" + roomInfo.self + ".replay"));
    }

    /// <summary>
    /// Saves at the given path; without one (the result window's save), where Save() saves.
    /// </summary>
    public bool Save(string filepath)
    {
        if (filepath == null)
        {
            return Save();
        }
        try
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(body);
            MemoryStream ver = new MemoryStream();
            BinaryWriter verWriter = new BinaryWriter(ver);
            verWriter.Write(recordVer);
            verWriter.Write(Encoding.UTF8.GetBytes(gameVer ?? string.Empty));
            WriteBlock(writer, ver.ToArray());
            WriteBlock(writer, Proto(roomInfo));
            WriteBlock(writer, Encoding.UTF8.GetBytes(recordNotesText ?? string.Empty));
            WriteBlock(writer, Encoding.UTF8.GetBytes(recordLrcText ?? string.Empty));
            SaveGame(writer);
            writer.Flush();
            byte[] data = body.ToArray();
            using (FileStream fs = File.Create(filepath))
            {
                fs.Write(BitConverter.GetBytes(Crc(data)), 0, sizeof(Int32));
                fs.Write(data, 0, data.Length);
            }
            return true;
        }
        catch (Exception e)
        {
            Debugger.LogError("save replay " + filepath + " failed: " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Reads a whole replay file from its start; a file whose crc does not match is refused.
    /// </summary>
    public void Load(Stream fs)
    {
        BinaryReader reader = new BinaryReader(fs);
        int crc = reader.ReadInt32();
        long start = fs.Position;
        byte[] data = reader.ReadBytes((int)(fs.Length - start));
        if (Crc(data) != crc)
        {
            throw new InvalidDataException("replay crc mismatch");
        }
        BinaryReader body = new BinaryReader(new MemoryStream(data));
        byte[] ver = ReadBlock(body);
        recordVer = BitConverter.ToInt32(ver, 0);
        gameVer = Encoding.UTF8.GetString(ver, sizeof(Int32), ver.Length - sizeof(Int32));
        roomInfo = Serializer.Deserialize<RoomInfoRecord>(new MemoryStream(ReadBlock(body)));
        recordNotesText = Encoding.UTF8.GetString(ReadBlock(body));
        recordLrcText = Encoding.UTF8.GetString(ReadBlock(body));
        LoadGame(body);
    }

    /// <summary>
    /// The records of the kind of game, after the common part.
    /// </summary>
    protected virtual void SaveGame(BinaryWriter _writer)
    {
    }

    protected virtual void LoadGame(BinaryReader _reader)
    {
    }

    protected static void WriteBlock(BinaryWriter _writer, byte[] _block)
    {
        _writer.Write(_block.Length);
        _writer.Write(_block);
    }

    protected static byte[] ReadBlock(BinaryReader _reader)
    {
        int len = _reader.ReadInt32();
        if (len < 0 || len > _reader.BaseStream.Length - _reader.BaseStream.Position)
        {
            throw new InvalidDataException("replay block length out of range: " + len);
        }
        return _reader.ReadBytes(len);
    }

    protected static byte[] Proto<T>(T _msg)
    {
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, _msg);
        return ms.ToArray();
    }

    static int Crc(byte[] _data)
    {
        ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
        crc.Update(_data);
        return (int)crc.Value;
    }
}

/// <summary>
/// Replay of a classic dance: the common dance records, then the keys asked each round, the
/// shown and hidden controls, and the dance steps.
/// </summary>
public class ClassicsDanceRecoder : DanceRecorder
{
    private ClassicsDanceGameRecord _record = new ClassicsDanceGameRecord();
    private int _keyCursor;
    private int _uiCursor;

    public ClassicsDanceRecoder()
    {
        baseInfo = new DanceGameBaseRecord();
    }

    public void AddGameKeys(float _time, int _key)
    {
        List<DanceIntRecords> keys = _record.gameKeys;
        if (keys.Count == 0 || keys[keys.Count - 1].time != _time)
        {
            DanceIntRecords rec = new DanceIntRecords();
            rec.time = _time;
            keys.Add(rec);
        }
        keys[keys.Count - 1].values.Add(_key);
    }

    /// <summary>
    /// The next keys recorded at or before the time, each once, in order; null when none is due.
    /// </summary>
    public DanceIntRecords GetGameKeys(float _time)
    {
        if (_keyCursor < _record.gameKeys.Count && _record.gameKeys[_keyCursor].time <= _time)
        {
            return _record.gameKeys[_keyCursor++];
        }
        return null;
    }

    public void AddUICtrl(float _time, int _tag, int _isshow)
    {
        List<ClassicsDanceUICtrls> ops = _record.uiop;
        if (ops.Count == 0 || ops[ops.Count - 1].time != _time)
        {
            ClassicsDanceUICtrls rec = new ClassicsDanceUICtrls();
            rec.time = _time;
            ops.Add(rec);
        }
        ClassicsDanceUICtrl ctrl = new ClassicsDanceUICtrl();
        ctrl.time = _time;
        ctrl.tag = _tag;
        ctrl.isshow = _isshow;
        ops[ops.Count - 1].keys.Add(ctrl);
    }

    public ClassicsDanceUICtrls GetUICtrls(float _time)
    {
        if (_uiCursor < _record.uiop.Count && _record.uiop[_uiCursor].time <= _time)
        {
            return _record.uiop[_uiCursor++];
        }
        return null;
    }

    public void AddDanceStep(DanceStep _step)
    {
        _record.dancesteps.Add(_step);
    }

    public List<DanceStep> GetDanceSteps()
    {
        return _record.dancesteps;
    }

    protected override void SaveGame(BinaryWriter _writer)
    {
        WriteBlock(_writer, Proto(baseInfo));
        WriteBlock(_writer, Proto(_record));
    }

    protected override void LoadGame(BinaryReader _reader)
    {
        baseInfo = Serializer.Deserialize<DanceGameBaseRecord>(new MemoryStream(ReadBlock(_reader)));
        _record = Serializer.Deserialize<ClassicsDanceGameRecord>(new MemoryStream(ReadBlock(_reader)));
        _keyCursor = 0;
        _uiCursor = 0;
    }
}

/// <summary>
/// Replay of a bubble dance: the common dance records, then each judged bubble with its score
/// and where it was.
/// </summary>
public class BubbleDanceRecorder : DanceRecorder
{
    private BubbleDanceGameRecord _record = new BubbleDanceGameRecord();
    private int _rateCursor;

    public BubbleDanceRecorder()
    {
        baseInfo = new DanceGameBaseRecord();
    }

    public void AddBubbleDanceRate(float _time, int _score, Vector3 _pos)
    {
        List<BubbleScoreRecords> rates = _record.selfRate;
        if (rates.Count == 0 || rates[rates.Count - 1].time != _time)
        {
            BubbleScoreRecords rec = new BubbleScoreRecords();
            rec.time = _time;
            rates.Add(rec);
        }
        BubbleScoreRecord score = new BubbleScoreRecord();
        score.score = _score;
        score.x = _pos.x;
        score.y = _pos.y;
        score.z = _pos.z;
        rates[rates.Count - 1].score.Add(score);
    }

    /// <summary>
    /// The next scores recorded at or before the time, each once, in order; null when none is due.
    /// </summary>
    public BubbleScoreRecords GetBubbleDanceRate(float _time)
    {
        if (_rateCursor < _record.selfRate.Count && _record.selfRate[_rateCursor].time <= _time)
        {
            return _record.selfRate[_rateCursor++];
        }
        return null;
    }

    protected override void SaveGame(BinaryWriter _writer)
    {
        WriteBlock(_writer, Proto(baseInfo));
        WriteBlock(_writer, Proto(_record));
    }

    protected override void LoadGame(BinaryReader _reader)
    {
        baseInfo = Serializer.Deserialize<DanceGameBaseRecord>(new MemoryStream(ReadBlock(_reader)));
        _record = Serializer.Deserialize<BubbleDanceGameRecord>(new MemoryStream(ReadBlock(_reader)));
        _rateCursor = 0;
    }
}

/// <summary>
/// A replay file found in the museum folder, listed beside the player's uploaded media.
/// </summary>
public class LocalRecord
{
    public BELROREN.GAMEMODE gamemode;
    public string date;
    public string filename;
    public string filepath;
    public string md5;
    public BELROREN.MEDIA_TYPE type;
    public string upname;
    public int goals;
}
