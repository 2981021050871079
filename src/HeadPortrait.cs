/*
 * Shows the local player's portrait panel using RoleManager.Instance.SelfData: name, level,
 * experience text and bar, and a VIP button whose sprites are named from the VIP level. Awake
 * connects the head button to the personal window and the VIP button to the recharge window. It
 * also subscribes to the role-info refresh message. OnEnable repaints every field and requests the
 * head icon each time the panel is shown, while the refresh message updates only the VIP button.
 */
using UnityEngine;
using BELROREN;

public class HeadPortrait : LuaBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel popularityLabel;
    public UILabel charmLabel;
    public UILabel expLabel;
    public UIProgressBar expBar;
    public UIButton vipBtn;
    public UIButton headButton;
    public UITexture headTexture;

    void Awake()
    {
        EventDelegate.Add(headButton.onClick, OnClickHeadPortrait);
        EventDelegate.Add(vipBtn.onClick, onBtnVipClicked);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }

    void OnEnable()
    {
        CheckInformation();
        if (RoleManager.Instance.SelfData != null)
        {
            RoleData.GetHeadIcon(RoleManager.Instance.SelfData.ID, headTexture, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl, RoleManager.Instance.SelfData.HeadIconMd5);
        }
    }

    void OnDestroy()
    {
        // Removes the same handler that Awake registered, so the dispatcher does not keep calling
        // a destroyed component.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
    }

    void CheckInformation()
    {
        RoleData roleData = RoleManager.Instance.SelfData;
        if (roleData != null)
        {
            nameLabel.text = roleData.Name;
            levelLabel.text = "Lv." + roleData.Level;
            // The level table is indexed at Level - 1, so level 1 reads entry 0. For example, Exp
            // 50 against an entry exp of 200 shows "50/200" and sets the bar to 0.25.
            BELROREN.PlayerLevelInfo levelExp = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(roleData.Level - 1);
            expLabel.text = string.Format("{0}/{1}", roleData.Exp, levelExp.exp);
            expBar.value = (float)roleData.Exp / (float)levelExp.exp;
            string vipTexName = "VIP" + roleData.VIPLevel;
            vipBtn.normalSprite = vipTexName;
            vipBtn.hoverSprite = vipTexName;
            vipBtn.pressedSprite = vipTexName;
            vipBtn.gameObject.SetActive(true);
        }
    }

    void OnClickHeadPortrait()
    {
        UIManager.OpenWindow("PersonalWindow", RoleManager.Instance.SelfData);
    }

    void onBtnVipClicked()
    {
        UIManager.OpenWindow("RechargeWindow", 2);
    }

    /// <summary>
    /// Only the VIP sprite is refreshed here; name, level and experience update the next time the
    /// panel is enabled.
    /// </summary>
    void OnRefresh(object[] pars)
    {
        RoleData roleData = RoleManager.Instance.SelfData;
        if (roleData != null)
        {
            string vipTexName = "VIP" + roleData.VIPLevel;
            vipBtn.normalSprite = vipTexName;
            vipBtn.hoverSprite = vipTexName;
            vipBtn.pressedSprite = vipTexName;
            vipBtn.gameObject.SetActive(true);
        }
    }
}
