/// <summary>
/// The first-pay offer the charge buttons open while the role has never paid (Pay once it has): the recharge window
/// on its recharge panel, whose items not yet recharged show their first top-up's bonus.
/// </summary>
public class FirstPaySurprise : RechargeWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(1);
    }
}
