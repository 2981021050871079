/*
 * Shows a loudspeaker chat message as a bubble with the sender's head icon, level and VIP tag,
 * then fades it out. While enabled it listens for CHAT_DALABA_HENGFU packets. Each successful
 * packet sets the text, moves the background and head icon to fit the printed height, and restarts
 * the fade coroutine. Visibility is controlled through the root widget's alpha rather than by
 * deactivating the object. Clicking the background opens the world chat window.
 */
using System;
using System.Collections;
using System.IO;
using ProtoBuf;
using BELROREN;
using UnityEngine;

public class SuperHorn2 : LuaBehaviour
{
    public GameObject headroot;
    public UITexture icon;
    public UILabel lv;
    public MyUILabel content;
    public ChatCellBgs chatcellbgs;
    public UIWidget chatcellwidget;
    public UIWidget superbgclickarea;

    private Vector3 _iconheightdiffvalue;
    private Vector3 _bgheightdiffvalue;
    void Awake()
    {
        _root = GetComponent<UIWidget>();
        // Both offsets store the start position moved down by the cell widget's height. Adding the
        // printed text height later puts an element back at its start when the text is exactly as
        // tall as the widget.
        _bgheightdiffvalue = chatcellbgs.transform.localPosition + Vector3.down * chatcellwidget.height;
        _iconheightdiffvalue = headroot.transform.localPosition + Vector3.down * chatcellwidget.height;
        Debugger.Log(chatcellbgs.transform.localPosition);
        Debugger.Log(headroot.transform.localPosition);
        // The bubble starts invisible.
        Show(false);
    }
    // Use this for initialization
    void Start()
    {
        if (superbgclickarea)
        {
            UIEventListener.Get(superbgclickarea.gameObject).onClick = onEmptyClick;
        }
    }

    void onEmptyClick(GameObject a)
    {
        // A click does nothing while ChatRecord refuses work or while the chat window is already
        // open.
        if (Singleton<ChatRecord>.Instance.IsRefuseWork()) return;
        if (UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
        {
            UIManager.OpenWindow(UINames.ChatWindow.ToString(), ChatChannel.World);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    void OnEnable()
    {
        regionmsg();
    }
    void OnDisable()
    {
        unregionmsg();
    }
    void regionmsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, onDaLaBaHengFuRes);
    }
    void unregionmsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, onDaLaBaHengFuRes);

    }

    private UIWidget _root;
    void Show(bool show)
    {
        if (show)
        {
            _root.alpha = 1;
        }
        else
        {
            _root.alpha = 0;
        }
    }
    void onDaLaBaHengFuRes(MemoryStream ms)
    {
        try
        {
            CS_PacketChatDalabaRes response = Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
            if (response.res == ret_error_code.SUCCESS)
            {
                response.res = ret_error_code.ERROR_CHAT_NOTICE;
                ChatMessage newchatmessage = ChatMessage.CreateByMsg(response);
                if (newchatmessage == null)
                {
                    return;
                }
                // The coroutine is started and stopped by name, so a new message cancels the
                // pending fade of the previous one.
                StopCoroutine("AutoHide");
                UserSimpleInfo sender = ChatManager.Instance.GetUserSimpleInfoBySn(newchatmessage.sendusersn);
                ChatSettingInfo setting = !Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey(newchatmessage.bgcode) ? Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN) : Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(newchatmessage.bgcode);
                // The name is colored CC33CC unless the sender is male (0099FF), followed by a VIP
                // tag only when viplevel is above 0; for example, level 3 gives [:(153)]. The
                // content line uses the chat setting's color with spaces removed and its first
                // character dropped. A bgcode missing from the settings falls back to
                // DEFAULT_SKIN.
                content.text = string.Format("[{3}]{2}[-]{4}\n[{0}]{1}[-]", setting.color.Replace(" ", string.Empty).Substring(1), newchatmessage.content, sender.name, sender.gender != GENDER.GENDER_MALE ? "CC33CC" : "0099FF", sender.viplevel <= 0 ? string.Empty : string.Format("[:({0})]", 150 + sender.viplevel));
                // Text height without the trailing line spacing. For example, with a widget height
                // of 40 and a text height of 60, the background and icon sit 20 units above their
                // start positions. The value is rounded to the nearest int for the cell
                // background.
                float contentlength = content.printedSize.y - content.spacingY;
                chatcellbgs.transform.localPosition = _bgheightdiffvalue + contentlength * Vector3.up;
                headroot.transform.localPosition = _iconheightdiffvalue + contentlength * Vector3.up;
                chatcellbgs.setLabel(content.gameObject);
                chatcellbgs.SetCellBg(setting.id, content.width, (int)(contentlength + 0.5f));
                lv.text = string.Format("Lv.{0}", sender.level);
                RoleData.GetHeadIcon(sender.usersn, icon, sender.icon, sender.iconurl, sender.iconurlmd5);
                Show(true);
                StartCoroutine("AutoHide");
            }
        }
        catch (Exception ex)
        {
            Debugger.Log(ex);
        }
    }
    /// <summary>
    /// Waits 4.5 seconds, then fades alpha from 1 to 0 over 0.5 seconds of frame time; at 0.25
    /// seconds alpha is 0.5. The final assignment makes sure it ends at exactly 0.
    /// </summary>
    IEnumerator AutoHide()
    {
        yield return new WaitForSeconds(4.5f);
        float _playtime = 0.5f;
        float _playing = 0f;
        do
        {
            yield return new WaitForEndOfFrame();
            _playing += Time.deltaTime;
            _root.alpha = Mathf.Lerp(1, 0, _playing / _playtime);
        } while (_playing <= _playtime);
        _root.alpha = 0f;
    }
}
