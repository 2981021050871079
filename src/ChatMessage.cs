/*
 * Builds chat message records from server chat packets, from saved chat-log entries and from the
 * player's own input, and turns them back into log entries. The chat packet factories check the
 * result code and the signed-in player, copy the message fields and push the sender's profile into
 * ChatManager. They then take the next index from a shared static counter and mark messages the
 * player sent as read. FillData and the ChatInfo factory map between the two channel enums for
 * five channels, so a message can be saved and restored. ChatPropData holds one chat prop entry
 * and normalizes its value string.
 */
using UnityEngine;
using BELROREN;

public class ChatMessage
{
    /// <summary>
    /// Values 11 and 12 match the literal sender numbers used for system messages in
    /// CreateByMsg(CS_PacketSystemGonggaoRes) and for CreateOtherMsg.
    /// </summary>
    public enum CHATSENDER
    {
        SYS = 11,
        OTHER = 12,
        MAX = 999,
    }

    /// <summary>
    /// Shared counter behind SetIdx; it starts at 1, so freshly indexed messages get 1, 2, 3 and so
    /// on, and nothing here resets it. Messages restored from the log keep their saved idx and
    /// don't advance it.
    /// </summary>
    public static int g_idx = 1;


    /// <summary>
    /// Ordering index; it stays 0 for messages that neither call SetIdx nor restore a saved value,
    /// such as those from CreateBySelf.
    /// </summary>
    public int idx { get; private set; }

    public int sendusersn { get; set; }

    /// <summary>
    /// For received packets this is the signed-in player's ID; for self-sent messages it is the
    /// target sn passed in; CreateOtherMsg and the system factory leave it 0.
    /// </summary>
    public int recvusersn { get; private set; }

    public int pencode { get; private set; }

    /// <summary>
    /// 背景
    /// </summary>
    public int bgcode { get; private set; }

    public string content { get; private set; }

    public ChatChannel channel { get; private set; }

    public bool read { get; private set; }

    public int type { get; private set; }

    /// <summary>
    /// FillData doesn't write this flag, so a restored message only regains it when the player is
    /// its sender.
    /// </summary>
    public bool voiceread { get; private set; }

    public ChatMessage()
    {
        voiceread = false;
    }

    /// <summary>
    /// Takes the current global value and then bumps it; calling it twice on one message gives that
    /// message a new, higher index and uses up two values.
    /// </summary>
    public void SetIdx()
    {
        idx = g_idx;
        g_idx ++;
    }

