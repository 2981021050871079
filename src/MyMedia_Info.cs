using BELROREN;

/// <summary>
/// One of the player's own videos as the museum lists it: the server's entry (media_info, once
/// uploaded), the recording on this device (localRecord), or both, matched by md5. The shared
/// fields come from the server's entry when there is one, else from the recording.
/// </summary>
public class MyMedia_Info
{
	public MEDIA_INFO media_info;
	public LocalRecord localRecord;
	public bool dellocal;       // 删除时同时删除本地文件
	public string mp3url;       // 已转换上传的mp3
	public string mp3mediaurl;

	public string md5
	{
		get { return media_info != null ? media_info.md5 : localRecord.md5; }
	}

	public MEDIA_TYPE type
	{
		get { return media_info != null ? media_info.type : localRecord.type; }
	}

	public GAMEMODE gamemode
	{
		get { return media_info != null ? media_info.gamemode : localRecord.gamemode; }
	}

	public int goals
	{
		get { return media_info != null ? media_info.goals : localRecord.goals; }
	}

	public string date
	{
		get { return media_info != null ? media_info.date : localRecord.date; }
	}

	public string upname
	{
		get { return media_info != null ? media_info.name : localRecord.upname; }
	}
}

/// <summary>How many videos of each kind the player has uploaded, and may (by VIP level).</summary>
public struct Uplimit
{
	public int maxksong;
	public int maxdance;
	public int curksong;
	public int curdance;
}
