using System.Collections.Generic;

/// <summary>
/// The notes of one dance chart as DanceSongData reads them from a BMS or OSU file: taps, long
/// notes, BPM changes and breaks, each sorted by the line they start on.
/// </summary>
public class NotesInfo
{
	private List<ShortNote> mShortNotes = new List<ShortNote>();
	private List<LongNote> mLongNotes = new List<LongNote>();
	private List<BpmNote> mBpmNotes = new List<BpmNote>();
	private List<BreakNote> mBreaks = new List<BreakNote>();

	public void AddShortNote(ShortNote note)
	{
		mShortNotes.Add(note);
	}

	public void AddLongNote(LongNote note)
	{
		mLongNotes.Add(note);
	}

	public void AddBpmNote(BpmNote note)
	{
		mBpmNotes.Add(note);
	}

	public void SetBreaks(List<BreakNote> breaks)
	{
		mBreaks = breaks ?? new List<BreakNote>();
	}

	public void SortNotes()
	{
		mShortNotes.Sort((a, b) => a.Line.CompareTo(b.Line));
		mLongNotes.Sort((a, b) => a.StartLine.CompareTo(b.StartLine));
		mBpmNotes.Sort((a, b) => a.Line.CompareTo(b.Line));
		mBreaks.Sort((a, b) => a.StartLine.CompareTo(b.StartLine));
	}

	public List<ShortNote> GetShorNotes()
	{
		return mShortNotes;
	}

	public List<LongNote> GetLongNotes()
	{
		return mLongNotes;
	}

	public List<BpmNote> GetBpmNotes()
	{
		return mBpmNotes;
	}

	public List<BreakNote> GetBreaks()
	{
		return mBreaks;
	}
}
