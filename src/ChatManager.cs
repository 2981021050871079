using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

/// <summary>
/// The chat of every channel: sends the player's lines, keeps the lines received (each a
/// ChatMessage, numbered by idx) and the short profiles of their senders, and answers which pen
/// and bubble skin the player uses.
/// </summary>
public class ChatManager : Singleton<ChatManager>
{
    /// <summary>
    /// Colour of player names in chat and notices.
    /// </summary>
    public static string NICKCOLOR = "64d9ff";

    /// <summary>
    /// Seconds left above which a pen or skin counts as permanent (ten years); permanent items are
    /// given twice this.
    /// </summary>
    public static int maxLimitTimeItem = 10 * 365 * 24 * 3600;

    /// <summary>
    /// Chat setting types: 1 a colour pen, 3 a bubble skin.
    /// </summary>
    private const int SETTING_PEN = 1;
    private const int SETTING_SKIN = 3;

    private Dictionary<int, UserSimpleInfo> _userInfos = new Dictionary<int, UserSimpleInfo>();
    private List<ChatMessage> _messages = new List<ChatMessage>();
    private ChatChannel[] _currentChannels = new ChatChannel[0];
    private TCPClient _registeredClient;

    public int DEFAULT_PENCIL
    {
        get { return GetDefaultSetting(SETTING_PEN); }
    }

    public int DEFAULT_SKIN
    {
        get { return GetDefaultSetting(SETTING_SKIN); }
    }

    /// <summary>
    /// The pen in use, else the default pen.
    /// </summary>
    public int PencilID
    {
        get { return GetInUse(PENBG_TYPE.TYPE_COLOR_PEN, DEFAULT_PENCIL); }
    }

    public int SkinID
    {
        get { return GetInUse(PENBG_TYPE.TYPE_QIPAO, DEFAULT_SKIN); }
    }

    /// <summary>
    /// Default pens and skins are everyone's; others while the player has time left on them.
    /// </summary>
    public bool checkChatItemHold(int id)
    {
        ChatSettingInfo info = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(id, true);
        if (info != null && info.def)
        {
            return true;
        }
        if (RoleManager.Instance.SelfData == null)
        {
            return false;
        }
        PenInfo pen = RoleManager.Instance.SelfData.GetPenInfo().Find(a => a.itemcode == id);
        return pen != null && pen.remainsec > 0;
    }

    public void UpdateUserSimpleInfo(UserSimpleInfo userinfo)
    {
        _userInfos[userinfo.usersn] = userinfo;
    }

    public UserSimpleInfo GetUserSimpleInfoBySn(int usersn)
    {
        UserSimpleInfo userinfo = null;
        _userInfos.TryGetValue(usersn, out userinfo);
        return userinfo;
    }

    public string GetColorName(UserSimpleInfo userinfo)
    {
        return string.Format("[{0}]{1}[-]", NICKCOLOR, userinfo != null ? userinfo.name : string.Empty);
    }

    /// <summary>
    /// Banned words masked and line breaks removed, as Helper.ValidateText does.
    /// </summary>
    public string ValidateText(string text)
    {
        return Helper.ValidateText(text);
    }

    /// <summary>
    /// The part of the label's text that fits in the label.
    /// </summary>
    public string CheckMessageLength(MyUILabel label)
    {
        return label.processedText;
    }

    public void SetCurrentChannel(params ChatChannel[] channels)
    {
        _currentChannels = channels;
    }

    public void ClearChannel(ChatChannel channel)
    {
        _messages.RemoveAll(m => m.channel == channel);
    }

    /// <summary>
    /// The lines of those channels newer than the line numbered afterIdx, oldest first; with a
    /// count above 0, only the last count of them.
    /// </summary>
    public List<ChatMessage> GetAllChatMessageList(int afterIdx, int count, ChatChannel[] channels)
    {
        List<ChatMessage> list = _messages.FindAll(m => m.idx > afterIdx && System.Array.IndexOf(channels, m.channel) != -1);
        if (count > 0 && list.Count > count)
        {
            list.RemoveRange(0, list.Count - count);
        }
        return list;
    }

