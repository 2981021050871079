using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// The chat window, opened by name (UINames.ChatWindow) with a channel and, for private chat, the
/// other player's usersn; with no channel it opens on the hall's channel. The typed line, masked as
/// ChatManager.ValidateText masks it, goes out on the channel's request as ChatRecordWindow sends a
/// voice line; the channel's lines received show below, each with its sender's name. The channel button's
/// pop list (ChatChannelPop, its items the channels' names) switches the channel; the setting button opens the
/// chat bubbles (ChatSettingWindow).
/// </summary>
public class ChatWindow : UIWindow
{
    private ChatChannel _channel;
    private int _targetsn;
    private UIInput _input;
    private UILabel _lines;
    private int _lastIdx;
    private ChatChannelPop _pop;

    protected override void OnInit()
    {
        base.OnInit();
        _input = GetChildComponent<UIInput>("Bottom/Input");
        _lines = GetChildComponent<UILabel>("Board/Lines");
        EventDelegate.Add(GetChildComponent<UIButton>("Bottom/Send").onClick, OnSend);
        EventDelegate.Add(GetChildComponent<UIButton>("Close").onClick, () => UIManager.CloseWindow("ChatWindow"));
        EventDelegate.Add(GetChildComponent<UIButton>("Bottom/Setting").onClick, () => UIManager.OpenWindow("ChatSettingWindow"));
        _pop = GetChildComponent<ChatChannelPop>("Bottom/Channel");
        EventDelegate.Add(_pop.onChange, () => OnChannel((ChatChannel)System.Enum.Parse(typeof(ChatChannel), _pop.value)));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _targetsn = pars.Length >= 2 ? (int)pars[1] : 0;
        OnChannel(pars.Length >= 1 ? (ChatChannel)pars[0] : ChatChannel.Channel);
        StartUpdate();
    }

    private void OnChannel(ChatChannel channel)
    {
        _channel = channel;
        _lastIdx = 0;
        _lines.text = string.Empty;
        _pop._curselect.text = channel.ToString();
    }

    protected override bool OnUpdate(float time)
    {
        List<ChatMessage> list = ChatManager.Instance.GetAllChatMessageList(_lastIdx, 0, new ChatChannel[] { _channel });
        foreach (ChatMessage msg in list)
        {
            // A private channel shows only the lines with the player it is open on.
            if (_channel != ChatChannel.Private || _targetsn == 0 || msg.sendusersn == _targetsn || msg.recvusersn == _targetsn)
            {
                _lines.text += ChatManager.Instance.GetColorName(ChatManager.Instance.GetUserSimpleInfoBySn(msg.sendusersn)) + ": " + msg.content + "\n";
            }
            _lastIdx = msg.idx;
        }
        return false;
    }

    private void OnSend()
    {
        string text = ChatManager.Instance.ValidateText(_input.value);
        if (string.IsNullOrEmpty(text.Trim()))
        {
            return;
        }
        _input.value = string.Empty;
        if (_channel == ChatChannel.Area)
        {
            ChatManager.Instance.SendChatXiaoLaBaReq(text, 0);
        }
        else if (_channel == ChatChannel.World)
        {
            ChatManager.Instance.SendChatDaLaBaReq(text, 0);
        }
        else if (_channel == ChatChannel.Guild)
        {
            ChatManager.Instance.SendChatGuildReq(text, 0);
        }
        else if (_channel == ChatChannel.Room)
        {
            ChatManager.Instance.SendChatRoomReq(text, 0);
        }
        else if (_channel == ChatChannel.Private)
        {
            ChatManager.Instance.SendChatPrivateReq(_targetsn, text, 0);
        }
        else
        {
            ChatManager.Instance.SendChatLobbyReq(text, 0);
        }
    }
}
