/*
 * Shows one guild badge with its preview, name, unlock or upgrade condition and guild-point cost,
 * and lets the player equip it or ask the server to unlock or upgrade it. The badge's state
 * depends on whether its id is in the guild's owned icon list: an owned badge is described through
 * the next tier at id + 1, an unowned one through itself. Progress toward the condition comes from
 * the guild level for icon type 1; for other types the window sends a progress request and fills
 * the label in when the reply arrives. A successful unlock or upgrade reply opens the reveal
 * window with the returned badge id and closes this one.
 */
using UnityEngine;
using System.IO;

using ProtoBuf;
using BELROREN;


public class GuildIconDetailWindow : UIWindow 
{
  UIButton closeBtn;
  UIButton equipBtn;
  UISprite equipSpr;

  UIButton promoteBtn;
  UILabel promoteLab;
  UISprite promoteSpr;

  UILabel nameLab;
  UILabel conditionLab;
  UILabel costlab;
  
  /// <summary>
  /// Badge config id passed in when the window opens; owned when it appears in
  /// GuildManager.Instance.iconList.
  /// </summary>
  int iconId;
  GuildBadge guildBadgeCfg;
  GuildInfoDetail myGuildDetail;
  
  /// <summary>
  /// Null when the badge is not owned or has no entry at iconId + 1; the label code then either
  /// falls back to guildBadgeCfg or shows the top-tier text.
  /// </summary>
  GuildBadge nextGuildBadgeCfg;
  
  UITexture iconTex;
  EffectTarget eff;
  
  protected override void OnInit()
  {
    // The three handlers registered here must stay matched by the Unregister calls in OnDestroy
    // with the same methods.
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_PROCESS, onGuildIconProcessRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
  }
  
  protected override void OnDestroy()
  {
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_PROCESS, onGuildIconProcessRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
  }
  
