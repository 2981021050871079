/*
 * Runs a recharge from order request to result and keeps a list of unfinished orders. Recharge
 * asks the server for an order id. GetCpOrderId records the built native command as unpaid and
 * starts the native call. RechargeCallBack marks the order paid or drops it, then forwards the
 * result to WaitPaysNotifyMgr. For some sdk values the list is saved as JSON, and Init reloads it
 * and attaches leftover receipts to unpaid orders.
 */
using UnityEngine;
using System.Collections;
using BELROREN;
using System.Collections.Generic;
using System.IO;
using System;


public class rechargehelper : Singleton<rechargehelper>
{
    private string _payway;
    private Dictionary<string, string> _arg;
    /// <summary>
    /// One order: its id, the command JSON first sent to the native side and, after success, the
    /// result JSON. hasPay becomes true once a success is recorded.
    /// </summary>
    private class unfinishiPayInfo
    {
        public string cporderid;
        public string json;
        public bool hasPay;
    }
    private List<unfinishiPayInfo> _unfinishPayment = new List<unfinishiPayInfo>();
    private string _payFile = Application.persistentDataPath + "/pay.txt";//yyb上次成功充值时保存receipt的文件路径
    /// <summary>
    /// Holds a JSON array of objects with keys cporderid, json and hasPay, as written by
    /// UpdateUnfinishPayFile.
    /// </summary>
    private string _savePath= Application.persistentDataPath + "/nofinishiPay.txt";//一次充值的cporderid,json值保存到本地

    public void Init()
    {
        InitUnfinishPay();
    }

    private void InitUnfinishPay()
    {
        _unfinishPayment.Clear();
        if (File.Exists(_savePath))
        {
            string getJson = File.ReadAllText(_savePath);
            ArrayList _unfinishArr = MiniJSON.jsonDecode(getJson) as ArrayList;
            for (int i = 0; i < _unfinishArr.Count; i++)
            {
                unfinishiPayInfo info = new unfinishiPayInfo();
                Hashtable tb = _unfinishArr[i] as Hashtable;
                info.cporderid = tb["cporderid"] as string;
                info.json = tb["json"] as string;
                info.hasPay = (bool)tb["hasPay"];
                _unfinishPayment.Add(info);
            }
        }
        if (File.Exists(_payFile))
        {
            string[] payConLine = File.ReadAllLines(_payFile);
            List<string> payConL = new List<string>();
            //去掉空行
            for (int i = 0; i < payConLine.Length; i++)
            {
                if (!string.IsNullOrEmpty(payConLine[i]))
                {
                    payConL.Add(payConLine[i]);
                }
            }

            // Receipts go in order to unpaid entries, skipping paid ones; len caps the receipts
            // used. For example, entries [paid, unpaid, unpaid] with receipts [r1, r2] give len 2:
            // k=0 is skipped, k=1 gets r1 and k=2 gets r2. Receipts beyond the unpaid entries are
            // never attached and are deleted with the file.
            int len = payConL.Count > _unfinishPayment.Count ? _unfinishPayment.Count : payConL.Count;
            int k = 0; int j = 0;
            while (j < len && k < _unfinishPayment.Count)
            {
                if (_unfinishPayment[k].hasPay)
                {
                    k++;
                }
                else
                {
                    _unfinishPayment[k].hasPay = true;
                    Hashtable tb = MiniJSON.jsonDecode(_unfinishPayment[k].json) as Hashtable;
                    // Turns the stored command into a success result carrying the receipt, the
                    // form ReportUnfinishPay replays. Hashtable.Add throws if res or receipt is
                    // already present.
                    tb.Add("res", "0");
                    tb.Add("receipt", payConL[j]);
                    _unfinishPayment[k].json = MiniJSON.jsonEncode(tb);
                    j++;
                    k++;
                }
            }
            // Deleting the receipt file after the merge stops the same receipts from being
            // attached again on the next Init.
            File.Delete(_payFile);
            UpdateUnfinishPayFile();
        }
    }

