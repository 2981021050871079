/*
 * Matches successful recharge results against amounts reported as arrived, and passes matched or
 * leftover amounts on to AliCollection. AddReChargeInfo queues a WaitPaysNotify for each result
 * whose res is "0" and reports failures at once. NewReChargeReach uses each arrived amount to
 * consume queued entries. AppReset runs on the reset message, reports any unmatched amount and
 * empties the queue.
 */
using System.Collections.Generic;
using UnityEngine;
namespace BELROREN
{
    class WaitPaysNotifyMgr : Singleton<WaitPaysNotifyMgr>
    {
        int _totalrmb = 0;
        List<WaitPaysNotify> _WaitPaysNotifys = new List<WaitPaysNotify>();
        public WaitPaysNotifyMgr()
        {
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(AppReset));
        }

        public void AddReChargeInfo(Dictionary<string, string> cmd)
        {
            if (!cmd.ContainsKey("res"))
            {
                return;
            }
            Debugger.Log("AddReChargeInfo res:" + cmd["res"]);
            if (cmd["res"] != "0")
            {
                string result;
                if (cmd.TryGetValue("result", out result))
                {
                    Debugger.Log(result);
                    AliCollection.chargeFailed(int.Parse(cmd["itemrmb"]), result, rechargehelper.Instance.payway);
                }
                else
                {
                    AliCollection.chargeFailed(int.Parse(cmd["itemrmb"]), string.Empty, rechargehelper.Instance.payway);
                }

                return;
            }
            _WaitPaysNotifys.Add(new WaitPaysNotify(cmd));
        }

        public void NewReChargeReach(int num)
        {
            Debugger.Log("NewReChargeReach num:" + num);
            // With nothing queued, the amount is reported straight away and never enters
            // _totalrmb.
            if (_WaitPaysNotifys.Count == 0)
            {
                AliCollection.chargeOk(num, rechargehelper.Instance.payway);
                return;
            }
            // In the first pass, the first entry whose IsPaymentReach accepts the exact amount is
            // removed. Returning right after Remove stops the enumeration from continuing over the
            // changed list.
            foreach (var item in _WaitPaysNotifys)
            {
                if (item.IsPaymentReach(num))
                {
                    _WaitPaysNotifys.Remove(item);
                    return;
                }
            }

            // Otherwise the amount is pooled and spent greedily. For example, entries of 6 and 30
            // with 36 pooled take 6, leaving 30. The scan restarts after the removal, then takes
            // 30, leaving 0.
            _totalrmb += num;
            while (_totalrmb > 0)
            {
                bool success = false;
                foreach (var item in _WaitPaysNotifys)
                {
                    if (_totalrmb >= item.rmb)
                    {
                        success = true;
                        _totalrmb -= item.rmb;
                        if (item.IsPaymentReach(item.rmb))
                        {
                            _WaitPaysNotifys.Remove(item);
                            break;
                        }
                    }
                }
                if (!success)
                {
                    break;
                }
            }
            // A remainder is reported only once the queue is empty; otherwise it waits for a later
            // arrival or for AppReset.
            if (_totalrmb > 0 && _WaitPaysNotifys.Count == 0)
            {
                AliCollection.chargeOk(_totalrmb, rechargehelper.Instance.payway);
                _totalrmb = 0;
            }
        }

        void AppReset(object[] a)
        {
            if (_totalrmb > 0)
            {
                AliCollection.chargeOk(_totalrmb, rechargehelper.Instance.payway);
            }
            _totalrmb = 0;
            _WaitPaysNotifys.Clear();
        }
    }
}