    /// <summary>
    /// Runs while connected; takes the chat replies of each new connection.
    /// </summary>
    public void Update(float deltaTime)
    {
        TCPClient client = Singleton<Client>.Instance._tcpClient;
        if (client == _registeredClient)
        {
            return;
        }
        _registeredClient = client;
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, new HandleMsgCallback(OnChatPrivateRes));
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, new HandleMsgCallback(OnChatRoomRes));
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, new HandleMsgCallback(OnChatGuildRes));
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, new HandleMsgCallback(OnChatLobbyRes));
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, new HandleMsgCallback(OnChatXiaolabaRes));
        client.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, new HandleMsgCallback(OnChatDalabaRes));
        client.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, new HandleMsgCallback(OnCoupleHouseTalkRes));
    }

    /// <summary>
    /// The player's own private line is kept as it goes out (CreateBySelf, with the player it goes to), since the
    /// server's answer names no target.
    /// </summary>
    public void SendChatPrivateReq(int targetsn, string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_PRIVATE, targetsn, content, type);
        ChatMessage mine = ChatMessage.CreateBySelf(targetsn, content, ChatChannel.Private, type);
        if (mine != null)
        {
            UserSimpleInfo self = new UserSimpleInfo();
            self.usersn = RoleManager.Instance.SelfData.ID;
            self.name = RoleManager.Instance.SelfData.Name;
            self.level = RoleManager.Instance.SelfData.Level;
            UpdateUserSimpleInfo(self);
            mine.SetIdx();
            AddMessage(mine);
        }
    }

    public void SendChatRoomReq(string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, 0, content, type);
    }

    public void SendChatGuildReq(string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_GUILD, 0, content, type);
    }

    public void SendChatLobbyReq(string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LOBBY, 0, content, type);
    }

    public void SendChatXiaoLaBaReq(string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_XIAOLABA, 0, content, type);
    }

    public void SendChatDaLaBaReq(string content, int type)
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, 0, content, type);
    }

    public void SendChatCoupleHouseReq(string content, int type)
    {
        SendChatReq(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TALK, 0, content, type);
    }

    /// <summary>
    /// Asks for the private lines left while the player was away; they come back as private chat.
    /// </summary>
    public void SendChatLeaveMsgReq()
    {
        SendChatReq(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_LEAVEMSG, 0, string.Empty, 0);
    }

    private void SendChatReq(PacketID id1, PacketID2 id2, int targetsn, string content, int type)
    {
        CS_PacketChatPrivateReq req = new CS_PacketChatPrivateReq();
        req.id1 = id1;
        req.id2 = id2;
        req.targetsn = targetsn;
        req.content = content;
        req.type = type;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void OnChatPrivateRes(MemoryStream ms)
    {
        ms.Position = 0;
        AddMessage(ChatMessage.CreateByMsg(Serializer.Deserialize<CS_PacketChatPrivateRes>(ms)));
    }

    private void OnChatRoomRes(MemoryStream ms)
    {
        ms.Position = 0;
        AddMessage(ChatMessage.CreateByMsg(Serializer.Deserialize<CS_PacketChatRoomRes>(ms)));
    }

    private void OnChatGuildRes(MemoryStream ms)
    {
        ms.Position = 0;
        AddMessage(ChatMessage.CreateByMsg(Serializer.Deserialize<CS_PacketChatGuildRes>(ms)));
    }

    private void OnChatLobbyRes(MemoryStream ms)
    {
        ms.Position = 0;
        AddMessage(ChatMessage.CreateByMsg(Serializer.Deserialize<CS_PacketChatLobbyRes>(ms)));
    }

    private void OnChatXiaolabaRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChatXiaolabaRes res = Serializer.Deserialize<CS_PacketChatXiaolabaRes>(ms);
        if (res.res != ret_error_code.ERROR_CHAT_NOTICE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
        AddMessage(ChatMessage.CreateByMsg(res));
    }

    private void OnChatDalabaRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChatDalabaRes res = Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
        if (res.res != ret_error_code.ERROR_CHAT_NOTICE)
        {
            Helper.CheckServerErrorCode(res.res);
        }
        AddMessage(ChatMessage.CreateByMsg(res));
    }

    private void OnCoupleHouseTalkRes(MemoryStream ms)
    {
        ms.Position = 0;
        AddMessage(ChatMessage.CreateByMsg(Serializer.Deserialize<CS_PacketBabyRoomTalkRes>(ms)));
    }

    /// <summary>
    /// Replies that carry no line (the sender's own confirmation) make no message.
    /// </summary>
    private void AddMessage(ChatMessage message)
    {
        if (message != null)
        {
            _messages.Add(message);
        }
    }

    private int GetDefaultSetting(int type)
    {
        foreach (ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
        {
            if (info.def && info.type == type)
            {
                return info.id;
            }
        }
        return 0;
    }

    private int GetInUse(PENBG_TYPE type, int defaultId)
    {
        if (RoleManager.Instance.SelfData != null)
        {
            PenInfo pen = RoleManager.Instance.SelfData.GetPenInfo().Find(a => a.inuse && a.type == type);
            if (pen != null)
            {
                return pen.itemcode;
            }
        }
        return defaultId;
    }
}