    private void UpdateUnfinishPayFile()
    {
        // && binds tighter than ||, so the list is saved for sdk "9game" on "ios" or for sdk "yyb"
        // on any platform. For any other sdk the list lives only in memory.
        if (Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios"
            || Singleton<sdkhelper>.Instance.sdk == "yyb")
        {
            // An empty list removes the file instead of writing an empty array, so InitUnfinishPay
            // later finds nothing to load.
            if (_unfinishPayment.Count==0)
            {
                if (File.Exists(_savePath))
                {
                    File.Delete(_savePath);
                }
            }
            else
            {
                ArrayList arr = new ArrayList();
                for (int i = 0; i < _unfinishPayment.Count; i++)
                {
                    Hashtable info = new Hashtable();
                    info.Add("cporderid", _unfinishPayment[i].cporderid);
                    info.Add("json", _unfinishPayment[i].json);
                    info.Add("hasPay", _unfinishPayment[i].hasPay);
                    arr.Add(info);
                }

                string json = MiniJSON.jsonEncode(arr);
                File.WriteAllText(_savePath, json);
            }
        }
    }

    /// <summary>
    /// Called before the native call starts, so for the saved sdks an order is already on disk
    /// while its payment is in progress.
    /// </summary>
    private void AddPayInfo(string cpoderid,string json)
    {
        unfinishiPayInfo info = new unfinishiPayInfo();
        info.cporderid = cpoderid;
        info.json = json;
        info.hasPay = false;
        _unfinishPayment.Add(info);
        UpdateUnfinishPayFile();
    }

