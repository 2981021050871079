/// <summary>
/// The item tip opened by name as "ItemTip" with (whether it can be used, the Item, the use callback): the
/// ItemTipCenter pop-up over the item's name and tip, its Use button running the callback.
/// </summary>
public class ItemTip : ItemTipCenter
{
    protected override void OnOpen(params object[] pars)
    {
        Item item = (Item)pars[1];
        base.OnOpen(item.Name, item.Tip, pars[0], pars[2]);
    }
}
