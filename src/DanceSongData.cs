/*
 * Holds one song's playable metadata, built from a DanceSongInfo record: timing values derived
 * from the BPM, three difficulty levels per mode, a bit mask of the modes the song offers and a
 * preview range. Chart text is loaded per mode and difficulty by GetNotesText. It is parsed by
 * GetBmsData or GetOsuData, and GetNotesInfo picks by mode which of the two CreateNotesInfos
 * overloads turns it into a sorted NotesInfo. The constructor and SetBpm both recompute all the
 * BPM-derived timing fields together.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class DanceSongData : SongData
{
	/// <summary>
	/// Indexed in GetNotesNum by the difficulty's offset from EASY; the constructor gives it three
	/// slots.
	/// </summary>
	private int[] m_NotesNum;

	/// <summary>
	/// Seconds per four beats, 240 / BPM; at 120 BPM this is 2 s.
	/// </summary>
	private float m_Dpn;

	/// <summary>
	/// One thirty-second of m_Dpn, exposed as StickTime; at 120 BPM, 2 / 32 = 0.0625 s.
	/// </summary>
	private float m_Minitime;

	/// <summary>
	/// Bit mask of the modes the song offers: model number n from the song's '#'-separated list
	/// sets bit n - 1, and IsInModel tests that bit.
	/// </summary>
	private int m_ModelTag;

	private float m_BeatTime;

	private float m_WaitTime;

	/// <summary>
	/// One less than the song's meter, so a meter of 4 gives 3 beats.
	/// </summary>
	private int m_WaitBeat;

	/// <summary>
	/// Three levels per mode, in easy, normal, hard order; GetSongLevel reads them with a 1-based
	/// difficulty.
	/// </summary>
	private Dictionary<GAMEMODE, List<int>> m_Levels = new Dictionary<GAMEMODE, List<int>>();

	private int previewstart;

	private int previewend;

	public float BeatTime
	{
		get
		{
			return this.m_BeatTime;
		}
	}

	public float WaitTime
	{
		get
		{
			return this.m_WaitTime;
		}
	}

	public int WaitBeat
	{
		get
		{
			return this.m_WaitBeat;
		}
	}

	public int PreviewStart
	{
		get
		{
			return this.previewstart;
		}
	}

	public int PreviewEnd
	{
		get
		{
			return this.previewend;
		}
	}

	public DanceSongData()
	{
	}

	public DanceSongData(DanceSongInfo song)
	{
		base.mID = (uint)song.id;
		base.mName = song.name;
		base.mArtist = song.desc;
		base.mTime = (uint)song.duration;
		base.mBPM = (uint)song.bpm;
		// At 120 BPM this gives Dpn 2 s, StickTime 0.0625 s and BeatTime 0.5 s.
		this.m_Dpn = 240f / (float)this.mBPM;
		this.m_Minitime = this.m_Dpn / 32f;
		this.m_WaitBeat = song.meter - 1;
		this.m_BeatTime = 60f / (float)this.mBPM;
		// With meter 4 at 120 BPM, WaitTime = 0.5 * 3 = 1.5 s.
		this.m_WaitTime = this.m_BeatTime * (float)this.m_WaitBeat;
		base.mType = song.bq;
		base.mSort = song.order;
		base.misopen = song.isopen;
		this.m_NotesNum = new int[3];
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_CLASSIC, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_CLASSIC].Add(song.jingdian_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_VOS, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_VOS].Add(song.jinyue_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_TAIKO, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_TAIKO].Add(song.taigu_h_level);
		this.m_Levels.Add(GAMEMODE.SINGLE_GAMEMODE_PAOPAO, new List<int>());
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_e_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_n_level);
		this.m_Levels[GAMEMODE.SINGLE_GAMEMODE_PAOPAO].Add(song.paopao_h_level);
		// For a model string "2#3", bits 1 and 2 are set and m_ModelTag becomes 6; entries that do
		// not parse as integers are skipped.
		string[] array = song.model.Split(new char[]
		{
			'#'
		});
		for (int i = 0; i < array.Length; i++)
		{
			string value = array[i];
			int num;
			if (int.TryParse(value, out num))
			{
				// Shift binds looser than subtraction, so this is 1 << (num - 1).
				int num2 = 1 << num - 1;
				this.m_ModelTag |= num2;
			}
		}
		this.previewstart = song.start;
		this.previewend = song.end;
	}

	/// <summary>
	/// Recomputes every BPM-derived value so they stay in step with the new tempo; the wait beat
	/// count is kept.
	/// </summary>
	public void SetBpm(int bpm)
	{
		this.mBPM = (uint)bpm;
		this.m_Dpn = 240f / (float)this.mBPM;
		this.m_Minitime = this.m_Dpn / 32f;
		this.m_BeatTime = 60f / (float)this.mBPM;
		this.m_WaitTime = this.m_BeatTime * (float)this.m_WaitBeat;
	}

	/// <summary>
	/// VOS and TAIKO charts share the BMS parser; any other mode returns null.
	/// </summary>
	public BmsData GetBmsData(GAMEMODE mode, string notetext = null)
	{
		BmsData result = null;
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			result = BmsData.DanceParse(notetext);
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			result = BmsData.DanceParse(notetext);
		}
		return result;
	}

	/// <summary>
	/// Only PAOPAO charts are parsed as Osu data; other modes return null.
	/// </summary>
	public OsuData GetOsuData(GAMEMODE mode, string notetext = null)
	{
		OsuData result = null;
		if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			result = OsuData.Parse(notetext);
		}
		return result;
	}

	/// <summary>
	/// VOS and TAIKO go through the BMS conversion and PAOPAO through the Osu one; CLASSIC and any
	/// other mode give null.
	/// </summary>
	public NotesInfo GetNotesInfo(GAMEMODE mode, string notetext)
	{
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			BmsData bmsData = this.GetBmsData(GAMEMODE.SINGLE_GAMEMODE_VOS, notetext);
			NotesInfo result = this.CreateNotesInfos(bmsData);
			return result;
		}
		if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			BmsData bmsData2 = this.GetBmsData(GAMEMODE.SINGLE_GAMEMODE_TAIKO, notetext);
			NotesInfo result = this.CreateNotesInfos(bmsData2);
			return result;
		}
		if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			OsuData osuData = this.GetOsuData(GAMEMODE.SINGLE_GAMEMODE_PAOPAO, notetext);
			NotesInfo result = this.CreateNotesInfos(osuData);
			return result;
		}
		return null;
	}

	public string GetNotesText(GAMEMODE mode, BpmCoefficient diff)
	{
		string text = string.Empty;
		// Difficulty becomes a 0-based offset from EASY, then a 1-based file suffix; for song 1001
		// at EASY the VOS path ends in "Vos/1001-1.txt".
		uint num = (uint)(diff - BpmCoefficient.EASY);
		if (mode == GAMEMODE.SINGLE_GAMEMODE_VOS)
		{
			string path = MusicManager.FOLDER + "Vos/" + this.mID + "-" + (num + 1u);
			TextAsset textAsset = Common.ResourceManager.Load<TextAsset>(path + ".txt");
			text = textAsset.text;
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
		{
			string path2 = MusicManager.FOLDER + "Taigu/" + this.mID + "-" + (num + 1u);
			TextAsset textAsset2 = Common.ResourceManager.Load<TextAsset>(path2 + ".txt");
			text = textAsset2.text;
		}
		else if (mode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			string path3 = MusicManager.FOLDER + "Bubble/" + this.mID + "-" + (num + 1u);
			TextAsset textAsset3 = Common.ResourceManager.Load<TextAsset>(path3 + ".txt");
			text = textAsset3.text;
		}
		// Modes without a chart folder, such as CLASSIC, return string.Empty.
		return text;
	}

	/// <summary>
	/// Notes of duration 1 become short notes. Longer ones become long notes spanning Line to Line
	/// + Duration, indexed by start line in sortedList and by end line in sortedList2. Each long
	/// note is then chained to an unlinked long note with the same Num starting one line before its
	/// end. Only the heads of those chains are added to the result.
	/// </summary>
	private NotesInfo CreateNotesInfos(BmsData bmsData)
	{
		NotesInfo notesInfo = new NotesInfo();
		SortedList<int, List<LongNote>> sortedList = new SortedList<int, List<LongNote>>();
		SortedList<int, List<LongNote>> sortedList2 = new SortedList<int, List<LongNote>>();
		List<LongNote> list = new List<LongNote>();
		foreach (BmsNote current in bmsData.Notes)
		{
			if (current.Duration == 1)
			{
				notesInfo.AddShortNote(new ShortNote((DanceKeyIndex)current.Level, current.Line, current.Num, 0f, 0f));
			}
			else
			{
				DanceKeyIndex level = (DanceKeyIndex)current.Level;
				int line = current.Line;
				int num = current.Line + current.Duration;
				LongNote longNote = new LongNote(level, line, num, current.Num, 0f, 0f, null);
				int line2 = current.Line;
				if (!sortedList.ContainsKey(line2))
				{
					List<LongNote> list2 = new List<LongNote>();
					sortedList.Add(line2, list2);
				}
				sortedList[line2].Add(longNote);
				int key = num;
				if (!sortedList2.ContainsKey(key))
				{
					List<LongNote> list3 = new List<LongNote>();
					sortedList2.Add(key, list3);
				}
				sortedList2[key].Add(longNote);
				list.Add(longNote);
			}
		}
		foreach (int current2 in sortedList2.Keys)
		{
			int num2 = current2 - 1;
			if (sortedList.ContainsKey(num2))
			{
				foreach (LongNote current3 in sortedList2[current2])
				{
					foreach (LongNote current4 in sortedList[num2])
					{
						// Each segment gets at most one successor and one predecessor, and the
						// break stops at the first match so no later note claims the same
						// successor.
						if (current3.NextNote == null && current4.LastNote == null && current4.NoteNum == current3.NoteNum)
						{
							current3.SetNextNote(current4);
							current4.SetLastNote(current3);
							// A linked successor is reached through its predecessor's NextNote, so
							// it leaves the top-level list.
							list.Remove(current4);
							break;
						}
					}
				}
			}
		}
		foreach (LongNote current5 in list)
		{
			if (current5.LastNote == null)
			{
				notesInfo.AddLongNote(current5);
			}
		}
		// Tempo changes from the chart are copied in as BPM notes.
		foreach (BpmItem current6 in bmsData.Bpms)
		{
			notesInfo.AddBpmNote(new BpmNote(current6.line, current6.bpm));
		}
		// Sorting runs after all short, long and BPM notes have been added.
		notesInfo.SortNotes();
		return notesInfo;
	}

	/// <summary>
	/// Every Osu note uses key DKI_Left1 and Num 0. EndLine 0 marks a single hit at Pos, while any
	/// other value makes a long note that carries its LongPos path. Breaks are copied over
	/// unchanged.
	/// </summary>
	private NotesInfo CreateNotesInfos(OsuData osuData)
	{
		NotesInfo notesInfo = new NotesInfo();
		foreach (OsuNote current in osuData.Notes)
		{
			if (current.EndLine == 0)
			{
				notesInfo.AddShortNote(new ShortNote(DanceKeyIndex.DKI_Left1, current.Line, 0, current.Pos.x, current.Pos.y));
			}
			else
			{
				notesInfo.AddLongNote(new LongNote(DanceKeyIndex.DKI_Left1, current.Line, current.EndLine, 0, current.Pos.x, current.Pos.y, current.LongPos));
			}
		}
		notesInfo.SetBreaks(osuData.Breaks);
		notesInfo.SortNotes();
		return notesInfo;
	}

	/// <summary>
	/// EASY maps to index 0 of the three-slot array.
	/// </summary>
	public int GetNotesNum(BpmCoefficient diff)
	{
		uint num = (uint)(diff - BpmCoefficient.EASY);
		return this.m_NotesNum[num];
	}

	public bool IsInModel(GAMEMODE mode)
	{
		if (mode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
		{
			return true;
		}
		// Other modes use their offset from CLASSIC as the model number, so the mode right after
		// CLASSIC tests bit 0, which model entry "1" sets in the constructor.
		int num = 1 << (int)(mode - GAMEMODE.SINGLE_GAMEMODE_CLASSIC) - 1;
		return (this.m_ModelTag & num) != 0;
	}

	/// <summary>
	/// diff is 1-based, 1 for easy to 3 for hard; a mode missing from m_Levels or a diff above the
	/// list's count gives 0.
	/// </summary>
	public int GetSongLevel(GAMEMODE mode, int diff)
	{
		if (this.m_Levels.ContainsKey(mode) && diff <= this.m_Levels[mode].Count)
		{
			return this.m_Levels[mode][diff - 1];
		}
		return 0;
	}

	public float Dpn
	{
		get
		{
			return this.m_Dpn;
		}
	}

	/// <summary>
	/// Returns m_Minitime, the thirty-second subdivision of a four-beat span.
	/// </summary>
	public float StickTime
	{
		get
		{
			return this.m_Minitime;
		}
	}

	public int ModelTag
	{
		get
		{
			return this.m_ModelTag;
		}
	}
}