  protected override void OnOpen(params object[] pars)
  {
    // With any other parameter count the error is only logged, and iconId keeps whatever value the
    // field already held.
    if (pars.Length == 1)
    {
      iconId = (int)pars[0];
    }
    else
    {
      Debugger.LogError("Error params");
    }
    
    guildBadgeCfg = DataManager.Instance._guildBadgeDatas.GetUnit(iconId);
    myGuildDetail = GuildManager.Instance.SelfGuildInfoDetail;
    
    // The close button is the Mask backdrop itself, so clicking outside the board closes the
    // window.
    closeBtn = GetChildComponent<UIButton>("Mask");
    EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
    
    equipBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_equip");
    EventDelegate.Add(equipBtn.onClick, onBtnEquipClicked);
    
    promoteBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_promote");
    EventDelegate.Add(promoteBtn.onClick, onBtnPromoteClicked);
    
    iconTex = GetChildComponent<UITexture>("Mask/Board/Icon/tex_icon");
    iconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + guildBadgeCfg.model + ".png");
    UITextureAlpha uaa = iconTex.gameObject.GetComponent<UITextureAlpha>();
    if (uaa == null)
    {
      // The alpha component is added only if missing, so it is reused when the window is set up
      // again.
      uaa = iconTex.gameObject.AddComponent<UITextureAlpha>();
    }
    uaa.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));
    eff = GetChildComponent<EffectTarget>("Mask/Board/Icon/eff");
    
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      // The next tier is taken to be the config entry at iconId + 1. If the badge is owned but no
      // such entry exists, nextGuildBadgeCfg is set to null.
      if (DataManager.Instance._guildBadgeDatas.ContainsKey(iconId + 1))
      {
        nextGuildBadgeCfg = DataManager.Instance._guildBadgeDatas.GetUnit(iconId + 1);
      }
      else
      {
        nextGuildBadgeCfg = null;
      }
    }
    else
    {
      nextGuildBadgeCfg = null;
    }
    
    promoteLab = GetChildComponent<UILabel>("Mask/Board/Buttons/btn_promote/Label");
    promoteSpr = GetChildComponent<UISprite>("Mask/Board/Buttons/btn_promote");
    equipSpr = GetChildComponent<UISprite>("Mask/Board/Buttons/btn_equip");
    // An owned badge gets the 2343 promote label and an enabled equip button; with no next tier
    // the promote sprite turns black. An unowned badge gets the 2344 label and a blackened,
    // disabled equip button.
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      promoteLab.text = Helper.GetLanguage(2343);
      equipSpr.color = Color.white;
      equipBtn.enabled = true;
      if (nextGuildBadgeCfg == null)
      {
        promoteSpr.color = Color.black;
      }
    }
    else
    {
      promoteLab.text = Helper.GetLanguage(2344);
      equipSpr.color = Color.black;
      equipBtn.enabled = false;
    }
    
    nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
    conditionLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_condition");
    costlab = GetChildComponent<UILabel>("Mask/Board/Information/lab_cost");
    
    nameLab.text = guildBadgeCfg.name;
    // The condition text uses NGUI colour tags: grey [7f7f7f] while the target is not reached,
    // green [00ff00] once it is, closed by [-]. For example, guild level 3 against condition 5
    // gives grey "info" then "(<5003 text>3/5)" on the next line.
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      if (nextGuildBadgeCfg == null)
      {
        // Language string 2345 stands in for the condition when there is no further tier.
        conditionLab.text = Helper.GetLanguage(2345);
      }
      else
      {
        if (GuildManager.getIconType(iconId) == 1)
        {
          if (myGuildDetail.level < nextGuildBadgeCfg.condition)
          {
            conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", 
                                              nextGuildBadgeCfg.info, 
                                              Helper.GetLanguage(5003),
                                              myGuildDetail.level,
                                              nextGuildBadgeCfg.condition);
          }
          else
          {
            conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", 
                                              nextGuildBadgeCfg.info, 
                                              Helper.GetLanguage(5003),
                                              myGuildDetail.level,
                                              nextGuildBadgeCfg.condition);
          }
        }
        else
        {
          // For non-type-1 badges the progress comes from the server; the label stays unset until
          // onGuildIconProcessRes fills it in.
          CS_PacketGuildIconProcessReq req = new CS_PacketGuildIconProcessReq();
          req.id1 = PacketID.GUILD_PROTOCOL;
          req.id2 = PacketID2.GUILD_ICON_PROCESS;
          req.guildicon = nextGuildBadgeCfg.id;
          Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
      }
    }
    else
    {

      if (GuildManager.getIconType(iconId) == 1)
      {
        if (myGuildDetail.level < guildBadgeCfg.condition)
        {
          conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", 
                                            guildBadgeCfg.info, 
                                            Helper.GetLanguage(5003),
                                            myGuildDetail.level,
                                            guildBadgeCfg.condition);
        }
        else
        {
          conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", 
                                            guildBadgeCfg.info, 
                                            Helper.GetLanguage(5003),
                                            myGuildDetail.level,
                                            guildBadgeCfg.condition);
        }
      }
      else
      {
        CS_PacketGuildIconProcessReq req = new CS_PacketGuildIconProcessReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_ICON_PROCESS;
        req.guildicon = iconId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
      }
    }
    
    // The cost line uses language string 2474 when usable points are below the cost and 2475
    // otherwise, with the cost, the 5003 text, the usable points and the cost again as arguments.
    // A top-tier badge shows an empty cost.
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      if (nextGuildBadgeCfg == null)
      {
        costlab.text = string.Empty;
      }
      else
      {
        if (myGuildDetail.point_canuse < nextGuildBadgeCfg.cost)
        {
          costlab.text = string.Format(Helper.GetLanguage(2474),
                                       nextGuildBadgeCfg.cost,
                                       Helper.GetLanguage(5003),
                                       myGuildDetail.point_canuse,
                                       nextGuildBadgeCfg.cost);
        }
        else
        {
          costlab.text = string.Format(Helper.GetLanguage(2475),
                                       nextGuildBadgeCfg.cost,
                                       Helper.GetLanguage(5003),
                                       myGuildDetail.point_canuse,
                                       nextGuildBadgeCfg.cost);
        }
      }
    }
    else
    {
      if (myGuildDetail.point_canuse < guildBadgeCfg.cost)
      {
        costlab.text = string.Format(Helper.GetLanguage(2474),
                                     guildBadgeCfg.cost,
                                     Helper.GetLanguage(5003),
                                     myGuildDetail.point_canuse,
                                     guildBadgeCfg.cost);
      }
      else
      {
        costlab.text = string.Format(Helper.GetLanguage(2475),
                                     guildBadgeCfg.cost,
                                     Helper.GetLanguage(5003),
                                     myGuildDetail.point_canuse,
                                     guildBadgeCfg.cost);
      }
    }
    
    int effectId = guildBadgeCfg.uieffect;
    // Only a positive uieffect id plays an effect; zero or less leaves the effect slot untouched.
    if(effectId > 0)
    {
      eff.setEffectId(effectId);
      eff.ShowEffect(0);

      // Walks the effect object and all its descendants, setting each to the window root's layer
      // so the whole effect draws on the same layer as this window.
      setlayer = (a, i) =>
      {
        a.layer = i;
        for(var j=0; j<a.transform.childCount; ++j)
        {
          setlayer(a.transform.GetChild(j).gameObject, i);
        }
        return true;
      };
      setlayer(eff.effect, Root.layer);
    }
  }

  /// <summary>
  /// Held in a field so the lambda can call itself while it is being defined; its return value is
  /// never read.
  /// </summary>
  System.Func<GameObject, int, bool> setlayer;

  public void onBtnCloseClicked()
  {
    UIManager.CloseWindow(ConfigData.winName);
  }
  
  public void onBtnEquipClicked()
  {
    // Equipping the badge the guild already shows sends nothing and just closes the window.
    if (iconId == myGuildDetail.icon)
    {
      UIManager.CloseWindow(ConfigData.winName);
      return;
    }
    CS_PacketGuildModifyIconReq req = new CS_PacketGuildModifyIconReq();
    req.id1 = PacketID.GUILD_PROTOCOL;
    req.id2 = PacketID2.GUILD_MODIFY_ICON;
    req.icon = iconId;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
  }
  
  public void onBtnPromoteClicked()
  {
    int id;
    // An owned badge asks for the next tier and an unowned one asks to unlock itself; for example
    // an owned id 1001 sends 1002.
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      id = iconId + 1;
    }
    else
    {
      id = iconId;
    }
    CS_PacketGuildIconReq req = new CS_PacketGuildIconReq();
    req.id1 = PacketID.GUILD_PROTOCOL;
    req.id2 = PacketID2.GUILD_ICON_OPEN;
    req.guildicon = id;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
  }
  
  /// <summary>
  /// Mirrors the label logic in OnOpen but uses the server's process value in place of the guild
  /// level. For an owned badge this request is only sent from OnOpen when a next tier exists, so
  /// nextGuildBadgeCfg is set at that point.
  /// </summary>
  private void onGuildIconProcessRes(MemoryStream ms)
  {
    CS_PacketGuildIconProcessRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildIconProcessRes>(ms);
    if (GuildManager.Instance.iconList.Contains(iconId))
    {
      if (res.process < nextGuildBadgeCfg.condition)
      {
        conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", 
                                          nextGuildBadgeCfg.info, 
                                          Helper.GetLanguage(5003),
                                          res.process,
                                          nextGuildBadgeCfg.condition);
      }
      else
      {
        conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", 
                                          nextGuildBadgeCfg.info, 
                                          Helper.GetLanguage(5003),
                                          res.process,
                                          nextGuildBadgeCfg.condition);
      }
    }
    else
    {
      if (res.process < guildBadgeCfg.condition)
      {
        conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", 
                                          guildBadgeCfg.info, 
                                          Helper.GetLanguage(5003),
                                          res.process,
                                          guildBadgeCfg.condition);
      }
      else
      {
        conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", 
                                          guildBadgeCfg.info, 
                                          Helper.GetLanguage(5003),
                                          res.process,
                                          guildBadgeCfg.condition);
      }
    }
  }
  
  private void onGuildModifyIconRes(MemoryStream ms)
  {
    // The stream is rewound so deserialization starts at the beginning of the packet.
    ms.Position = 0;
    CS_PacketGuildModifyIconRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildModifyIconRes>(ms);
    // The window closes only when CheckServerErrorCode reports success.
    if (Helper.CheckServerErrorCode(res.res))
    {
      UIManager.CloseWindow(ConfigData.winName);
    }
  }
  
  private void onGuildIconOpenRes(MemoryStream ms)
  {
    ms.Position = 0;
    CS_PacketGuildIconRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGuildIconRes>(ms);
    if (Helper.CheckServerErrorCode(res.res))
    {
      // The returned guildicon becomes the reveal window's single open parameter.
      UIManager.OpenWindow("GuildIconOpenWindow", res.guildicon);
      UIManager.CloseWindow(ConfigData.winName);
    }
  }
}
