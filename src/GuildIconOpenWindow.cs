/*
 * Plays the reveal for a newly unlocked or upgraded guild badge: it loads the badge preview and
 * its alpha mask, plays the board effect, and after a delay brings up the OK button and the
 * badge's own effect. The delay is the time field of effect config entry 112, and the timer
 * callback runs the second stage.
 */
using UnityEngine;

using ProtoBuf;
using BELROREN;


public class GuildIconOpenWindow : UIWindow 
{
  UIButton closeBtn;

  int iconId;
  GuildBadge guildBadgeCfg;
  
  UITexture iconTex;
  EffectTarget eff;
  EffectTarget eff1;

  protected override void OnOpen(params object[] pars)
  {
    if (pars.Length == 1)
    {
      // With any other parameter count the error is only logged, and iconId keeps its previous
      // value.
      iconId = (int)pars[0];
    }
    else
    {
      Debugger.LogError("Error params");
    }
    
    guildBadgeCfg = DataManager.Instance._guildBadgeDatas.GetUnit(iconId);

    closeBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_ok");
    EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

    iconTex = GetChildComponent<UITexture>("Mask/Board/Icon/tex_icon");
    iconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + guildBadgeCfg.model + ".png");
    UITextureAlpha uaa = iconTex.gameObject.GetComponent<UITextureAlpha>();
    if (uaa == null)
    {
      uaa = iconTex.gameObject.AddComponent<UITextureAlpha>();
    }
    uaa.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));
    eff1 = GetChildComponent<EffectTarget>("Mask/Board");
    eff = GetChildComponent<EffectTarget>("Mask/Board/Icon/eff");
    
    var effTimeCfg = DataManager.Instance._effectDatas.GetUnit(112);
    eff1.ShowEffect(0);
    // cbShowOther runs when this timer fires, so the button and the badge effect come after the
    // board effect has had that long to play.
    TimerManager.Instance.AddTimer(effTimeCfg.time, cbShowOther);
  }
  
  private void cbShowOther(params object[] pars)
  {
    // The OK button is made active here, once the timer has fired.
    closeBtn.gameObject.SetActive(true);

    int effectId = guildBadgeCfg.uieffect;
    // As in the detail window, only a positive uieffect id plays the badge's own effect.
    if(effectId > 0)
    {
      eff.setEffectId(effectId);
      eff.ShowEffect(0);
    }
  }

  public void onBtnCloseClicked()
  {
    UIManager.CloseWindow(ConfigData.winName);
  }
}
