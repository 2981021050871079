using System.Collections.Generic;

namespace BELROREN
{
    /// <summary>
    /// A payment the SDK reported as made, waiting for the server to report its money; when an
    /// amount equal to it arrives it is counted as a successful charge.
    /// </summary>
    class WaitPaysNotify
    {
        public int rmb;
        private Dictionary<string, string> _cmd;

        public WaitPaysNotify(Dictionary<string, string> cmd)
        {
            _cmd = cmd;
            // Needs "itemrmb" to be an integer string, or int.Parse throws.
            rmb = int.Parse(cmd["itemrmb"]);
        }

        public bool IsPaymentReach(int num)
        {
            if (num != rmb)
            {
                return false;
            }
            AliCollection.chargeOk(rmb, rechargehelper.Instance.payway);
            return true;
        }
    }
}
