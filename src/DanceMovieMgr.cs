/*
 * Keeps the current tutorial game mode and its flags, and builds a replay file for that mode with
 * the local player put in. ConverLocalRecordData either uses the user info cached by
 * MinePacketUserInfoRecv or asks the server for slot info; the reply reaches onGetSelfInfo and
 * goes into the same conversion. The conversion loads the bundled recording for the mode and reads
 * its header with GetRoomInfo to pick a recorder. It then rewrites occupied slots as the local
 * player and Partner entries, remaps action IDs, keeps one result and saves to getSavePath.
 * AppReset clears the flags and the cached info.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

/// <summary>
/// 引导 舞步记录
/// </summary>
public class DanceMovieMgr : Singleton<DanceMovieMgr>
{
    private DanceMovieConfigCell.GameType _curgamemovietype = DanceMovieConfigCell.GameType.dance;

    /// <summary>
    /// 忙碌状态不可中断
    /// </summary>
    private bool _isbusy = false;
    
    /// <summary>
    /// 设置当期是否处于播放状态
    /// </summary>
    private bool _isplaying = false;

    /// <summary>
    /// DanceMoviePrefixWindow clears this public flag before it asks for a dance movie to play.
    /// </summary>
    public bool _isqiangzhiyindao;

    public DanceMovieConfigCell.GameType gamemovietype
    {
        get { return _curgamemovietype; }
        set { _curgamemovietype = value; }
    }

    public bool IsPlaying
    {
        get { return _isplaying; }
        set { _isplaying = value; }
    }

    private bool _isguide = false;

    public bool IsGuide
    {
        get { return _isguide; }
        set { _isguide = value; }
    }

    public DanceMovieMgr()
    {
		// Registers in the constructor, so the first access to the singleton wires up both the
		// server reply handler and the app reset handler.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_SLOTUSERINFO, onGetSelfInfo);
        
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    /// <summary>
    /// A null value here makes ConverLocalRecordData request slot info from the server. AppReset
    /// sets it back to null.
    /// </summary>
    PacketUserInfo _mine = null;

    /// <summary>
    /// 我的人物数据在这
    /// </summary>
    /// <param name="me">Me.</param>
    public void MinePacketUserInfoRecv(PacketUserInfo me)
    {
        _mine = me;
    }
	
	public void onGetSelfInfo(System.IO.MemoryStream ms){
		BELROREN.CS_PacketRoomSlotUserInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomSlotUserInfoRes> (ms);
		ConverLocalRecordData (res.userinfo);
	}

    /// <summary>
    /// 得到房间数据 数据
    /// </summary>
    /// <returns>The room info.</returns>
    /// <param name="stream">Stream.</param>
    private RoomInfoRecord GetRoomInfo(System.IO.Stream stream)
    {
        // The header is read in order. First comes a 4-byte int that is skipped. Next is a 4-byte
        // length followed by that many bytes, which are turned into a hex string and not returned.
        // Last is a 4-byte length followed by that many protobuf bytes, which are decoded as the
        // RoomInfoRecord. For example, a second int of 5 means 5 bytes are read before the next
        // length.
        byte[] bytes = new byte[4];
        stream.Read(bytes, 0, 4);
        Int32 a = BitConverter.ToInt32(bytes, 0);

        bytes = new byte[4];
        stream.Read(bytes, 0, 4);
        Int32 a1 = BitConverter.ToInt32(bytes, 0);

        bytes = new byte[a1];
        stream.Read(bytes, 0, a1);
        string a2 = BitConverter.ToString(bytes, 0);

        bytes = new byte[4];
        stream.Read(bytes, 0, 4);
        Int32 a3 = BitConverter.ToInt32(bytes, 0);

        bytes = new byte[a3];
        stream.Read(bytes, 0, a3);
        MemoryStream m = new MemoryStream(bytes);
        RoomInfoRecord r = ProtoBuf.Serializer.Deserialize<RoomInfoRecord>(m);

        return r;
    }
	
	/// <summary>
	/// 将本地数据去除服务器的数据 结尾是base64 替换角色数据成当前角色
	/// </summary>
	public void ConverLocalRecordData()
	{
		// Without cached info, a request is sent and this call returns at once. The file is
		// written later, when onGetSelfInfo converts the reply.
		if(_mine == null){
			BELROREN.CS_PacketRoomSlotUserInfoReq req = new BELROREN.CS_PacketRoomSlotUserInfoReq();
			req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
			req.id2 = BELROREN.PacketID2.ROOM_GET_SLOTUSERINFO;
			
			Singleton< Client >.Instance._tcpClient.Channel.Send(req);
		}else{
			ConverLocalRecordData(_mine);
		}
	}

    private void ConverLocalRecordData(PacketUserInfo me)
    {
        ConverLocalRecordData(me.baseinfo, me.iteminfo, me.guildinfo);
    }

    private void ConverLocalRecordData(PacketSlotUserInfo me)
    {
        ConverLocalRecordData(me.baseinfo, me.iteminfo, me.guildinfo);
    }

    /// <summary>
    /// 更换人物数据  替换类里的基本玩家数据  然后保存
    /// </summary>
    /// <param name="baseinfo">Baseinfo.</param>
    /// <param name="iteminfo">Iteminfo.</param>
    /// <param name="guildinfo">Guildinfo.</param>
    private void ConverLocalRecordData(PacketBaseInfo baseinfo, List<PacketItemInfo> iteminfo, PacketGuildInfo guildinfo)
    {
        // Removes the previous replay first, so if the recording has an unhandled mode, no replay
        // file remains.
        string filePath = getSavePath();

        if (File.Exists(filePath)) ////如果存在
            File.Delete(filePath);

        string path;
        // The final else sends both taigu and result to taigu.bytes.
        if (_curgamemovietype == DanceMovieConfigCell.GameType.dance)
        {
            path = "DanceMovie/dance.bytes";
        }
        else if (_curgamemovietype == DanceMovieConfigCell.GameType.music)
        {
            path = "DanceMovie/music.bytes";
        }
        else if (_curgamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            path = "DanceMovie/paopao.bytes";
        }
        else
        {
            path = "DanceMovie/taigu.bytes";
        }
                
        TextAsset asset = Common.ResourceManager.Load<TextAsset>(path);
        MemoryStream stream = new MemoryStream(asset.bytes);
        // GetRoomInfo moves the stream forward, so the stream is rewound below to let the recorder
        // load the whole asset from its start.
        RoomInfoRecord roominfo = GetRoomInfo(stream);
       
        GameRecorder temp = null;

        // The recorder class follows the mode stored inside the recording, not _curgamemovietype.
        switch (roominfo.roominfo.gamemode)
        {
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_CLASSIC:
                temp = new ClassicsDanceRecoder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_VOS:
                temp = new MusicDanceRecorder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_TAIKO:
                temp = new TaiguDanceRecorder();
                break;
            case BELROREN.GAMEMODE.SINGLE_GAMEMODE_PAOPAO:
                temp = new BubbleDanceRecorder();
                break;
			default:
				Debugger.LogError("TODO:");
				break;
        }

        if (temp == null)
            return;

        stream.Position = 0;

        temp.Load(stream);
        
        temp.roomInfo.self = RoleManager.Instance.SelfData.ID;

        // Counts the occupied slots rewritten so far. Zero means the local player has not been
        // placed yet.
        int i = 0;


        int ToLocalID = 0;

        Dictionary<int, int> replaceTable = new Dictionary<int, int>();

        // Take slots [empty, exist, exist, exist] with two Partner units. Slot 1 becomes the local
        // player (i=1), slot 2 gets partner 0 with ID 1001, and slot 3 gets partner 1 with ID
        // 1002. Occupied slots beyond the partner count keep their recorded data.
        for (int j = 0; j < temp.roomInfo.players.Count; j++)
        {
            if (i == 0)
            {
                PacketSlotUserInfo psi = temp.roomInfo.players[j];
                if (psi.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    ToLocalID = j;
                    // Maps the recorded usersn to the new ID, so that actions recorded under the
                    // old ID can be moved over below.
                    replaceTable[psi.baseinfo.usersn] = RoleManager.Instance.SelfData.ID;
                    psi.baseinfo = baseinfo;
                    psi.baseinfo.usersn = RoleManager.Instance.SelfData.ID;
                    psi.iteminfo.Clear();
                    psi.iteminfo.AddRange(iteminfo);
                    psi.guildinfo = guildinfo;
                    psi.ismaster = true;
                    temp.roomInfo.roominfo.mastersn = RoleManager.Instance.SelfData.ID;
                    temp.roomInfo.roominfo.masternick = RoleManager.Instance.SelfData.Name;
                    i++;
                }
                continue;
            }


            if (i >= 1)
            {
                if (Singleton<DataManager>.Instance._Partner.GetUnits().Count < i)
                {
                    continue;
                }

                PacketSlotUserInfo psi = temp.roomInfo.players[j];
                if (psi.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    // Partner IDs are 1000 plus i, which gives 1001 for the first partner.
                    int id = 1000 + i;
                    replaceTable[psi.baseinfo.usersn] = id;
                    Partner account = Singleton<DataManager>.Instance._Partner.GetUnit(i - 1);

                    psi.baseinfo.nick = account.name;
                    psi.baseinfo.usersn = id;
                    // Rebuilds the avatar list only from the partner's part IDs that are greater
                    // than zero.
                    psi.baseinfo.defaultavatar.Clear();
                    if (account.hair > 0)
                        psi.baseinfo.defaultavatar.Add(account.hair);
                    if (account.coat > 0)
                        psi.baseinfo.defaultavatar.Add(account.coat);
                    if (account.face > 0)
                        psi.baseinfo.defaultavatar.Add(account.face);
                    if (account.pant > 0)
                        psi.baseinfo.defaultavatar.Add(account.pant);
                    if (account.shoes > 0)
                        psi.baseinfo.defaultavatar.Add(account.shoes);
                    if (account.one > 0)
                        psi.baseinfo.defaultavatar.Add(account.one);

                    psi.iteminfo.Clear();
                    psi.guildinfo = null;
                    psi.ismaster = false;
                    i++;
                }
            }
        }

        DanceRecorder dr = temp as DanceRecorder;

        // Rewrites each action ID found in the replace table. IDs not found in the table stay
        // unchanged.
        foreach (var v in dr.baseInfo.playerAction)
        {
            foreach (var q in v.actions)
            {
                if (replaceTable.ContainsKey(q.id))
                {
                    q.id = replaceTable[q.id];
                }
            }
        }

        List<PacketRecord> records = (temp as DanceRecorder).baseInfo.results;

        // Each pass removes the first record whose slot is not the local slot. With slots [0,1,2]
        // and ToLocalID 1, slot 0 goes, then slot 2, and [1] is left.
        while (records.Count > 1)
        {
            for (int i2 = 0;i2 < records.Count; i2++)
            {
                if (records[i2].slot != ToLocalID)
                {
                    records.RemoveAt(i2);
                    break;
                }
            }
        }
        // Every kept result is the local player's, forced to a top result: 8 stars, S rank, gift 12,
        // no currency or experience.
        foreach (PacketRecord a in records)
        {
            a.nick = RoleManager.Instance.SelfData.Name;
            a.star_num = 8;
            a.star_desc = -1;
            a.miss_heartgift = true;
            a.giftid.Clear();
            a.giftid.Add(12);
            a.base_gcash = 0;
            a.rank_panding = BELROREN.RANK_PANDING.RANK_S;
            a.base_exp = 0;
        }


        // Writes the edited recording to the path computed by getSavePath at the start of this
        // method.
        temp.Save(filePath);
    }

    /// <summary>
    /// 获得当前游戏模式的 记录方案
    /// </summary>
    /// <returns>The save path.</returns>
    public string getSavePath()
    {
        // Creates the museum directory if it is missing. The file name is the mode name plus
        // ".replay", so paopao gives "paopao.replay", run through RoleData.StandFilePath.
        string path = Singleton<DirContainer>.Instance.museum;

        if (!Directory.Exists(path))
        {
            RoleData.CreateDirectory(path.ToString() + "/");
        }

        string fileName = RoleData.StandFilePath(path + "/" + _curgamemovietype.ToString() + ".replay");

        return fileName;
    }

    void AppReset(params object[] obj)
    {
        // Leaves _curgamemovietype and _isqiangzhiyindao as they were.
        _isbusy = false;
        _isplaying = false;
        _isguide = false;
        _mine = null;
    }
	
}
