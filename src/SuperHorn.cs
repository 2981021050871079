/*
 * Shows the newest loudspeaker chat message in a lamp banner that hides itself after a few
 * seconds. While enabled, the component listens for CHAT_DALABA_HENGFU packets and for the app
 * reset message. It turns each successful packet into a ChatMessage, writes its text into the
 * label and starts a hide timer on the lamp. Setting isHide makes it drop incoming messages.
 */
using System.Collections;
using System.IO;
using ProtoBuf;
using BELROREN;
using UnityEngine;

public class SuperHorn : LuaBehaviour
{
    public static SuperHorn ins;
    public UIPanel _lamp;
    public UISprite _board;
    public UIPanel _clip;
    public UIWidget _container;
    public MyUILabel _label;
    public UISprite _horn;
    private int _maxchatslot = 0;
    private ChatMessage _curchatMessage;

    private bool _hide;
    /// <summary>
    /// Setting true hides the lamp at once; setting false does not reshow it and only lets later
    /// messages through.
    /// </summary>
    public bool isHide { get { return _hide; } set { if (_hide == value) return;_hide = value; if (_hide) _lamp.gameObject.SetActive(false); } }
    /// <summary>
    /// Seconds the lamp stays visible after a message.
    /// </summary>
    private float _autohidetime = 5;

    void Start()
    {
        ins = this;
    }
    void OnEnable()
    {
        _lamp.gameObject.SetActive(false);
        regionmsg();
    }
    void OnDisable()
    {
        unregionmsg();
    }
    void regionmsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, onDaLaBaHengFuRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }
    void unregionmsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, onDaLaBaHengFuRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }
    string GetContent()
    {
        UserSimpleInfo sender = ChatManager.Instance.GetUserSimpleInfoBySn(_curchatMessage.sendusersn);
        ChatSettingInfo setting = !Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey(_curchatMessage.bgcode) ? Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN) : Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(_curchatMessage.bgcode);
        // The sender's colored name is followed by the content in a color tag; {2} takes the
        // literal "ffffff".
        string str = string.Format("{0}:[{2}]{1}[-]", ChatManager.Instance.GetColorName(sender), _curchatMessage.content, "ffffff", ChatManager.NICKCOLOR);
        return str;
    }
    void onDaLaBaHengFuRes(MemoryStream ms)
    {
        if (_hide)
            return;
        try
        {
            CS_PacketChatDalabaRes response = Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
            if (response.res == ret_error_code.SUCCESS)
            {
                // The response code is overwritten before conversion, so CreateByMsg receives
                // ERROR_CHAT_NOTICE rather than SUCCESS.
                response.res = ret_error_code.ERROR_CHAT_NOTICE;
                _curchatMessage = ChatMessage.CreateByMsg(response);
                // The index is kept as the slot passed to GetAllChatMessageList and is reset to 0
                // by AppReset.
                _maxchatslot = _curchatMessage.idx;
                // Deactivating the lamp stops any hide coroutine still running on it, so
                // reactivating it gives the new message a fresh timer.
                _lamp.gameObject.SetActive(false);
                _lamp.gameObject.SetActive(true);
                _label.text = GetContent();
                _lamp.StartCoroutine(AutoHide());
            }
        }
        catch (System.Exception ex)
        {
            Debugger.Log(ex);
        }
    }
    void onDaLaBaRes(params object[] a)
    {
        if (_hide)
            return;
        System.Collections.Generic.List<ChatMessage> chatMsgs = null;
        chatMsgs = ChatManager.Instance.GetAllChatMessageList(_maxchatslot, 0, new ChatChannel[1]);

        if (chatMsgs.Count > 0)
        {
            // Only the last message in the returned list is shown.
            _curchatMessage = chatMsgs[chatMsgs.Count - 1];
            _maxchatslot = _curchatMessage.idx;
            _lamp.gameObject.SetActive(false);
            _lamp.gameObject.SetActive(true);
            _label.text = GetContent();
            _lamp.StartCoroutine(AutoHide());
        }
    }
    IEnumerator AutoHide()
    {
        yield return new WaitForSeconds(_autohidetime);
        _lamp.gameObject.SetActive(false);
    }
    /// <summary>
    /// Clears the slot counter and hides the lamp when the app reset message arrives.
    /// </summary>
    void AppReset(params object[] a)
    {
        _maxchatslot = 0;
        _lamp.gameObject.SetActive(false);
    }
}
