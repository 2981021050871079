/*
 * Holds at most one pending server notice per notice class and, when asked, turns that notice into
 * a window, a follow-up request or a rose effect, then discards it. Callers store notices with add
 * and later run ExcuteMsg for a key. The value's shape depends on the key: it is either a typed
 * packet or, for room invites, an object array of receipt time and packet. Couple confession
 * notices also set currentConfess, which the rose click handler and the timer callbacks cbEff2 and
 * cbEffOver read to play the effect chain and finally open the confession window.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// 消息管理器
/// </summary>
public class NoticeMsgMgr
{
    private static NoticeMsgMgr ins;
    private Dictionary<NoticeClassName, object> noticeMsgDic;
    /// <summary>
    /// Confession waiting to be shown after the rose effects. ExcuteMsg sets it and cbEffOver
    /// clears it. While it is null, the click handler and the final callback do nothing.
    /// </summary>
    private  CS_PacketCoupleConfessionRes currentConfess;
    /// <summary>
    /// Because registration happens here, the top-rose handler is hooked up only once Ins has been
    /// read at least once.
    /// </summary>
    private NoticeMsgMgr()
    {
        noticeMsgDic = new Dictionary<NoticeClassName, object>();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Effect, MsgAction.MA_EffectTopRose, onTopRoseClicked);
    }

    public static NoticeMsgMgr Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new NoticeMsgMgr();
            }
            return ins;
        }
    }
    public Dictionary<NoticeClassName, object> NoticeMsgDic
    {
        get { return noticeMsgDic; }
    }
    /// <summary>
    /// 删除消息
    /// </summary>
    public void RemoveMsgByKey(NoticeClassName key)
    {
        // A missing key raises no exception here; it is reported through the log and the
        // dictionary is left as is.
        if (noticeMsgDic.ContainsKey(key))
        {
            noticeMsgDic.Remove(key);
        }
        else
        {
            Debugger.LogError("This notice Msg has already been removed");
        }
    }

    /// <summary>
    /// 处理一般的服务端通告
    /// </summary>
    public void ExcuteMsg(NoticeClassName key)
    {
        // The key must already be stored. The indexer throws KeyNotFoundException otherwise, and
        // the message is then not removed.
        object value = noticeMsgDic[key];
        switch (key)
        {
            case NoticeClassName.CS_PacketInviteRes:
                //判断是否是三十秒之内的邀请
                object[] pars = value as object[];
                // Stored as { receipt time, packet }. A notice read 10 seconds after receipt gives
                // diff 10 and opens the accept window. One read after 45 seconds is dropped
                // without a window but is still removed below.
                DateTime recvTime = (DateTime)pars[0];
                double diff = (DateTime.Now - recvTime).TotalSeconds;
                if (diff < 30)
                {
                    CS_PacketInviteRes res = (CS_PacketInviteRes)pars[1];
                    UIManager.OpenWindow("RoomAcceptInviteWindow", new object[] { res.channelno, res.roominfo });
                }
                break;
            case NoticeClassName.CS_PacketCoupleReplynRes:
                CS_PacketCoupleReplynRes coupleReplyRes = (CS_PacketCoupleReplynRes)value;
                // On success, the confession list, the couple rank list and the player's own user
                // info are refreshed before the success window opens. The reply-notice result
                // refreshes only the rank list and user info, and it shows the partner's nick in
                // nick colour.
                if (coupleReplyRes.res == ret_error_code.SUCC)
                {
                    CS_PacketCoupleConfessListReq packet = new CS_PacketCoupleConfessListReq();
                    packet.id1 = PacketID.SOCIAL_PROTOCOL;
                    packet.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                    Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                    Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                    UIManager.OpenWindow("ConfessOKJumpWindow", new object[] { string.Format(Helper.GetLanguage(2417), coupleReplyRes.targetnick) });
                    //情侣成功
                }
                else if (coupleReplyRes.res == ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE)
                {
                    Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                    Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                    MultiColorLabelTool multColorLabelTool = new MultiColorLabelTool();
                    multColorLabelTool.Begin();
                    multColorLabelTool.addStr(coupleReplyRes.targetnick, ChatManager.NICKCOLOR);
                    multColorLabelTool.addStr(Helper.GetLanguage(2418), "ffffff");
                    multColorLabelTool.End();
                    UIManager.OpenWindow("ConfessOKJumpWindow", new object[] { multColorLabelTool.getshortcmd() });
                }
                break;
            case NoticeClassName.CS_PacketCoupleMarriageRes:

                CS_PacketCoupleMarriageRes coupleMarriageRes = (CS_PacketCoupleMarriageRes)value;
                string t = string.Format(Helper.GetLanguage(3066), Singleton<LoversTreeMgr>.Instance.couplename);
                // The window acts only through this callback. Type 0 sends the free request; any
                // other type opens the propose window with the packet's item code.
                UIManager.OpenWindow("MessageBoxWindow2", new object[] { t, coupleMarriageRes.content, (MethodCallback1)delegate()
                    {
                        UIManager.CloseWindow("MessageBoxWindow2", true);
                        if (coupleMarriageRes.type == 0)
                        {//免费安排
                            Singleton<LoversTreeMgr>.Instance.FreeLookLoversReq();
                        }
                        else
                        {//开通婚礼
                            UIManager.OpenWindow("CoupleProposeSelectWindow", new object[] { coupleMarriageRes.itemcode });
                        }
                    }
                });

                // Dispatched right after the window opens, without waiting for the player's
                // choice.
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange);
                break;
            case NoticeClassName.CS_PacketCoupleConfessionRes:
                CS_PacketCoupleConfessionRes coupleConfession = (CS_PacketCoupleConfessionRes)value;
                // A received confession plays a two-stage rose effect. The first effect runs for
                // 2.5 seconds. Then cbEff2 plays the follow-up effect for 2.5 seconds and
                // schedules cbEffOver, which opens the confession window about 5 seconds after
                // this notice.
                if (coupleConfession.res == ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE)
                {
                    CS_PacketCoupleConfessListReq listReq = new CS_PacketCoupleConfessListReq();
                    listReq.id1 = PacketID.SOCIAL_PROTOCOL;
                    listReq.id2 = PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(listReq);
                    // Kept so the rose click and cbEffOver can reach it. A newer confession
                    // replaces an older one still waiting.
                    this.currentConfess = coupleConfession;
                    GameObject o = GameObject.Find("/TopUI");
                    // Requires a /TopUI object with a Rose child. Only a missing EffectTarget
                    // component is tolerated by the check below.
                    EffectTarget eff = o.transform.Find("Rose").GetComponent<EffectTarget>();
                    if (eff != null)
                    {
                        if (coupleConfession.type == 0)
                        {
                            eff.setEffectId(170);
                        }
                        else
                        {
                            eff.setEffectId(172);
                        }
                        eff.ShowEffect(2.5f);
                        Singleton<TimerManager>.Instance.AddTimer(2.5f, cbEff2, coupleConfession.type, eff);
                        o.GetComponent<TopUI>().setRoseCollider(true);
                    }
                }
                else if (coupleConfession.res == ret_error_code.SUCC)
                {
                    GameObject o = GameObject.Find("/TopUI");
                    EffectTarget eff = o.transform.Find("Rose").GetComponent<EffectTarget>();
                    if (eff != null)
                    {
                        eff.ShowEffect(2.5f);
                    }
                }
                break;
            case NoticeClassName.CS_PacketGuildInviteRes:
                CS_PacketGuildInviteRes guildRes = (CS_PacketGuildInviteRes)value;
                string msg = string.Format(Helper.GetLanguage(3040), guildRes.sourcenick, guildRes.guildname);
                // The guild id is captured from the notice, so the application targets the
                // inviting guild even if the window is answered later.
                UIManager.OpenWindow("MessageBoxWindow", new object[] { msg, (OnBoolChange)delegate(bool isConfirm)
                    {
                        if (isConfirm)//同意加入;拒绝不处理
                        {
                            CS_PacketGuildAppReq req = new CS_PacketGuildAppReq();
                            req.id1 = PacketID.GUILD_PROTOCOL;
                            req.id2 = PacketID2.GUILD_APP;
                            req.invited = true;
                            req.guildid = guildRes.guildid;
                            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                        }
                    }
                });
                break;
            case NoticeClassName.CS_PacketCoupleCreateRoomRes:
                UIManager.CloseWindow("CreateWeddinRoomWindow", true);
                MultiColorLabelTool multiColor = new MultiColorLabelTool();
                multiColor.Begin();
                // Picks the partner's nick. If the male serial is not the player's own ID, the
                // male is the partner; otherwise it is the female. The confirm callback picks the
                // partner's serial the same way.
                multiColor.addStr(Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn != RoleManager.Instance.SelfData.ID ? Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick : Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick, ChatManager.NICKCOLOR);
                multiColor.addStr(Helper.GetLanguage(2425), "ffffff");
                multiColor.End();
                UIManager.OpenWindow("MessageBoxWindow", new object[] { multiColor.getshortcmd(), (OnBoolChange)delegate(bool ok)
                    {
                        if (ok)
                        {
                            int id = Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn != RoleManager.Instance.SelfData.ID ? Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn : Singleton<LoversTreeMgr>.Instance.coupleInfo.femalesn;
                            //被邀请者进入邀请者的房间
                            Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { id });
                        }
                    }
                });
                break;
            case NoticeClassName.CS_PacketCoupleSeprateRes:
                MultiColorLabelTool multiColorSep = new MultiColorLabelTool();
                multiColorSep.Begin();
                multiColorSep.addStr(Singleton<LoversTreeMgr>.Instance.couplename, ChatManager.NICKCOLOR);
                multiColorSep.addStr(Helper.GetLanguage(2422), "ffffff");
                multiColorSep.End();
                // Unlike the other message boxes, this callback sends the reply on both confirm
                // and cancel, with the player's choice as accept.
                UIManager.OpenWindow("MessageBoxWindow", new object[] { multiColorSep.getshortcmd(), (OnBoolChange)delegate(bool ok)
                    {
                        CS_PacketCoupleSeprateReplyReq packet = new CS_PacketCoupleSeprateReplyReq();
                        packet.id1 = PacketID.SOCIAL_PROTOCOL;
                        packet.id2 = PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY;
                        packet.accept = ok;
                        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                    }
                });
                break;
            default:
                break;
        }
        //执行后移除
        RemoveMsgByKey(key);
    }
    /// <summary>
    /// Handles the top-rose effect message by replaying the follow-up rose effect and restarting
    /// the cbEff2 and cbEffOver chain. Without a pending confession it does nothing.
    /// </summary>
    private void onTopRoseClicked(object[] pars)
    {
        if (currentConfess == null)
        {
            return;
        }
        GameObject o = GameObject.Find("/TopUI");
        EffectTarget eff = o.transform.Find("Rose").GetComponent<EffectTarget>();
        if (eff != null)
        {
            if (currentConfess.type == 0)
            {
                eff.setEffectId(171);
            }
            else
            {
                eff.setEffectId(173);
            }
            eff.ShowEffect(2.5f);
            Singleton<TimerManager>.Instance.AddTimer(2.5f, cbEff2, currentConfess.type, eff);
        }
    }

    /// <summary>
    /// Timer callback with pars { confession type, EffectTarget }. Type 0 gets one effect id and
    /// any other type gets the other; cbEffOver is then scheduled 2.5 seconds later.
    /// </summary>
    void cbEff2(object[] pars)
    {
        EffectTarget eff = pars[1] as EffectTarget;
        int type = (int)pars[0];
        if (eff != null)
        {
            if (type == 0)
            {
                eff.setEffectId(171);
            }
            else
            {
                eff.setEffectId(173);
            }
            eff.ShowEffect(2.5f);
            Singleton<TimerManager>.Instance.AddTimer(2.5f, cbEffOver);
        }
    }

    /// <summary>
    /// Opens the confession window and clears currentConfess. If several timer chains are running
    /// at once, only the first one to finish opens the window.
    /// </summary>
    void cbEffOver(object[] pars)
    {
        if (currentConfess == null)
        {
            return;
        }
        UIManager.OpenWindow("RecvConfessionWindow", new object[] { currentConfess.sourcesn, currentConfess.sourcenick, currentConfess.content, currentConfess.type });
        currentConfess = null;
    }

    /// <summary>
    /// Replaces any earlier notice of the same class, so only the latest one is executed.
    /// </summary>
    public void add(NoticeClassName a,object b)
    {
        if (NoticeMsgDic.ContainsKey(a))
            NoticeMsgDic.Remove(a);
        NoticeMsgDic.Add(a, b);
    }
}
