/*
 * Tracks red-dot flags for types 1 to 17, together with the server time of the last request for
 * each type. RedDotReq throttles requests, OnRedDotRes stores the server's answer, and IsRedDot
 * and HideRedDot read and clear the flags locally.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ProtoBuf;

using BELROREN;

// 红点管理器  小红点 操作
public class RedDotManager : Singleton<RedDotManager>
{
    // 获取小红点状态数据
    private Dictionary<REDPOINT, uint> getRedPointTime;
    private Dictionary<REDPOINT, bool> redpointState;

    // 构造函数
    public RedDotManager()
    {
        getRedPointTime = new Dictionary<REDPOINT, uint>();
        redpointState = new Dictionary<REDPOINT, bool>();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, new HandleMsgCallback(OnRedDotRes));		//小红点 请求回应注册

        // Request times start at 0, so the first request of each type passes the throttle;
        // IsRedDot on a type outside 1–17 throws because that key does not exist.
        for (int i = 1; i < 18; i++)
        {
            getRedPointTime.Add((REDPOINT)i, 0);
            redpointState.Add((REDPOINT)i, false);
        }


    }
    // 小红点请求	获取小红点是否存在
    public void GetAllRedPoint()
    {
        for (int i = 1; i < 18; i++)
        {
            RedDotReq((REDPOINT)i);
        }
    }
    // 小红点 协议请求
    public void RedDotReq(REDPOINT type, bool force = false)
    {
        // Unless forced, the sign dot is requested at most once per UTC calendar day and every
        // other type at most once per 30 seconds of server time; e.g. a request at 100 after one
        // at 80 is dropped.
        if (!force)
        {
            if (type == REDPOINT.REDPOINT_SIGN)
            {
                // ServerTime is taken as seconds and multiplied by 10,000,000 ticks per second to
                // build the DateTime whose Date is compared.
                System.DateTime DT = new System.DateTime(Singleton<Client>.Instance.ServerTime * 10000000L, System.DateTimeKind.Utc);
                System.DateTime DT2 = new System.DateTime(getRedPointTime[type] * 10000000L, System.DateTimeKind.Utc);
                if (DT.Date == DT2.Date)
                {
                    return;
                }
            }
            else
            {
                uint diff = Singleton<Client>.Instance.ServerTime - getRedPointTime[type];
                if (diff < 30)
                {
                    return;
                }
            }

        }
        // The time is recorded before sending, so a request that gets no reply still blocks
        // repeats for the whole throttle window.
        getRedPointTime[type] = Singleton<Client>.Instance.ServerTime;

        CS_PacketRedPointReq req = new CS_PacketRedPointReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_RED_POINT;
        req.point = type;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    // 小红点回应
    void OnRedDotRes(MemoryStream ms)
    {
        CS_PacketRedPointRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRedPointRes>(ms);
        // Overwrites the flag of whichever type the reply names; HideRedDot clears a flag locally
        // without telling the server.
        redpointState[res.point] = res.bNew;
    }
    // 是否存在小红点
    public bool IsRedDot(REDPOINT type)
    {
        return redpointState[type];
    }
    // 小红点隐藏
    public void HideRedDot(REDPOINT type)
    {
        redpointState[type] = false;
    }


}
