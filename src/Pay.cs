/// <summary>
/// The "Pay" window the charge buttons open once the role has paid before: the recharge window on its recharge panel,
/// as Riches opens RechargeWindow with 1 in the same case.
/// </summary>
public class Pay : RechargeWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(1);
    }
}
