/*
 * Drives the client side of the server conversation, from login through server selection, role
 * creation, config download, lobby entry, channels, rooms, social notices and the FCM play-time
 * timers. The constructor binds each response packet ID to a handler here, and each request method
 * builds a packet and sends it on the shared TCP channel. The login chain runs LoginKeyReq, then
 * LoginLoginReq, then EnterGameReq, and its EnterGameRes starts the config version check. The
 * config files are compared by CRC, missing ones are downloaded and saved, then loaded in
 * CheckFileFinish, which opens role creation or calls RequestAccountInfos. Fields such as
 * _createRole, _updatedCount and _serverConfigs carry state between these asynchronous responses,
 * so handlers depend on arriving after the request that set that state up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

using ProtoBuf;
using BELROREN;
using BELROREN.Lua;

public partial class GameNetHandler : Singleton<GameNetHandler>
{
    
    /// <summary>
    /// Set by EnterGameRes when the server reports no character; CheckFileFinish reads it to choose
    /// between opening the role creation window and requesting account data.
    /// </summary>
    private bool _createRole = false;
    /// <summary>
    /// Number of config types named in the last version response; the download counts against it to
    /// know when every file is present.
    /// </summary>
    private int _needUpdateCount = 0;
    /// <summary>
    /// Count of config files known to be current: raised for each matching CRC or saved download,
    /// lowered before each re-request, and CheckFileFinish runs when it equals _needUpdateCount.
    /// </summary>
    private int _updatedCount = 0;
    /// <summary>
    /// Config types still waiting to be loaded; CheckFileFinish removes each one that loads and
    /// leaves the failures to be downloaded again.
    /// </summary>
    private List<int> _serverConfigs = new List<int>();
    /// <summary>
    /// Maps a config type to its server file name cut at the first dot, e.g. "shop.bin" becomes
    /// "shop", which is the key used to find its loaders.
    /// </summary>
    private Dictionary<int, string> _serverConfigFiles = new Dictionary<int, string>();
    /// <summary>
    /// Guards the one-time manager setup after the first full config load; AppReset clears it so
    /// the next login repeats that setup.
    /// </summary>
    private bool _hasLoadServerConfig = false;
    /// <summary>
    /// Local seconds minus the server tick, captured on channel entry; ServerSynchroTime subtracts
    /// it from the local clock.
    /// </summary>
    private double _serverClientDiffTime = 0d;
    /// <summary>
    /// Sum of curuser across every channel in the last channel list response, rebuilt from zero
    /// each time.
    /// </summary>
    public int _totalchanneluser = 0;
    /// <summary>
    /// On-time value from the login response, read by the FCM timers to decide how much time is
    /// left before each tip.
    /// </summary>
    public int _userontime = 0;

    /// <summary>
    /// Cached effect window; OnHenFuRes reopens it when the reference is null or its Root is gone.
    /// </summary>
    private EffectWindow effWindow = null;
    /// <summary>
    /// SystemInfo properties as a JSON string, built once on first need and reused for every later
    /// login.
    /// </summary>
    private string _machineDes = null;
    // The account's password, kept for this session's logins only and never saved.
    public string _password;

    /// <summary>
    /// When true, the next update-info packet keeps the current gold instead of the server value,
    /// then the flag clears itself.
    /// </summary>
    public bool _ignoreGoldChange;

    /// <summary>
    /// Every response the class handles must be registered here, since the dispatcher routes
    /// incoming packets only by their two IDs; the reset message from ClientMsgDispatcher is bound
    /// to AppReset.
    /// </summary>
    public GameNetHandler()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KEY, LoginKeyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_REGISTER, LoginRegisterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, GsListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KICK, LoginKickRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, GetChannelListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_VER, GetUpdateConfigVerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_GET, GetUpdateConfigRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_INFO, NoticeUpdateInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, NoticeBagChangedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE, InviteRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_UPDATE, OnAcitvityUpdate);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU, OnHenFuRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_SYSTEM_NOTICE, GetSystemNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOMKIND_INFO, OnGetWeddingRooms);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_AMI_ZHUBO, OnGetAmIZhuboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ONLINE, OnCoupleOnlineNotice);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_UPDATE, ConfigUpdateNoticRes);
        
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MOBILE, OnBindPhoneRes);
				Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, OnEnterCoupleHouseRes);
				Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_MASK, OnInviteMaskRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    #region 登陆
    /// <summary>
    /// Opens the login handshake; the channel's _msgIndex is reset to 0 before this first packet is
    /// sent.
    /// </summary>
    public void LoginKeyReq()
    {
        CS_PacketLoginKeyReq packet = new CS_PacketLoginKeyReq();
        packet.id1 = BELROREN.PacketID.LOGIN_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.LOGIN_KEY;
        Singleton<Client>.Instance._tcpClient.Channel._msgIndex = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// Builds the 8-byte channel key by taking the entry at every index where i % 32 == 5, i.e.
    /// indices 5, 37, 69 and so on; a key list of 256 entries yields exactly the eight bytes the
    /// array holds.
    /// </summary>
    void LoginKeyRes(MemoryStream ms)
    {
        CS_PacketLoginKeyRes info = Serializer.Deserialize<CS_PacketLoginKeyRes>(ms);

        byte[] key = new byte[8];
        int j = 0;
        for (int i = 0; i < info.key.Count; ++i)
        {
            if (i % 32 == 5)
            {
                key[j] = (byte)info.key[i];
                ++j;
            }
        }

        // The key is stored on the channel here, so any later send that uses _rc4Key depends on
        // this response arriving first.
        Singleton<Client>.Instance._tcpClient.Channel._rc4Key = key;
    }

    /// <summary>
    /// Sends a registration with the device's unique identifier as mac and its model name as phone.
    /// </summary>
    public void LoginRegisterReq(string uname, string pwd)
    {
        CS_PacketLoginRegisterReq packet = new CS_PacketLoginRegisterReq();
        packet.id1 = BELROREN.PacketID.LOGIN_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.LOGIN_REGISTER;
        packet.username = uname;
        packet.passwd = pwd;
        packet.mac = SystemInfo.deviceUniqueIdentifier;
        packet.phone = SystemInfo.deviceModel;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// On a successful registration the client logs in at once using the username and password the
    /// server echoes back.
    /// </summary>
    private void LoginRegisterRes(MemoryStream ms)
    {
        CS_PacketLoginRegisterRes res = Serializer.Deserialize<CS_PacketLoginRegisterRes>(ms);
            if (Helper.CheckServerErrorCode(res.res))
            {
              LoginLoginReq(res.username, res.passwd);
            }
    }

    /// <summary>
    /// Merges the device description into the login JSON: the SystemInfo part is built once and
    /// cached, then combined with the caller's keys into a new JSON object.
    /// </summary>
    private string AddMachineInfo(string json)
    {
        if (string.IsNullOrEmpty(this._machineDes))
        {
            // Reads each public static property of UnityEngine.SystemInfo by reflection and keeps
            // its ToString value; if any read throws, _machineDes stays empty and the next call
            // tries again.
            try
            {
                
                Dictionary<string, string> dict = new Dictionary<string, string>();
                Type t = typeof(SystemInfo);
                PropertyInfo[] _staticMthods = t.GetProperties();
                foreach (PropertyInfo currentMethod in _staticMthods)
                {
                    string value = t.GetProperty(currentMethod.Name).GetValue(null, null).ToString();
                    dict.Add(currentMethod.Name, value);
                }

                // The device name is dropped from the description before it is cached.
                if (dict.ContainsKey("deviceName"))
                {
                    dict.Remove("deviceName");
                }

                this._machineDes = MiniJsonExtensions.toJson(dict);
            }
            catch(Exception e)
            {
                Debugger.LogError("produce machine des fail:");
                Debugger.LogError(e);
            }
        }

        // With no machine description the caller's JSON passes through unchanged, and with no
        // caller JSON the description alone is returned.
        if (string.IsNullOrEmpty(this._machineDes))
        {
            return json;
        }

        if (string.IsNullOrEmpty(json))
        {
            return this._machineDes;
        }

        Hashtable jsonht = MiniJsonExtensions.hashtableFromJson(this._machineDes);
        Hashtable jht = MiniJsonExtensions.hashtableFromJson(json);
        Hashtable ht = new Hashtable();

        // Machine keys are added first and caller keys after; keys in the caller's JSON must
        // differ from SystemInfo property names, because Hashtable.Add throws on a repeated key.
        if (jsonht != null)
        {
            foreach (DictionaryEntry item in jsonht)
            {
                ht.Add(item.Key.ToString(), item.Value.ToString());
            }
        }

        if (jht != null)
        {
            foreach (DictionaryEntry item in jht)
            {
                ht.Add(item.Key.ToString(), item.Value.ToString());
            }
        }
        
        return MiniJsonExtensions.toJson(ht);
    }

    /// <summary>
    /// The username is saved in PlayerPrefs under USERNAME while the password only goes into
    /// _password; with no JSON given, a default holding a platform tag and the username is built.
    /// </summary>
    public void LoginLoginReq(string uname, string pwd, string json = null)
    {
        PlayerPrefs.SetString("USERNAME", uname);
        _password = pwd;

        if (string.IsNullOrEmpty(json))
        {
            Hashtable ht = new Hashtable();
            ht.Add("platform", "ellatia");
            ht.Add("uname", uname);
            json = MiniJSON.jsonEncode(ht);
        }

        // The final JSON, default or given, is kept under LOGINJSON before machine data is merged
        // in, so the saved copy never holds the device description.
        PlayerPrefs.SetString("LOGINJSON", json);
        
        CS_PacketLoginLoginReq packet = new CS_PacketLoginLoginReq();
        packet.id1 = BELROREN.PacketID.LOGIN_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.LOGIN_LOGIN;
        packet.username = uname;
        packet.passwd = pwd;

		if (!string.IsNullOrEmpty(json))
        {
            packet.json = AddMachineInfo(json);
        }
        
        // The version sent is the client version and the version tag joined by a dot.
        packet.ver = ClientConfigs.clientVersion + "." + ClientConfigs.Instance.versionTag;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    
    /// <summary>
    /// An already-logged-in reply is handled like success; the server time, the list of servers
    /// this account has played on and the on-time for FCM are recorded, and BeginFCM restarts the
    /// play-time timers.
    /// </summary>
    void LoginLoginRes(MemoryStream ms)
    {
        CS_PacketLoginLoginRes res = Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
        if (res.res == ret_error_code.SUCCESS || res.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN)
        {
            Singleton<Client>.Instance.ServerTime = (uint)res.time;
            Singleton<Client>.Instance.setLoginedServers(res.gslist);
            // An empty server list means the account has no played servers, which is reported
            // through AliCollection as a new user before the online report.
            if (res.gslist.Count == 0)
            {
                AliCollection.createUser(res.username);
            }
            AliCollection.onlineUser(res.username);
            this._userontime = res.ontime;
            Debugger.Log("userontime:" + this._userontime);
            this.BeginFCM();
        }
    }

    /// <summary>
    /// Handles banner notices; nothing is shown until banner data is loaded, and only packets whose
    /// res equals ERROR_CHAT_NOTICE are treated as banners.
    /// </summary>
    void OnHenFuRes(MemoryStream ms)
    {
        if (DataManager.Instance._bannerInfoDatas.Count == 0)
        {
            return;
        }
        CS_PacketChatHengfuRes res;
        TrottingHorseLamp trot = null;
        // The stream is rewound before deserializing so the whole packet is read regardless of
        // where the dispatcher left the position.
        ms.Position = 0;
        res = ProtoBuf.Serializer.Deserialize<CS_PacketChatHengfuRes>(ms);
        if (res.res == ret_error_code.ERROR_CHAT_NOTICE)
        {
            TopUI.BannerCount = res.listcnt;
            TopUI.BannerId = res.itemcode;
            TopUI.BannerType = (int)res.type;
            TopUI.BanerVipLv = res.viplevel;

            string content = res.content;
            // Item banners roll three times and are prefixed with the sender's nick when present;
            // every other banner type rolls twice.
            if (res.type == HENGFU_TYPE.HENGFU_ITEM)
            {
                TopUI.RollTimes = 3;
                if (!string.IsNullOrEmpty(res.sourcenick))
                {
                    content = res.sourcenick + "：" + content;
                }
            }
            else
            {
                TopUI.RollTimes = 2;
            }

            // trot starts null on each call, so the TrottingHorseLamp child is looked up under
            // TopUI every time a banner arrives.
            if (TopUI.Instance != null)
            {
                if (!trot)
                    trot = TopUI.Instance.transform.FindChild("TrottingHorseLamp").GetComponent<TrottingHorseLamp>();

                if (trot)
                    trot.AddContent(new HorseLampMsg(res.itemcode, content));
            }

            // During forced guidance the banner is still queued but no gift effect or proposal
            // window is opened.
            if (Singleton<GuideManager>.Instance.IsForceGuiding)
                return;

            if (res.type == HENGFU_TYPE.HENGFU_SYSTEM_SENDPRESENT)
            {
                // Only these three present ids play a full-screen effect.
                if (res.presentid == 200007 || res.presentid == 200031 || res.presentid == 200019)
                {
                    if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo != null)
                    {
                        // The && binds before ||, so the effect is skipped in a wedding room in
                        // any state, or in a normal, guild battle, ladder or challenge room that
                        // is not in the wait state.
                        if ((Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL
                              || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE
                              || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER
                              || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE)
                               && Room.CurrentRoom.RoomInfo.state != FIELD_STATE.FIELD_STATE_WAIT || Room.CurrentRoom.iswedding)
                        {
                            return;
                        }
                    }

                    if (Singleton<GameRecordManager>.Instance.IsReplay)
                    {
                        return;
                    }

                    Item item = ItemDataManager.Instance.GetItem((int)res.presentid);

                    if (item.EffectItem > 0)
                    {

                        Effects eff = DataManager.Instance._effectDatas.GetUnit(item.EffectItem) as Effects;
                        // An effect time of zero or less falls back to 4 seconds of movement.
                        float effectMoveTime = eff.time > 0 ? (float)eff.time : 4f;

                        string msg = string.Format("[64d9ff]{0}[-]{1}[FF5ebd]{2}[-]{3}{4}", res.sourcenick, Helper.GetLanguage(3058), res.targetnick, res.presentcnt, item.Name);
                        // The window is reopened when the cached reference is null or its Root
                        // object has been destroyed, e.g. after a scene change closed all windows.
                        if (effWindow == null || effWindow.Root == null)
                        {
                            BELROREN.UIManager.OpenWindow(UINames.EffectWindow);
                            effWindow = BELROREN.UIManager.GetWindow(UINames.EffectWindow) as EffectWindow;
                        }
                        effWindow.addEffect(new EffectWindow.EffThing(item.EffectItem, (int)res.presentcnt, effectMoveTime, msg));
                    }
                }
            }
            else if (res.type == HENGFU_TYPE.HENGFU_SYSTEM_MARRIAGE)
            {
                // The proposal window is shown only outside gameplay and only to players who are
                // neither the proposer nor the target.
                if (!Room.IsGaming()
                    && !string.Equals(RoleManager.Instance.SelfData.Name, res.sourcenick)
                    && !string.Equals(RoleManager.Instance.SelfData.Name, res.targetnick))
                {
                    UIManager.OpenWindow(UINames.CoupleProposeWaitingWindow, res.itemcode, res.sourcenick, res.targetnick);
                }
            }
        }
    }
    #endregion

    #region 游戏登录

    /// <summary>
    /// Static so it can be called before a handler instance is in use; the reply updates the server
    /// list held by ClientConfigs.
    /// </summary>
    static public void GsListReq()
    {
        CS_PacketGsListReq packet = new CS_PacketGsListReq();
        packet.id1 = BELROREN.PacketID.LOGIN_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.LOGIN_GS_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Decodes the server list as UTF-8 JSON and strips spaces, carriage returns and line feeds,
    /// which also removes spaces inside values such as server names.
    /// </summary>
    void GsListRes(MemoryStream ms)
    {
        CS_PacketGsListRes res = Serializer.Deserialize<CS_PacketGsListRes>(ms);
		string slist;
        if (res.serverlist != null)
        {
            slist = Encoding.UTF8.GetString(res.serverlist);
            slist = slist.Trim();
            slist = slist.Replace("\r", string.Empty);
            slist = slist.Replace("\n", string.Empty);
            slist = slist.Replace(" ", string.Empty);
            ClientConfigs.Instance.SetServerList(slist);
        }
        else
        {
            // A missing list falls back to a single placeholder server so the server list is never
            // empty.
            Debugger.LogError("server list is null!");
            slist = "{\"servercnt\": 1,\"list\":[{\"servername\": \"Server1\",\"serverstatus\": 1,\"serverid\": 1,\"isnew\": true,\"tips\": \"xxxxx\"}]}";
            ClientConfigs.Instance.SetServerList(slist);
        }

        // Starts with every configured server id, then removes each id the server reports as
        // running; whatever remains afterwards is treated as not running.
        List<int> serverKeys = new List<int>(ClientConfigs.Instance.serverList.Keys);
		for (int i = 0; i < res.gsid.Count; ++i)
		{
			int gsid = res.gsid[i];
            if (serverKeys.Contains(gsid))
            {
                serverKeys.Remove(gsid);
                ServerItem item = ClientConfigs.Instance.serverList[gsid];
                // A running server takes its configured status unless it is configured as closed
                // or under maintenance, in which case its current serverStatus is left as it is.
                if (item.configStatus != ServerStatus.ServerStatus_Closed && item.configStatus != ServerStatus.ServerStatus_Maintenance)
                {
                    item.serverStatus = item.configStatus;
                }
                // The changed item is written back so the update reaches the dictionary even when
                // ServerItem is a struct.
                ClientConfigs.Instance.serverList[gsid] = item;
            }
		}

        // Servers missing from the running list show maintenance, except those configured as
        // closed, which keep their status.
        for (int i = 0; i < serverKeys.Count; ++i)
        {
            ServerItem item = ClientConfigs.Instance.serverList[serverKeys[i]];
            if (item.configStatus != ServerStatus.ServerStatus_Closed)
            {
                item.serverStatus = ServerStatus.ServerStatus_Maintenance;
            }
            ClientConfigs.Instance.serverList[serverKeys[i]] = item;
        }
    }

    public void EnterGameReq(int gsid)
    {
        CS_PacketEnterGameReq packet = new CS_PacketEnterGameReq();
        packet.id1 = BELROREN.PacketID.LOGIN_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.LOGIN_ENTER_GAME;
        packet.gsid = gsid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    /// <summary>
    /// SUCCESS and ERROR_ENTERGAME_ALREADY mean a character exists, ERROR_ENTERGAME_NO_CHAR marks
    /// that role creation is needed, and any other code is reported and ends the handling.
    /// </summary>
    void EnterGameRes(MemoryStream ms)
    {
        CS_PacketEnterGameRes res = Serializer.Deserialize<CS_PacketEnterGameRes>(ms);
        Debugger.Log(res.res);

        if (res.res == ret_error_code.SUCCESS || res.res == ret_error_code.ERROR_ENTERGAME_ALREADY)
        {
            _createRole = false;
            ReportData.EnterServerTag(res.gsid);
        }
        else if (res.res == ret_error_code.ERROR_ENTERGAME_NO_CHAR)
        {
            this._createRole = true;
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);

            return;
        }
        //先中断付费
        Singleton<rechargehelper>.Instance.ReportUnfinishPay();

        
        // Only one connection-check chain runs at a time; it rechecks every 5 until a disconnect
        // or a reset ends it.
        if (!this._isChecking)
        {
            this._isChecking = true;
            Singleton<TimerManager>.Instance.AddTimer(5, CheckIsConnectServer);
            this._nextConnectCheckReturn = false;
        }

        // Starts the config version check, whose completion in CheckFileFinish either opens role
        // creation or requests account data.
        GetUpdateConfigVerReq();

        //新增 解决窗口对象关闭导致监听事件丢失问题
        DynamicActivityMgr.Instance.StartMsgRefresh();
        BELROREN.UIManager.OpenWindow(UINames.EffectWindow);
        effWindow = BELROREN.UIManager.GetWindow(UINames.EffectWindow) as EffectWindow;
    }

    /// <summary>
    /// Shows the kick message and runs LoginKickBack once the message box is confirmed.
    /// </summary>
    void LoginKickRes(MemoryStream ms)
    {
        UIManager.OpenWindow(UINames.MessageBoxWindow2, Helper.GetLanguage(464), new MethodCallback1(LoginKickBack));

    }

    /// <summary>
    /// Without an SDK login the client goes back to the login UI itself; with one, a logout command
    /// is sent to the native side instead.
    /// </summary>
    private void LoginKickBack()
    {
        if (!Singleton<sdkhelper>.Instance.Issdklogin())
        {
            ReturnLoginUI();    //登陆
        }
        else
        {
            ExcuNativeInterface.ExcuNative(SdkLoginCmd.loginout());
        }
    }
    #endregion

    #region 角色
    /// <summary>
    /// Avatar ids of 0 are skipped, so only chosen parts are sent; the icon id is picked from the
    /// gender, 2 for male and 4 otherwise.
    /// </summary>
    public void CreateRoleReq(string name, GENDER gender, int color, int[] avatar, int birth, int constell, string location, string mask)
    {
        CS_PacketCreateCharReq packet = new CS_PacketCreateCharReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_CREATE_CHAR;

        packet.nick = name;
        packet.gender = gender;
        foreach (int i in avatar)
        {
            if (i != 0)
                packet.defaultavatar.Add(i);
        }
        packet.birthday = birth;
        packet.constellation = constell;
        packet.location = location;
        packet.icon = gender == GENDER.GENDER_MALE ? 2 : 4;
        packet.skin = color;
        packet.invitemask = mask;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// After a successful creation the client requests the same account data as a normal login and
    /// flags the role creation for AliCollection.
    /// </summary>
    void CreateRoleRes(MemoryStream ms)
    {
        CS_PacketCreateCharRes res = Serializer.Deserialize<CS_PacketCreateCharRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            RequestAccountInfos();
            AliCollection.createRoleTag = true;
        }
    }

    public void GetSelfUserInfoReq()
    {
        CS_PacketUserinfoSelfReq packet = new CS_PacketUserinfoSelfReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_USERINFO_SELF;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    public void GetInviteMaskReq()
    {
        CS_PacketInviteMaskReq packet = new CS_PacketInviteMaskReq();
        packet.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.SOCIAL_INVITE_MASK;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// The old self data is copied before the update so head icon and couple level changes can be
    /// detected by comparing with the new values.
    /// </summary>
    void GetSelfUserInfoRes(MemoryStream ms)
    {
        CS_PacketUserinfoSelfRes res = Serializer.Deserialize<CS_PacketUserinfoSelfRes>(ms);
        RoleManager.Instance.SetSelf((int)res.userinfo.baseinfo.usersn, null);
        RoleData oldSelfData = RoleData.Create(RoleManager.Instance.SelfData);
        // With no earlier self data oldHead is null, so the first load dispatches the icon event
        // whenever the new head md5 is not null.
        string oldHead = oldSelfData != null ? RoleManager.Instance.SelfData.HeadIconMd5 : null;

        RoleManager.Instance.CheckRoleData(res.userinfo);
        RoleManager.Instance.SelfData.UpdateData(res.userinfo);
        if (oldHead != RoleManager.Instance.SelfData.HeadIconMd5)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonIcon);
        }

        // The couple level event fires only when a previous snapshot exists and the level has
        // risen, e.g. old level 3 and new level 5 gives a difference of 2.
        if (oldSelfData != null && res.userinfo.baseinfo.coupleinfo != null)
        {
            int dValue = res.userinfo.baseinfo.coupleinfo.couplelevel - oldSelfData.CoupleLv;
            if (dValue > 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, res.userinfo.baseinfo.coupleinfo.couplelevel);
            }
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, res.userinfo.baseinfo.tili, res.userinfo.baseinfo.nexttili);
        AliCollection.levelUpTo();

        SocialSystemMgr.Ins.myFans = res.userinfo.baseinfo.myfan_cnt;
        SocialSystemMgr.Ins.myGod = res.userinfo.baseinfo.ifan_cnt;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans);
        AliCollection.createRole();

        ExcuNativeInterface.ExcuNative(ReportData.EnterServer());

    }

    /// <summary>
    /// 登陆成功的请求
    /// </summary>
    void RequestAccountInfos()
    {
        PetManager.Instance.petInfoReq();
        Singleton<TaskManager>.Instance.GetTaskInfos();
        Singleton<GuideManager>.Instance.GetGuideInfoReq();
        GetSelfUserInfoReq();
        GetInviteMaskReq();
    }

    /// <summary>
    /// 进入社区
    /// </summary>
    public void EnterToLobby(bool changeScene = true)
    {
        GameUpdater.Instance.StartCoroutine(GameUpdater.Instance.DonloadChargeAd());
        Singleton<RedDotManager>.Instance.GetAllRedPoint();
        Singleton<ChatManager>.Instance.SendChatLeaveMsgReq();
        SocialSystemMgr.Ins.isentergame = true;
        SocialSystemMgr.Ins.SendFriendListReq();
        SocialSystemMgr.Ins.SendBlackFriendListReq();
        SocialSystemMgr.Ins.SendSetPosReq();
        Singleton<WebFileOperate>.Instance.sendPHPUrlReq();
        Singleton<LoversTreeMgr>.Instance.Init();
        Singleton<LoversTreeMgr>.Instance.GameEnterForward();
        Singleton<MusicManager>.Instance.GetStarInfoReq();
        
        AudioTool.Log = this.AudioToolLog;
        AudioTool.Init();

        // 获取共提交房间列表信息
        GetWeddingRooms();

        // 获取自己是不是主播
        OnGetAmIZhuboReq();

        if (changeScene)
        {
            SystemLoading.HideSystemLoading();
            SceneManager.Instance.ChangeScene("Community", new MethodCallback1(ChangeSceneFinish));
        }
    }

    /// <summary>
    /// Bound to the reset message; it stops the connection check chain, makes the next pending
    /// check return once, and forces a full config setup on the next login.
    /// </summary>
    private void AppReset(object[] a)
    {
        this._isChecking = false;
        this._nextConnectCheckReturn = true;
        this._hasLoadServerConfig = false;
    }

    private bool _isChecking = false;
    private bool _nextConnectCheckReturn = false;

    /// <summary>
    /// A pending check after a reset returns once without rescheduling, which ends that chain;
    /// otherwise a lost connection opens the reconnect window and a live one schedules the next
    /// check while checking is on.
    /// </summary>
    void CheckIsConnectServer(object[] pars)
    {
        if(this._nextConnectCheckReturn)
        {
            this._nextConnectCheckReturn = false;
            return;
        }

        if (!Singleton<Client>.Instance._tcpClient.Connected)
        {
            this._isChecking = false;
            UIManager.OpenWindow("ReconnectServerWindow");
        }
        else
        {
            if (this._isChecking)
            {
                Singleton<TimerManager>.Instance.AddTimer(5, CheckIsConnectServer);
            }
        }
    }

    

    /// <summary>
    /// One-off connection test that shows the reconnect window and stops the periodic check when
    /// the socket is closed.
    /// </summary>
    public void CheckIsConnect()
    {
        if (!Singleton<Client>.Instance._tcpClient.Connected)
        {
            this._isChecking = false;
            
            UIManager.OpenWindow("ReconnectServerWindow");
        }
    }

    private void AudioToolLog(string str)
    {
        Debugger.Log("AudioTool: " + str);
    }

    /// <summary>
    /// Runs once the Community scene has loaded: requests the system notice, then opens the
    /// community window.
    /// </summary>
    private void ChangeSceneFinish()
    {
        CS_PacketSystemNoticeReq req = new CS_PacketSystemNoticeReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_SYSTEM_NOTICE;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        BELROREN.UIManager.OpenWindow(UINames.CommunityWindow);
    }

    /// <summary>
    /// The notice is dropped while any of the three guide windows is open, so it never covers
    /// guidance.
    /// </summary>
    void GetSystemNoticeRes(MemoryStream ms)
    {
        if (UIManager.GetWindow(UINames.GuideStartWindow) != null
            || UIManager.GetWindow(UINames.GuideWindow) != null
            || UIManager.GetWindow(UINames.Guide2Window) != null)
        {

            return;
        }

        CS_PacketSystemNoticeRes res = Serializer.Deserialize<CS_PacketSystemNoticeRes>(ms);
        if (!string.IsNullOrEmpty(res.notice))
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(366)
                , res.notice);
        }
    }

    void GetWeddingRooms()
    {
        CS_PacketRoomKindInfoReq req = new CS_PacketRoomKindInfoReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_ROOMKIND_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Stores the room kind returned by the server on the player's self data.
    /// </summary>
    private void OnGetWeddingRooms(MemoryStream ms)
    {
        CS_PacketRoomKindInfoRes res = Serializer.Deserialize<CS_PacketRoomKindInfoRes>(ms);
        RoleManager.Instance.SelfData.mWeddingRoom = res.roomkind;
    }

    void OnGetAmIZhuboReq()
    {
        CS_PacketAmIZhuboReq req = new CS_PacketAmIZhuboReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_AMI_ZHUBO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Keeps the anchor info only when iszhubo is true and clears it otherwise.
    /// </summary>
    void OnGetAmIZhuboRes(MemoryStream ms)
    {
        CS_PacketAmIZhuboRes res = Serializer.Deserialize<CS_PacketAmIZhuboRes>(ms);
        RoleManager.Instance.mMyAnchorInfo = res.iszhubo ? res.anchorinfo : null;
    }

    /// <summary>
    /// The couple online tip appears only outside gameplay and only when a couple name is set.
    /// </summary>
    void OnCoupleOnlineNotice(MemoryStream ms)
    {
        if (Room.IsGaming()) return;

        if(!string.IsNullOrEmpty(Singleton<LoversTreeMgr>.Instance.couplename)) BELROREN.UIManager.OpenWindow(UINames.CoupleOnlineTip);
    }
    #endregion

    #region 社区

    public void GetChannelListReq()
    {
        CS_PacketChannellistReq packet = new CS_PacketChannellistReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_CHANNEL_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Rebuilds total user count, the newer channel list and the display names of channels from the
    /// planet ranges.
    /// </summary>
    void GetChannelListRes(MemoryStream ms)
    {
        CS_PacketChannellistRes res = Serializer.Deserialize<CS_PacketChannellistRes>(ms);
        _totalchanneluser = 0;

        RoleManager.Instance.newerLevel = res.newerlevel;
        RoleManager.Instance.newerChannels.Clear();
        RoleManager.Instance.channelNames.Clear();

        int idx = 0;
        int pindex = 0;
        // Reads res.planet[0] up front, so the response is expected to carry at least one planet.
        PacketPlanetInfo planet = res.planet[pindex];
        for (int i = 0; i < res.channelinfo.Count; ++i)
        {
            PacketChannelInfo item = res.channelinfo[i];
            _totalchanneluser += item.curuser;

            // The first newerchannelcnt entries of the channel list are taken as newer channels.
            if (res.newerchannelcnt > i)
            {
                RoleManager.Instance.newerChannels.Add(item.channelno);
            }

            // Channels inside a planet's range are named planet name plus a running index, e.g. a
            // planet A covering channels 1 to 3 gives A1, A2, A3, and the index restarts at 1 for
            // the next planet.
            if (item.channelno >= planet.startchannelno)
            {
                string name = string.Format("{0}{1}", planet.name, ++idx);

                RoleManager.Instance.channelNames.Add(item.channelno, name);


                // Reaching a planet's end channel moves to the next planet, and once the last
                // planet ends the remaining channels are left unnamed.
                if (item.channelno == planet.endchannelno)
                {
                    ++pindex;
                    if (pindex == res.planet.Count)
                        break;

                    idx = 0;
                    planet = res.planet[pindex];
                }
            }
        }
    }

    public void ChangeChannelReq(int chennelID, bool force = false)
    {
        CS_PacketChannelenterReq packet = new CS_PacketChannelenterReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_ENTER_CHANNEL;
        packet.channelno = chennelID;
        packet.force = force;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// On success stores the channel, records the offset between local seconds and the server tick,
    /// and then refreshes the channel list.
    /// </summary>
    void EnterChannelRes(MemoryStream ms)
    {
        CS_PacketChannelenterRes res = Serializer.Deserialize<CS_PacketChannelenterRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            RoleManager.Instance.Channel = (int)res.channelno;

            // DateTime.Ticks are 100 ns units, so dividing by 10,000,000 gives local seconds; e.g.
            // local 1000 and server tick 990 store a difference of 10.
            _serverClientDiffTime = System.DateTime.Now.Ticks / 10000000d - res.tick;

            GetChannelListReq();
        }
    }
    #endregion

    #region 配置文件
    void GetUpdateConfigVerReq()
    {
        CS_PacketBinFileVerReq packet = new CS_PacketBinFileVerReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_BINFILE_VER;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Each config type whose cached file already holds the server CRC counts as updated; every
    /// other type is requested, and if none need downloading the load starts at once.
    /// </summary>
    void GetUpdateConfigVerRes(MemoryStream ms)
    {
        CS_PacketBinFileVerRes res = Serializer.Deserialize<CS_PacketBinFileVerRes>(ms);
        _needUpdateCount = res.configtype.Count;

        if (_needUpdateCount != res.configtype.Count)
        {
            Debugger.LogError("need update proto files!");
        }

        _updatedCount = 0;
        _serverConfigs.Clear();

        for (int i = 0; i < _needUpdateCount; ++i)
        {
            int uc = res.configtype[i];
            _serverConfigs.Add(uc);
            string[] str = res.fn[i].Split('.');
            _serverConfigFiles[uc] = str[0];

            int crc32 = res.crc32[i];

            // The count is raised first and lowered again on a CRC mismatch, so only matching
            // files remain counted.
            _updatedCount++;
            if (!CheckCrc32(res.fn[i], crc32))
            {
                _updatedCount--;
                GetUpdateConfigReq(uc);
            }
        }

        if (_needUpdateCount == _updatedCount)
        {
            CheckFileFinish();
        }
    }

    /// <summary>
    /// Requests one config file by type; the reply is handled by GetUpdateConfigRes.
    /// </summary>
    void GetUpdateConfigReq(int uc)
    {
        Debugger.Log("Update config : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", uc));

        CS_PacketBinFileReq packet = new CS_PacketBinFileReq();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_BINFILE_GET;
        packet.configtype = uc;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Checks the CRC of the compressed buffer, decompresses it with LZMA using the sent properties
    /// and original length, and saves the data behind a 4-byte CRC header that CheckCrc32 reads on
    /// later logins.
    /// </summary>
    void GetUpdateConfigRes(MemoryStream ms)
    {
        CS_PacketBinFileRes res = Serializer.Deserialize<CS_PacketBinFileRes>(ms);

        try
        {
            int crc32 = (int)SevenZip.CRC.CalculateDigest(res.buf, 0, (uint)res.buf.Length);
            // A CRC mismatch only logs and returns, without counting this file or requesting it
            // again.
            if (crc32 != res.crc32)
            {
                Debugger.LogError("The server config : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", res.configtype) + " crc32 don't match!");
                return;
            }

            MemoryStream inputStream = new MemoryStream(res.buf);
            MemoryStream outputStream = new MemoryStream();

            outputStream.Position = 0;
            SevenZip.Compression.LZMA.Decoder dec = new SevenZip.Compression.LZMA.Decoder();
            dec.SetDecoderProperties(res.prop);
            dec.Code(inputStream, outputStream, res.buf.Length, res.orglen, null);
            
            MemoryStream stream = new MemoryStream();
            byte[] crc = new byte[4];
            crc = BitConverter.GetBytes(res.crc32);
            stream.Write(crc, 0, 4);
            // GetBuffer may return a larger array than the data, so only outputStream.Length bytes
            // are copied.
            stream.Write(outputStream.GetBuffer(), 0, (int)outputStream.Length);

            string binName = GetBinName(res.fn);
            // The save path must resolve inside the config folder; a name that leaves it is logged
            // and skipped without being counted.
            if (!IsInConfigFolder(binName))
            {
                Debugger.LogError("The server config : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", res.configtype) + " file name is invalid!");
                return;
            }

            // A failed save requests the file again, and the count is checked after either outcome
            // so the last saved file triggers loading.
            if (SaveFile(binName, stream))
            {
                _updatedCount++;
            }
            else
            {
                GetUpdateConfigReq(res.configtype);
            }

            if (_needUpdateCount == _updatedCount)
            {
                CheckFileFinish();
            }

        }
        catch (Exception e)
        {
            Debugger.LogError("Decode server config : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", res.configtype) + " fail!");
            Debugger.LogError(e);
            GetUpdateConfigReq(res.configtype);
        }
    }

    /// <summary>
    /// Loads each pending config type, keeps the failures in _serverConfigs and re-downloads them,
    /// and runs the first-time manager setup once the list is empty.
    /// </summary>
    void CheckFileFinish()
    {
        // Type 1 is moved to the end of the list so it loads after types 2 and 3, as the comment
        // below explains.
        if (this._serverConfigs.Contains(1))
        {
            this._serverConfigs.Remove(1);
            //Currency单独读取
            this._serverConfigs.Add(1);
        }

        int count = this._serverConfigs.Count;
        int index = 0;
        int c = 0;
        // Each pass looks at _serverConfigs[index]: a success removes the item so the next one
        // slides into index, while a failure steps index past it. Example: [2,5,1] loads 2, then
        // 5, then 1 and ends empty; if 2 fails, 5 loads, then 1 is skipped because 2 remains,
        // leaving [2,1] to re-request.
        while(((++c) <= count))
        {
            string filename = this._serverConfigFiles[this._serverConfigs[index]];
            int uc = this._serverConfigs[index];
            if (DataManager.Instance._serverDataLoaders.ContainsKey(filename))
            {
                // Type 1 waits while type 2 or 3 is still pending; the continue uses up one pass
                // without touching index or the list.
                if (uc == 1 && (this._serverConfigs.Contains(2) || this._serverConfigs.Contains(3)))
                {
                    //有包含持续钻石或者持续绑钻的协议文件 就等持续钻石协议表装载完再装载currency
                    continue;
                }
                List<CWUtils.ConfigLoaderBase> loaders = DataManager.Instance._serverDataLoaders[filename];
                bool isSuccess = true;
                for (int i = 0; i < loaders.Count; ++i)
                {
                    // The loader path is the config path plus the lower-case base name plus
                    // ".bin", so it matches the saved file only when the server file name is that
                    // base name followed by ".bin".
                    if (!loaders[i].Load(GetBinName(filename) + ".bin"))
                    {
                        isSuccess = false;
                        break;
                    }
                }

                if (isSuccess)
                {
                    this._serverConfigs.Remove(uc);
                }
                else
                {
                    Debugger.Log("The serverConfig : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", uc) + " load fail!");
                    ++index;
                }
            }
            else
            {
                // Files with no C# loader go to the Lua loader and are removed from the list
                // whether or not it reads them.
                if (CSharpCallLuaFunctions.LoadExtraServerConfig(filename) == null)
                {
                    Debugger.Log("The serverConfig : " + CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", uc) + " has not read!");
                }
                this._serverConfigs.Remove(uc);
            }

        }
        
        if (this._serverConfigs.Count == 0)
        {
            // The managers are set up only on the first full load per session; a later config
            // update reloads the data but skips this block.
            if (!_hasLoadServerConfig)
            {
                _hasLoadServerConfig = true;
                RankingManager.Instance.GetRankList();
                MusicManager.Instance.InitDatas();
                SoundController.Instance.SetBgList();
                TaskManager.Instance.Init();
                BabyManager.Instance.Init();
                if (_createRole)
                {
                    UIManager.OpenWindow(UINames.CreateRoleWindow);
                }
                else
                {
                    RequestAccountInfos();
                }
            }
        }
        else
        {
            // Each failed type lowers the count before its re-request, so its later successful
            // save brings the count back and calls this method again.
            for (int i = 0; i < this._serverConfigs.Count; ++i )
            {
                int uc = this._serverConfigs[i];

                _updatedCount--;
                GetUpdateConfigReq(uc);
            }
        }
    }

    /// <summary>
    /// Compares the first four bytes of the cached file, which GetUpdateConfigRes wrote as the CRC,
    /// with the server value; a missing file or one outside the config folder counts as a mismatch.
    /// </summary>
    bool CheckCrc32(string filename, int crc32)
    {
        string binName = GetBinName(filename);
        if (!IsInConfigFolder(binName) || !File.Exists(binName))
        {
            return false;
        }
        byte[] cxt = File.ReadAllBytes(binName);
        int curCrc32 = BitConverter.ToInt32(cxt, 0);
        return curCrc32 == crc32;
    }

    /// <summary>
    /// The name is lower-cased and appended directly, so _ServerConfigPath must already end with a
    /// separator.
    /// </summary>
    string GetBinName(string filename)
    {
        return DataManager.Instance._ServerConfigPath + filename.ToLower();
    }

    /// <summary>
    /// Accepts a path whose directory equals the config directory or lies under it. Appending "_"
    /// makes GetDirectoryName return the config folder itself; e.g. base "/data/cfg/" gives
    /// "/data/cfg", so "/data/cfg/../x.bin" resolves to "/data" and is rejected.
    /// </summary>
    private bool IsInConfigFolder(string path)
    {
        try
        {
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(DataManager.Instance._ServerConfigPath + "_"));
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (baseDir == null || dir == null)
            {
                return false;
            }
            baseDir = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            dir = dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(dir, baseDir, StringComparison.Ordinal)
                || dir.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Rewinds the stream and writes all its bytes; on failure any partly written file is deleted
    /// and false tells the caller to request the file again.
    /// </summary>
    bool SaveFile(string path, MemoryStream stream)
    {
        try
        {
            byte[] bytes = new byte[stream.Length];
            stream.Position = 0;
            stream.Read(bytes, 0, bytes.Length);
            File.WriteAllBytes(path, bytes);
            return true;
        }
        catch (Exception e)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            Debugger.LogError(e);
            Debugger.LogError("Save file : " + path + " fail!");
            return false;
        }
        
    }

    #endregion

    #region 房间

    /// <summary>
    /// Entering the current room only shows a message; being in another room first leaves it,
    /// returns to Community and then calls this method again, which finds no current room when the
    /// leave has cleared it.
    /// </summary>
    public static void EnterRoomReq(int roomno, string passwd)
    {
        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(4227));
            return;
        }

        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno)
        {
            Room.LeaveRoomReq((() =>
            {
                SceneManager.Instance.ChangeScene("Community", new MethodCallback1(() =>
                {
                    Room.LeaveRoomeSceneFinish();

                    EnterRoomReq(roomno, passwd);
                }));

            }));

            return;
        }

        CS_PacketRoomEtnerReq packet = new CS_PacketRoomEtnerReq();
        packet.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.ROOM_ENTER;
        packet.roomno = roomno;

        // An empty password is not set on the packet.
        if (!string.IsNullOrEmpty(passwd))
        {
            packet.passwd = passwd;
        }

        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Same leave-and-retry flow as the two-argument overload; a KTV room with a song first shows
    /// SongDownTip, whose callback enters the room with the copied number and password.
    /// </summary>
    public static void EnterRoomReq(int roomno, string passwd, ROOMKIND roomkind, int songid = 0)
    {
        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(4227));

            return;
        }

        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno)
        {
            Room.LeaveRoomReq((() =>
            {
                MethodCallback1 callback = () =>
                {
                    Room.LeaveRoomeSceneFinish();

                    EnterRoomReq(roomno, passwd, roomkind, songid);
                };
                SceneManager.Instance.ChangeScene("Community", callback);
            }));

            return;
        }

        if (roomkind == ROOMKIND.ROOMKIND_KTV && songid != 0)
        {
            int no = roomno;
            string pwd = passwd;
            UIManager.OpenWindow(UINames.SongDownTip, songid, (VoidCallBack)(() =>
            {
                EnterRoomReq(no, pwd);
            }));
                
        }
        else
        {
            EnterRoomReq(roomno, passwd);
        }
    }

    /// <summary>
    /// Same flow, but entry goes through PasswordWindow, with an extra false argument when knowpwd
    /// is false; a KTV song shows SongDownTip before that window.
    /// </summary>
    public static void EnterRoomReq(int roomno, string passwd, bool knowpwd, ROOMKIND roomkind, int songid = 0)
    {
        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(4227));

            return;
        }

        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno)
        {
            Room.LeaveRoomReq((() =>
            {
                MethodCallback1 callback = () =>
                {
                    Room.LeaveRoomeSceneFinish();

                    EnterRoomReq(roomno, passwd, knowpwd, roomkind, songid);
                };
                SceneManager.Instance.ChangeScene("Community", callback);
            }));

            return;
        }

        if (roomkind == ROOMKIND.ROOMKIND_KTV && songid != 0)
        {
            int no = roomno;
            string pwd = passwd;
            bool know = knowpwd;
            UIManager.OpenWindow(UINames.SongDownTip, songid, (VoidCallBack)(() =>
            {
                if (know)
                {
                    UIManager.OpenWindow(UINames.PasswordWindow, no, pwd);
                }
                else
                {
                    UIManager.OpenWindow(UINames.PasswordWindow, no, pwd, false);
                }
            }));
        }
        else
        {
            if (knowpwd)
            {
                UIManager.OpenWindow(UINames.PasswordWindow, roomno, passwd);
            }
            else
            {
                UIManager.OpenWindow(UINames.PasswordWindow, roomno, passwd, false);
            }
        }

    }

    /// <summary>
    /// A wrong password while GoToFriendRoomWindow is open shows only a tip; other errors go
    /// through CheckServerErrorCode.
    /// </summary>
    void EnterRoomRes(MemoryStream ms)
    {
        CS_PacketRoomEnterRes res = Serializer.Deserialize<CS_PacketRoomEnterRes>(ms);

        if (res.res == ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR && UIManager.GetWindow("GoToFriendRoomWindow") != null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4138));
            return;
        }
        if (Helper.CheckServerErrorCode(res.res))
        {
            if (Room.CurrentRoom != null)
            {
                Room.CurrentRoom = null;
            }
            // A fresh Room replaces any current one, then KTV rooms fetch their song list and both
            // anchor room kinds fetch anchor info and songs before the waiting scene loads.
            Room.CurrentRoom = new Room();
            Room.CurrentRoom.RoomInfo = res.roominfo;
            Room._isEnterRoom = true;
            if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                Room.GetRoomSongListReq();
            }
            else if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
            {
                Room.anchorsn = Room.CurrentRoom.RoomInfo.anchorsn;
                Room.GetAnchorRoomInfoReq();
                Room.GetAnchorSongListReq();
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, WorkLead.Step.Enter_Room);
            SceneManager.Instance.ChangeScene(Room.CurrentRoom.WaitingScene(), Room.CurrentRoom.EnterRoomSceneFinish);

            // Red packet gains are cleared on each successful room entry.
            Singleton<LoversTreeMgr>.Instance.redPacketGains.Clear();
        }
    }
    #endregion

    /// <summary>
    /// Applies a self-info update, comparing it with the old values first to detect a level rise.
    /// </summary>
    void NoticeUpdateInfoRes(MemoryStream ms)
    {
        CS_PacketUpdateInfoRes res = Serializer.Deserialize<CS_PacketUpdateInfoRes>(ms);
        
        RoleData self = RoleManager.Instance.SelfData;
        int diamond = self.Diamond;
        int gold = self.Gold;
        int tili = self.Tili;
        bool hasAddDiamond = false;
        bool hasAddGold = false;
        bool hasAddTili = false;

        // The gold ignore applies to this one packet only: the server gold is replaced by the
        // current gold, so it stays unchanged.
        if (this._ignoreGoldChange)
        {
            res.updateinfo.gcash = gold;
            this._ignoreGoldChange = false;
        }

        if (res.updateinfo.mcash > diamond)
        {
            hasAddDiamond = true;
        }

        if (res.updateinfo.gcash > gold)
        {
            hasAddGold = true;
        }

        if (res.updateinfo.tili > tili)
        {
            hasAddTili = true;
        }

        int Level = RoleManager.Instance.SelfData.Level;
        // A level of 0 means self data is not loaded yet, so no level-up is raised; during
        // gameplay the level-up is only flagged on RoleManager, and outside it an event is
        // dispatched at once.
        if (Level > 0)
        {

            if (res.updateinfo.level > Level)
            {
                if (Room.IsGaming())
                {
                    RoleManager.Instance.isLevelUp = true;
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, res.updateinfo.level);
                }
            }
        }

        RoleManager.Instance.SelfData.UpdateData(res.updateinfo);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, res.updateinfo.tili, res.updateinfo.tilinextsec);
    }

    /// <summary>
    /// An activity update notice only triggers a fresh activity info request; its payload is not
    /// read.
    /// </summary>
    private void OnAcitvityUpdate(MemoryStream ms)
    {
        ActivityMgr.Ins.RequestAcitivtyInfo();
    }

    private void OnGotActivityInfoRes(MemoryStream ms)
    {
        // The stream is rewound so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketActivityInfoRes res = Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        ActivityMgr.Ins.ActivityProcess = res.activityprocess;
    }
    /// <summary>
    /// A bag change refreshes self info, and pet info too when the guide check for the pet window
    /// returns false.
    /// </summary>
    void NoticeBagChangedRes(MemoryStream ms)
    {
        GetSelfUserInfoReq();

        string scriptName = "";
        if (!Singleton<GuideManager>.Instance.CheckCanOpenWindow(UINames.PetWindow.ToString(), out scriptName))
        {
            PetManager.Instance.petInfoReq();
        }
        
    }

    #region 社交

    public void GetUserListReq()
    {
        CS_PacketUserlistReq packet = new CS_PacketUserlistReq();
        packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.GAME_USER_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Sends a room invite to every serial number in the list.
    /// </summary>
    public void InviteReq(List<int> targetsn)
    {
        CS_PacketInviteReq packet = new CS_PacketInviteReq();
        packet.id1 = PacketID.ROOM_PROTOCOL;
        packet.id2 = PacketID2.ROOM_INVITE;

        packet.targetsn.AddRange(targetsn);
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Invites from blacklisted room masters are dropped, and so are all invites when the
    /// RefuseInvite preference is 1.
    /// </summary>
    void InviteRes(MemoryStream ms)
    {
        CS_PacketInviteRes res = Serializer.Deserialize<CS_PacketInviteRes>(ms);
        if (SocialSystemMgr.Ins.IsBlack(res.roominfo.mastersn))
        {
            return;
        }
        bool refuseInvite = PlayerPrefs.GetInt("RefuseInvite", 0) == 1;

        if (!refuseInvite)
        {
            // The accept window opens only when the player is in no room, no replay room, no
            // forced guide and LoversTreeMgr reports the user free; otherwise the invite is queued
            // with its arrival time.
            if (Room.CurrentRoom == null && Singleton<GameRecordManager>.Instance.Room == null && !Singleton<GuideManager>.Instance.IsForceGuiding && Singleton<LoversTreeMgr>.Instance.UserIsFree())
            {
                UIManager.OpenWindow(UINames.RoomAcceptInviteWindow, res.channelno, res.roominfo);
            }
            else
            {
                object[] pars = new object[2] { System.DateTime.Now, res };
                NoticeMsgMgr.Ins.add(NoticeClassName.CS_PacketInviteRes, pars);
            }
        }
    }
    #endregion


    /// <summary>
    /// 服务器时间
    /// </summary>
    /// <returns></returns>
    public int ServerSynchroTime()
    {
        return (int)(System.DateTime.Now.Ticks / 10000000d - _serverClientDiffTime);
    }


    public void GoToPlayerRoom(params int[] usersn)
    {
        UIManager.OpenWindow(UINames.GoToFriendRoomWindow, usersn);
    }

    public void GoToPlayerRoom(bool haspwd, params int[] usersn)
    {
        UIManager.OpenWindow(UINames.GoToFriendRoomWindow, usersn, haspwd);
    }
    #region 重连 || reset app
    /// <summary>
    /// Returns to the login screen through a WorkLead sequence: dispatch the reset so AppReset and
    /// other listeners run, hide the UI and load the Empty scene, then at the Enter_EmptyScene step
    /// close the TCP client, close windows again and open the launch window.
    /// </summary>
    public void ReturnLoginUI()
    {
        AliCollection.offlineRole();

        Debugger.Log("ReturnLoginUI");

        WorkLead.WorkLeadPack.AddWorkLead(
            0f, new MethodCallback1(() =>  // appReset
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RESET, MsgAction.MA_RESET);
            })
            , 0f, new MethodCallback1(() =>  // change scene
            {
                TopUI.Instance.HideAll();
                UIManager.CloseAllWindow();
                SceneManager.Instance.ChangeScene("Empty");
            })
            , WorkLead.Step.Enter_EmptyScene, new MethodCallback1(() =>  // close client
            {
                Singleton<Client>.Instance._tcpClient.Close();
            })
            , new MethodCallback1(() =>  // close wins
            {
                TopUI.Instance.HideAll();
                UIManager.CloseAllWindow();
            })
            , new MethodCallback1(() =>  // reload launch happened in Empty Scene in app reset
            {
                UIManager.OpenWindow(UINames.LaunchWindow);
            })
            );
    }

    #endregion

    #region 切后台

    /// <summary>
    /// Sends ROOM_HOUTAI with b as the houtai flag.
    /// </summary>
    public void QieHouTai(bool b)
    {
        CS_PacketHoutaiReq packet = new CS_PacketHoutaiReq();
        packet.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        packet.id2 = BELROREN.PacketID2.ROOM_HOUTAI;
        packet.houtai = b;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    #endregion

    #region bind phone number
    /// <summary>
    /// Asks the native layer to bind a phone number and handles its answer in BindPhoneNumberRes.
    /// </summary>
    public void BindPhoneNumber()
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.BindPhoneNumber(), BindPhoneNumberRes);
    }

    /// <summary>
    /// Native result "0" sends the bind request to the server, "1" shows a tip, and any other value
    /// does nothing.
    /// </summary>
    void BindPhoneNumberRes(Dictionary<string, string> cmd)
    {
        if (cmd["res"] == "0")
        {
            CS_PacketBindMobileReq packet = new CS_PacketBindMobileReq();
            packet.id1 = BELROREN.PacketID.GAME_PROTOCOL;
            packet.id2 = BELROREN.PacketID2.GAME_MOBILE;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
        else if (cmd["res"] == "1")
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(489));
        }
    }

    /// <summary>
    /// The reply content is not read; receiving it marks the number as bound and hides the bind
    /// prompt.
    /// </summary>
    private void OnBindPhoneRes(MemoryStream ms)
    {
        RoleManager.Instance.isBindPhoneNumber = true;

        TopUI.Instance.ShowTip(Helper.GetLanguage(488));

        //设置绑定手机号界面不用再显示
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BindPhone, MsgAction.MA_Hide);
    }
    #endregion
    
    #region FCM
    
    /// <summary>
    /// Any running FCM timers are removed before new ones are set up; a negative on-time or a
    /// player at or above the adult age gets no timers.
    /// </summary>
    public void BeginFCM()
    {
        Debugger.Log("BeginFCM!");
        StopFCM();

        if (this._userontime < 0)
            return;

        if (Singleton<sdkhelper>.Instance._age >= Singleton<sdkhelper>.Instance._adultage)
            return;

        // The frame timer passes 0 as the second parameter, which is the only value FCMTick acts
        // on.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, FCMTick, Time.realtimeSinceStartup, 0);
    }
    
    public void StopFCM()
    {
        Debugger.Log("StopFCM!");
        
        Singleton<TimerManager>.Instance.DelTimer(FCMTick);
        Singleton<TimerManager>.Instance.DelTimer(FCMTip);
    }
    
    /// <summary>
    /// Schedules every FCM tip from the current on-time: tip 1 at each step from _fcmbegintime
    /// before the warn time, tip 2 at the warn time with the seconds left, and tip 3 at the close
    /// time. Example: begin 3600, step 3600, warn 10200, close 10800, on-time 5000 gives tip 1 at
    /// 2201, tip 2 at 5201 with 600 and tip 3 at 5801.
    /// </summary>
    void FCMTick(object[] param)
    {
        if ((int) param[1] == 0)
        {
            // Time already past the close limit queues tip 3 and returns to the login screen at
            // once.
            if (this._userontime >= Singleton<sdkhelper>.Instance._fcmclosetime)
            {
                Singleton<TimerManager>.Instance.AddFarmeTimer(1, FCMTip, 3);
                this.ReturnLoginUI();   //关角色，切h到登录界面
                return;
            }
            // Between warn and close, tip 2 comes after 1 with the remaining time, never below 0,
            // and tip 3 follows at the close time.
            if (this._userontime >= Singleton<sdkhelper>.Instance._fcmwarnclosetime)
            {
                Singleton<TimerManager>.Instance.AddTimer(1, FCMTip, 2, Mathf.Max(Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime, 0));
                Singleton<TimerManager>.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime + 1, FCMTip, 3);
                
                Debugger.Log("FCMTip:" + 1 + "__" + 2 + "__" + Mathf.Max((Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime), 0));
                Debugger.Log("FCMTip:" + ((Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime) + 1) + "__" + 3);
            }
            else
            {
                for (int i = Singleton<sdkhelper>.Instance._fcmbegintime; i < Singleton<sdkhelper>.Instance._fcmwarnclosetime; i += Singleton<sdkhelper>.Instance._fcmspacetime)
                {
                    // Steps already passed are skipped; the +1 keeps each delay at least 1 when a
                    // step equals the on-time.
                    if (i >= this._userontime)
                    {
                        Singleton<TimerManager>.Instance.AddTimer(i - this._userontime + 1, FCMTip, 1);
                        Debugger.Log("FCMTip:" + ((i - this._userontime) + 1) + "__" + 1);
                    }
                }
                Singleton<TimerManager>.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmwarnclosetime - this._userontime + 1, FCMTip, 2, Singleton<sdkhelper>.Instance._fcmclosetime - Singleton<sdkhelper>.Instance._fcmwarnclosetime);
                Debugger.Log("FCMTip:" + ((Singleton<sdkhelper>.Instance._fcmwarnclosetime - this._userontime) + 1) + "__" + 2 + "__" + (Singleton<sdkhelper>.Instance._fcmclosetime - Singleton<sdkhelper>.Instance._fcmwarnclosetime));

                Singleton<TimerManager>.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime + 1, FCMTip, 3);
                Debugger.Log("FCMTip:" + ((Singleton<sdkhelper>.Instance._fcmclosetime - this._userontime) + 1) + "__" + 3);
            }
        }
    }
    
    /// <summary>
    /// While a LoadTemp object exists the tip is retried after 1 with the same parameters; tips are
    /// dropped during forced guidance.
    /// </summary>
    void FCMTip(object[] param)
    {
        if (UnityEngine.Object.FindObjectOfType<LoadTemp>())
        {
            Debugger.Log("FCM in Load Level!");
            Singleton<TimerManager>.Instance.AddTimer(1, FCMTip, param);
            return;
        }
        //判断引导
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            Debugger.Log("FCM inGuide!");
            return;
        }
        if ((int) param[0] == 0)
        {
        }
        else if ((int) param[0] == 1)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow, Helper.GetLanguage(4222));
        }
        else if ((int) param[0] == 2)
        {
            // param[1] holds seconds, so dividing by 60 shows whole minutes, e.g. 600 shows 10.
            UIManager.OpenWindow(UINames.MessageBoxWindow, string.Format(Helper.GetLanguage(4223), ((int) param[1]/60).ToString()));
        }
        else if ((int) param[0] == 3)
        {
            UIManager.OpenWindow(UINames.MessageBoxWindow,
                Helper.GetLanguage(4224));
            // Tip 3 shows the closing message and schedules tip 4, which returns to the login
            // screen 2 later.
            Singleton<TimerManager>.Instance.AddTimer(2, FCMTip, 4);
        }
        else if ((int)param[0] == 4)
        {
            ReturnLoginUI();
        }
    }
    
    #endregion

    /// <summary>
    /// A server notice of changed configs reruns the version check, so changed files are downloaded
    /// and loaded again.
    /// </summary>
    void ConfigUpdateNoticRes(MemoryStream ms)
    {
        GetUpdateConfigVerReq();
    }

		/// <summary>
		/// Acts only when the packet is about the player's own entry into a room: a new CoupleHouse
		/// takes the user list and baby info is requested.
		/// </summary>
		void OnEnterCoupleHouseRes(MemoryStream ms)
		{
			CS_PacketBabyInRoomRes res = Serializer.Deserialize<CS_PacketBabyInRoomRes>(ms);
			if (res.inRoom && res.usersn == RoleManager.Instance.UID)
			{
				CoupleHouse.CurrentHouse = new CoupleHouse();
				CoupleHouse.CurrentHouse.RoleList = res.userinfo;
				BabyManager.GetBabyInfo();
			}
		}

		/// <summary>
		/// Stores the invite mask returned by the server on RoleManager.
		/// </summary>
		void OnInviteMaskRes(MemoryStream ms)
		{
			CS_PacketInviteMaskRes res = Serializer.Deserialize<CS_PacketInviteMaskRes>(ms);
			RoleManager.Instance.inviteMask = res.mask;
		}
}