    /// <summary>
    /// Only the first entry with this id is updated, and its json is replaced by the callback
    /// result. The file is rewritten even when nothing matches.
    /// </summary>
    private void changePayState(string cpoderid, Dictionary<string, string> cmd)
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].cporderid == cpoderid)
            {
                _unfinishPayment[i].hasPay = true;
                _unfinishPayment[i].json = MiniJsonExtensions.toJson(cmd);
                break;
            }
        }
        UpdateUnfinishPayFile();
    }

    /// <summary>
    /// Replays every paid entry as a callback-style dictionary with its values turned to strings.
    /// Entries are not removed here, only by RemoveUnfinishPay.
    /// </summary>
    public void ReportUnfinishPay()
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].hasPay)
            {
                Dictionary<string, string> cmd = new Dictionary<string, string>();

                Hashtable tb = MiniJSON.jsonDecode(_unfinishPayment[i].json) as Hashtable;
                foreach (DictionaryEntry entry in tb)
                {
                    cmd.Add(entry.Key.ToString(), entry.Value.ToString());
                }
                WaitPaysNotifyMgr.Instance.AddReChargeInfo(cmd);
            }
        }
    }

    private void RemoveUnfinishPay(string cporderid)
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].cporderid == cporderid)
            {
                _unfinishPayment.RemoveAt(i);
                break;
            }
        }
        UpdateUnfinishPayFile();
    }

    /// <summary>
    /// Payway from the last RechargeCallBack, or null if that result had no payway key.
    /// </summary>
    public string payway
    {
        get
        {
            return _payway;
        }
    }
    public Dictionary<string, string> arg
    {
        get
        {
            return _arg;
        }
    }

    /// <summary>
    /// Set for every request and cleared in RechargeCallBack. Only for sdk "9game" on "ios" does it
    /// block a second Recharge and open the wait window.
    /// </summary>
    bool watingCharge = false;
    /// <summary>
    /// Registers the order-id and balance-check handlers, so Client's TCP client must exist when
    /// this singleton is first built.
    /// </summary>
    public rechargehelper()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_GET_CPORDERID, GetCpOrderId);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.SDK_RECHARG_CHECKBALANCE, CheckBalanceRes);
    }
    BELROREN.RechargeInfo _getRechargeInfo = null;
    public void Recharge(BELROREN.RechargeInfo data)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")
        {
            if (watingCharge) return;
            UIManager.OpenWindow("RechargeWaiteWindow");
        }
        watingCharge = true;
        _getRechargeInfo = data;

        BELROREN.CS_PacketCPOrderIDReq cmd = new BELROREN.CS_PacketCPOrderIDReq();
        cmd.id1 = PacketID.GAME_PROTOCOL;
        cmd.id2 = PacketID2.GAME_GET_CPORDERID;
        cmd.pid = data.pid;
        cmd.amount = data.rmb;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCPOrderIDReq>(cmd);
        Debugger.Log("Send Recharge:"+data.pid);
    }

    /// <summary>
    /// A respcode other than 0 only shows respmsg as a TopUI tip.
    /// </summary>
    private void GetCpOrderId(MemoryStream ms)
    {
        BELROREN.CS_PacketCPOrderIDRes cmd = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCPOrderIDRes>(ms);
        Debugger.Log("Recv Recharge:"+cmd.pid);
        Debugger.Log("Recv Recharge Res:" + cmd.respcode);
        if (cmd.respcode == 0)
        {
            if (_getRechargeInfo == null)
            {
                return;
            }
            if (_getRechargeInfo.pid != cmd.pid)
            {
                return;
            }
            // Order matters: the command is built, recorded as unpaid and saved, and only then
            // handed to the native side with RechargeCallBack as its completion.
            string ret = SdkRechargeCmd.RechargeCmd(_getRechargeInfo, cmd.cporderid, cmd);
            AddPayInfo(cmd.cporderid, ret);
            ExcuNativeInterface.ExcuNative(ret, RechargeCallBack);
        }
        else
        {
            TopUI.Instance.ShowTip(cmd.respmsg, 0.5f);
        }
    }

    private void CheckBalanceRes(MemoryStream ms)
    {
        BELROREN.CS_PacketSdkBalanceRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketSdkBalanceRes>(ms);
        RemoveUnfinishPay(res.cpid);
    }

    /// <summary>
    /// For sdk "yyb" with a dictionary in b[0], the whole dictionary is sent as JSON in a balance
    /// check. For "9game" on "ios", b must be non-empty and b[0] must carry receipt and cpid, which
    /// are repacked with platform "apple". In every case a recharge-info request is sent
    /// afterwards.
    /// </summary>
    public void ReflashRecharge(object[] b)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "yyb"&& b.Length > 0 && b[0] is Dictionary<string, string>)
        {
            Dictionary<string, string> arg = b[0] as Dictionary<string, string>;
            string cmd = arg.toJson();
            BELROREN.CS_PacketSdkBalanceReq checkcmd = new BELROREN.CS_PacketSdkBalanceReq();
            checkcmd.id1 = PacketID.GAME_PROTOCOL;
            checkcmd.id2 = PacketID2.SDK_RECHARG_CHECKBALANCE;
            checkcmd.json = System.Text.Encoding.UTF8.GetBytes(cmd);
            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSdkBalanceReq>(checkcmd);
        }
        if (Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")
        {
            Dictionary<string, string> arg = b[0] as Dictionary<string, string>;
            Hashtable cmd = new Hashtable();
            cmd.Add("platform", "apple");
            cmd.Add("receipt", arg["receipt"]);
            cmd.Add("ysdkExtInfo", arg["cpid"]);
            string json = MiniJsonExtensions.toJson(cmd);
            BELROREN.CS_PacketSdkBalanceReq checkcmd = new BELROREN.CS_PacketSdkBalanceReq();
            checkcmd.id1 = PacketID.GAME_PROTOCOL;
            checkcmd.id2 = PacketID2.SDK_RECHARG_CHECKBALANCE;
            checkcmd.json = System.Text.Encoding.UTF8.GetBytes(json);
            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSdkBalanceReq>(checkcmd);
        }

        BELROREN.CS_PacketRechargeInfoReq msg1 = new BELROREN.CS_PacketRechargeInfoReq();
        msg1.id1 = PacketID.GAME_PROTOCOL;
        msg1.id2 = PacketID2.GAME_RECHARGE_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketRechargeInfoReq>(msg1);
    }

    /// <summary>
    /// cmd must contain res and cpid. A res other than "0" drops the order, while "0" marks it paid
    /// and stores cmd as its json.
    /// </summary>
    void RechargeCallBack(Dictionary<string, string> cmd)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")
        {
            UIManager.CloseWindow("RechargeWaiteWindow", true);
        }
        watingCharge = false;
        Debugger.Log("RechargeCallBack:" + cmd["res"]);
        string cpid = cmd["cpid"];
        if (cmd["res"] != "0")
        {
            RemoveUnfinishPay(cpid);
        }
        else
        {
            changePayState(cpid, cmd);

        }
        // _arg and _payway are set before AddReChargeInfo because that method reads payway when it
        // reports a failure.
        _arg = cmd;
        string pw;
        if (cmd.TryGetValue("payway", out pw))
        {
            _payway = pw;
        }
        else
        {
            _payway = null;
        }
        WaitPaysNotifyMgr.Instance.AddReChargeInfo(cmd);
    }
}
