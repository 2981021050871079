/// <summary>
/// The "Vip" window the hall's VIP button opens: the recharge window on its VIP panel (the role's VIP level and the
/// level table), as Helper opens RechargeWindow for the VIP trace.
/// </summary>
public class Vip : RechargeWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(0);
    }
}
