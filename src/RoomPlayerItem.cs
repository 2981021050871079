using BELROREN;
using UnityEngine;

/// <summary>
/// A player of the room list in the waiting and singing windows: name, level, the master's
/// mark and, where the room waits for everyone, the ready mark.
/// </summary>
public class RoomPlayerItem : ChildWindow
{
	private UILabel mName;
	private UILabel mLevel;
	private GameObject mMaster;
	private GameObject mReady;
	private PacketSlotUserInfo mInfo;
	private int mIndex;

	public RoomPlayerItem(GameObject go) : base(go)
	{
		mName = GetChildComponent<UILabel>("Name");
		mLevel = GetChildComponent<UILabel>("Level");
		mMaster = GetChild("Master");
		mReady = GetChild("Ready");
	}

	public void SetInfo(PacketSlotUserInfo info, int index, bool showReady = false)
	{
		mInfo = info;
		mIndex = index;
		if (mName != null)
		{
			mName.text = info.baseinfo.nick;
		}
		if (mLevel != null)
		{
			mLevel.text = "Lv." + info.baseinfo.level;
		}
		if (mMaster != null)
		{
			mMaster.SetActive(info.ismaster);
		}
		if (mReady != null)
		{
			mReady.SetActive(showReady && !info.ismaster && info.ready);
		}
	}
}

/// <summary>A song of a singing room's queue: its place, the singer and the song.</summary>
public class RoomSongItem : ChildWindow
{
	private UILabel mOrder;
	private UILabel mSinger;
	private UILabel mSong;

	public RoomSongItem(GameObject go) : base(go)
	{
		mOrder = GetChildComponent<UILabel>("Order");
		mSinger = GetChildComponent<UILabel>("Singer");
		mSong = GetChildComponent<UILabel>("Song");
	}

	public void SetData(int order, int usersn, string nick, int musicid)
	{
		if (mOrder != null)
		{
			mOrder.text = order.ToString();
		}
		if (mSinger != null)
		{
			mSinger.text = nick;
		}
		if (mSong != null)
		{
			SingSongData song = MusicManager.Instance.GetSingSongData((uint)musicid);
			mSong.text = song != null ? song.Name : string.Empty;
		}
	}

	/// <summary>The singer's name comes from the room's players.</summary>
	public void SetData(int order, int usersn, int musicid)
	{
		string nick = string.Empty;
		foreach (PacketSlotUserInfo player in Room.CurrentRoom.Players)
		{
			if (player.baseinfo != null && player.baseinfo.usersn == usersn)
			{
				nick = player.baseinfo.nick;
			}
		}
		SetData(order, usersn, nick, musicid);
	}
}
