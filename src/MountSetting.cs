/*
 * Shows two toggles for refusing mic invites and mic requests, loaded from the player's stored
 * flags each time the window opens. When the close button is clicked, the toggle states are
 * written back to SelfData and sent to the server as one room hide-invite packet, then the window
 * closes.
 */
using UnityEngine;
using BELROREN;
using ProtoBuf;

/// <summary>
/// 主要是邀请跟请求屏蔽设置
/// </summary>
public class MountSetting : UIWindow  {
    UIToggle RefuseInvite; // 拒绝上麦邀请
    UIToggle RefuseRequire; // 拒绝上麦请求

    protected override void OnInit() {
        base.OnInit();
    }

    protected override void OnDestroy() {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars) {
        base.OnOpen();
        // Runs on every open, so the toggles are looked up again and reset from SelfData each
        // time.
        InitUI();
    }

    protected override void OnClose() {
        base.OnClose();
    }

    /// <summary>
    /// 初始
    /// </summary>
    void InitUI() {
        RefuseInvite = GetChildComponent<UIToggle>("Mask/Right/RefuseInvite");
        RefuseRequire = GetChildComponent<UIToggle>("Mask/Right/RefuseRequest");
        UIEventListener.Get(GetChildComponent<UIButton>("Mask/BtnClose").gameObject).onClick = OnCloseSysSet; //取消

        // SelfData holds the values from the last close, so the window reopens showing what was
        // last sent.
        RefuseInvite.value = RoleManager.Instance.SelfData.RefuseMountInvite;
        RefuseRequire.value = RoleManager.Instance.SelfData.RefuseMountRequire;
    }

    /// <summary>
    /// 点击窗口关闭按钮
    /// </summary>
    void OnCloseSysSet(GameObject go) {
        //发送到服务器
        var hideConfigReq = new BELROREN.CS_PacketHideInviteSettingReq();
        hideConfigReq.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        hideConfigReq.id2 = BELROREN.PacketID2.ROOM_HIDE_INVITE_SETTING;
        // The local copy is updated before sending, so the new values show on reopen without
        // waiting for any server reply.
        RoleManager.Instance.SelfData.RefuseMountInvite = RefuseInvite.value;
        RoleManager.Instance.SelfData.RefuseMountRequire = RefuseRequire.value;
        // The two flags are mapped differently: accept_invite_hide is the inverse of the
        // refuse-invite toggle, while need_invite_tohide takes the refuse-request toggle
        // unchanged.
        hideConfigReq.accept_invite_hide = !RefuseInvite.value;
        hideConfigReq.need_invite_tohide = RefuseRequire.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketHideInviteSettingReq>(hideConfigReq);

        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

}
