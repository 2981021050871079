/// <summary>
/// What a sing song (SingSongData) and a dance song (DanceSongData) share; each fills these
/// from its song table entry.
/// </summary>
public class SongData
{
	protected uint mID;         // 歌曲ID
	protected string mName;     // 歌名
	protected string mArtist;   // 歌手
	protected uint mTime;       // 时长(秒)
	protected uint mBPM;        // BPM
	protected int mType;        // 分类
	protected int mSort;        // 排序
	protected bool misopen;     // 是否开放

	public uint ID
	{
		get { return mID; }
	}

	public string Name
	{
		get { return mName; }
	}

	public string Artist
	{
		get { return mArtist; }
	}

	public uint Time
	{
		get { return mTime; }
	}

	public uint BPM
	{
		get { return mBPM; }
	}

	public int Type
	{
		get { return mType; }
	}

	public int Sort
	{
		get { return mSort; }
	}

	public bool IsOpen
	{
		get { return misopen; }
	}
}