    /// <summary>
    /// Only packets whose res equals ERROR_CHAT_NOTICE become messages; any other result, or no
    /// signed-in player, gives null, so callers must check for null. The sender's profile carried
    /// by the packet is stored in ChatManager before the message takes its index.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatPrivateRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Private;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        // Refreshes ChatManager's profile for the sender, so later displays use the name, level,
        // icon and VIP level from this packet.
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);

        ret.SetIdx();

		// A message the player sent counts as already seen, voice included; e.g. with SelfData.ID
		// 100 and sourcesn 100, both read and voiceread end up true, while sourcesn 200 leaves
		// both false.
		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    /// <summary>
    /// Same flow as the private variant, but the message goes to the Room channel.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatRoomRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Room;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    /// <summary>
    /// Also maps to Room, so messages from this packet and from CS_PacketChatRoomRes share one
    /// channel.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketBabyRoomTalkRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Room;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    /// <summary>
    /// Same flow, with the message placed in the Guild channel.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatGuildRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Guild;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    /// <summary>
    /// Xiaolaba packets map to the Area channel; the rest of the flow is unchanged.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatXiaolabaRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Area;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    /// <summary>
    /// Dalaba packets map to the World channel; the rest of the flow is unchanged.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatDalabaRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.World;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level = _msg.level;
        userinfo.icon = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }

        return ret;
    }

    /// <summary>
    /// Restores a message from a saved log entry, with no result check and no profile update. The
    /// idx comes from the log rather than from g_idx. Only World, Area, Guild, Room and Private are
    /// mapped; any other log channel leaves channel at its default value.
    /// </summary>
    public static ChatMessage CreateByMsg(BELROREN.ClientChatLog.ChatInfo _msg)
    {
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();

        if (_msg.channel == BELROREN.ClientChatLog.ChatChannel.World)
        {
            ret.channel = ChatChannel.World;
        }
        else if (_msg.channel == BELROREN.ClientChatLog.ChatChannel.Area)
        {
            ret.channel = ChatChannel.Area;
        }
        else if (_msg.channel == BELROREN.ClientChatLog.ChatChannel.Guild)
        {
            ret.channel = ChatChannel.Guild;
        }
		else if (_msg.channel == BELROREN.ClientChatLog.ChatChannel.Room)
        {
            ret.channel = ChatChannel.Room;
        }
        else if (_msg.channel == BELROREN.ClientChatLog.ChatChannel.Private)
        {
            ret.channel = ChatChannel.Private;
        }

        ret.sendusersn = _msg.sendusersn;
        ret.recvusersn = _msg.recvusersn;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        // The log stores read as an int; any nonzero value counts as read.
        ret.read = _msg.read == 0 ? false : true;
        ret.idx = _msg.idx;
        ret.type = _msg.type;
        
        if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }

        return ret;
    }

    /// <summary>
    /// 自己发送的消息
    /// </summary>
    /// <param name="_sn"></param>
    /// <param name="_content"></param>
    /// <param name="_channel"></param>
    public static ChatMessage CreateBySelf(int _sn, string _content, ChatChannel _channel, int _type)
    {
        // Builds a message the player is sending, taking pen and background from ChatManager's
        // current PencilID and SkinID. Since the sender is always the player, the check below
        // always sets both read flags. No index is drawn here, so idx stays 0.
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.sendusersn = RoleManager.Instance.SelfData.ID;
        ret.recvusersn = _sn;
        ret.pencode = ChatManager.Instance.PencilID;
        ret.bgcode = ChatManager.Instance.SkinID;
        ret.content = _content;
        ret.channel = _channel;
        ret.read = true;
        ret.type = _type;
        if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        return ret;
    }

    /// <summary>
    /// Builds a local message from sender number 12 that is created already read. A pen or skin
    /// code of 0 falls back to ChatManager's defaults, e.g. _pencode 0 gives DEFAULT_PENCIL while
    /// _pencode 5 keeps 5.
    /// </summary>
    public static ChatMessage CreateOtherMsg(string _content, ChatChannel _channel, int _pencode = 0, int _skincode = 0)
    {
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.sendusersn = 12;
        ret.content = _content;
        ret.pencode = _pencode != 0 ? _pencode : ChatManager.Instance.DEFAULT_PENCIL;
        ret.bgcode = _skincode != 0 ? _skincode : ChatManager.Instance.DEFAULT_SKIN;
        ret.channel = _channel;
        ret.read = true;
        ret.SetIdx();
        ret.type = 0;
        if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        return ret;
	}

    /// <summary>
    /// Turns a SystemGonggao packet into a Sys-channel message from sender number 11 with the
    /// default pen and skin. Unlike the chat packets, it has no result-code check and updates no
    /// profile.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketSystemGonggaoRes _msg)
    {
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }
        ChatMessage ret = new ChatMessage();
        ret.sendusersn = 11;
        ret.content = _msg.str;
        ret.pencode = ChatManager.Instance.DEFAULT_PENCIL;
        ret.bgcode = ChatManager.Instance.DEFAULT_SKIN;
        ret.channel = ChatChannel.Sys;
        ret.read = true;
        ret.SetIdx();
        ret.type = 0;
        if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        return ret;
    }

    /// <summary>
    /// Lobby packets map to ChatChannel.Channel, the one channel the final check marks read, so
    /// every lobby message arrives already read. Here the player check runs before the result
    /// check, the reverse of the other chat packets, with the same outcome.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatLobbyRes _msg)
    {
        if (RoleManager.Instance.SelfData == null)
        {
            return null;
        }

        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        ChatMessage ret = new ChatMessage();
        ret.channel = ChatChannel.Channel;
        ret.sendusersn = _msg.sourcesn;
        ret.recvusersn = RoleManager.Instance.SelfData.ID;
        ret.pencode = _msg.pencode;
        ret.bgcode = _msg.bgcode;
        ret.content = _msg.content;
        ret.read = false;
        ret.type = _msg.type;

        UserSimpleInfo userinfo = new UserSimpleInfo();
        userinfo.usersn = _msg.sourcesn;
        userinfo.name   = _msg.sourcenick;
        userinfo.gender = _msg.gender;
        userinfo.level  = _msg.level;
        userinfo.icon   = _msg.icon;
        userinfo.iconurl = _msg.url;
        userinfo.iconurlmd5 = _msg.urlmd5;
        userinfo.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(userinfo);


        ret.SetIdx();

		if (RoleManager.Instance.SelfData.ID == ret.sendusersn)
        {
            ret.SetRead();
            ret.SetVoiceRead();
        }
        if (ret.channel == ChatChannel.Channel)
        {
            ret.SetRead();
        }
        
        return ret;
    }

    public void SetRead()
    {
        read = true;
    }

    /// <summary>
    /// Voice read implies read, so both flags are set; nothing in this class clears them afterward.
    /// </summary>
    public void SetVoiceRead()
    {
        SetRead();
        voiceread = true;
    }

    /// <summary>
    /// Picks the conversation key for the message. In Private it is the other party: with
    /// SelfData.ID 100, a message 100→200 and one 200→100 both give 200. In every other channel it
    /// is the sender. SelfData is read without a null check on the private path.
    /// </summary>
    public int GetSlotSn()
    {
        if (channel == ChatChannel.Private)
        {
            if (RoleManager.Instance.SelfData.ID == sendusersn)
            {
                return recvusersn;
            }
            else
            {
                return sendusersn;
            }
        }
        else
        {
            return sendusersn;
        }
    }

    /// <summary>
    /// Reverse of the ChatInfo factory. Sys and Channel have no log channel here, so for those
    /// _msg.channel keeps its default value. voiceread isn't saved, and read is written as 1 or 0.
    /// </summary>
    public void FillData(out BELROREN.ClientChatLog.ChatInfo _msg)
    {
        _msg = new BELROREN.ClientChatLog.ChatInfo();

        if (channel == ChatChannel.World)
        {
            _msg.channel = BELROREN.ClientChatLog.ChatChannel.World;
        }
        else if (channel == ChatChannel.Area)
        {
            _msg.channel = BELROREN.ClientChatLog.ChatChannel.Area;
        }
        else if (channel == ChatChannel.Guild)
        {
            _msg.channel = BELROREN.ClientChatLog.ChatChannel.Guild;
        }
        else if (channel == ChatChannel.Room)
        {
            _msg.channel = BELROREN.ClientChatLog.ChatChannel.Room;
        }
        else if (channel == ChatChannel.Private)
        {
            _msg.channel = BELROREN.ClientChatLog.ChatChannel.Private;
        }
            
        _msg.sendusersn = this.sendusersn;
        _msg.recvusersn = this.recvusersn;
        _msg.pencode = this.pencode;
        _msg.bgcode = this.bgcode;
        _msg.content = this.content;
        _msg.read = this.read == false ? 0 : 1;
        _msg.idx = this.idx;
        _msg.type = this.type;
    }
}


/// <summary>
/// Fixed chat prop entry; the constructor sets every property once and the setters are private.
/// </summary>
public struct ChatPropData
{
    public ChatPropData(uint id, string name, ChatPropType type, string value, uint lastTime, CostType costType, uint cost, string icon)
    {
        this.ID = id;
        this.Name = name;
        this.Cost = cost;
        this.LastTime = lastTime;
        this.Type = type;
        this.Icon = icon;
        this.CostType = costType;

        // Background values are only trimmed; every other type drops its first character before
        // trimming, e.g. "xabc " becomes "abc". value must be non-null, and for non-background
        // types non-empty, or Substring throws.
        if(type == ChatPropType.Background)
        {
            this.Value = value.Trim();
        }
        else
        {
            this.Value = value.Substring(1).Trim();
        }
    }

    public uint ID { get; private set; }

    public uint Cost { get; private set; }

    public string Name { get; private set; }

    public string Icon { get; private set; }

    public string Value { get; private set; }

    public uint LastTime { get; private set; }

    public CostType CostType { get; private set; }

    public ChatPropType Type { get; private set; }
}
