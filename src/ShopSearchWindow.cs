using BELROREN;

/// <summary>
/// The shop page's search (ShopNormal's search button): opened with the page's callback and its filters (money
/// type, order, tag, text), it shows them, and its OK hands back the text typed, then the money, order and tag
/// chosen (each the index of its toggle: money 0 all, 1 diamonds, 2 gold; order 0 the shop's, 1 price up, 2 down;
/// tag 0 all, else the SaleStatus) and closes.
/// </summary>
public class ShopSearchWindow : UIWindow
{
    private MethodCallback3 _callback;
    private UIInput _input;
    private UIToggle[] _money;
    private UIToggle[] _order;
    private UIToggle[] _tag;

    protected override void OnInit()
    {
        base.OnInit();
        _input = GetChildComponent<UIInput>("Mask/Board/Input");
        _money = Toggles("Money", 3);
        _order = Toggles("Order", 3);
        _tag = Toggles("Tag", 5);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/BtnOk").onClick, OnOk);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/BtnClose").onClick, () => UIManager.CloseWindow("ShopSearchWindow"));
    }

    private UIToggle[] Toggles(string row, int count)
    {
        UIToggle[] toggles = new UIToggle[count];
        for (int i = 0; i < count; i++)
        {
            toggles[i] = GetChildComponent<UIToggle>("Mask/Board/" + row + "/" + i);
        }
        return toggles;
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _callback = (MethodCallback3)pars[0];
        _money[(int)pars[1]].value = true;
        _order[(int)pars[2]].value = true;
        _tag[(int)pars[3]].value = true;
        _input.value = (string)pars[4];
    }

    private static int Chosen(UIToggle[] toggles)
    {
        return System.Math.Max(0, System.Array.FindIndex(toggles, t => t.value));
    }

    private void OnOk()
    {
        MethodCallback3 callback = _callback;
        UIManager.CloseWindow("ShopSearchWindow");
        callback(_input.value, Chosen(_money), Chosen(_order), Chosen(_tag));
    }
}
