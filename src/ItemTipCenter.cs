/*
 * Shows a popup with a name and tip text, offering either a single OK button or a Use and Cancel
 * pair depending on a flag. OnOpen reads the parameters in order name, tips, flag, callback, then
 * InitElement fills the labels and wires the clicks. Only Use invokes the callback; OK, Cancel and
 * a click on the Tip root all just close the window.
 */
using UnityEngine;
using BELROREN;

public class ItemTipCenter : UIWindow
{
    string _itemName;
    string _itemTips;
    bool _isCanUse;

    UILabel _labItemName;
    UILabel _labItemTips;

    GameObject _btnOk;
    GameObject _btnUse;
    GameObject _btnCancel;
    GameObject _btnRoot;

    MethodCallback1 _callback;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        _itemName = pars[0] as string;
        _itemTips = pars[1] as string;
        // The cast unboxes, so the third parameter must be a bool.
        _isCanUse = (bool)pars[2];
        _callback = pars[3] as MethodCallback1;

        InitElement();

        base.OnOpen(pars);
    }

    void InitElement()
    {
        _labItemName = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabName");
        _labItemTips = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabTips");

        _btnOk = Helper.GetGo(_root, "Tip/Sprite/BtnOk");
        _btnUse = Helper.GetGo(_root, "Tip/Sprite/BtnUse");
        _btnCancel = Helper.GetGo(_root, "Tip/Sprite/BtnCancel");
        _btnRoot = Helper.GetGo(_root, "Tip");

        _labItemName.text = _itemName;
        _labItemTips.text = _itemTips.Replace("\\n", "\n"); ;

        // The flag shows exactly one set: OK alone when not usable, Use and Cancel when usable.
        _btnOk.SetActive(!_isCanUse);
        _btnUse.SetActive(_isCanUse);
        _btnCancel.SetActive(_isCanUse);

        // Assigning with = replaces any previous handler, so reopening the window does not stack
        // duplicate handlers.
        UIEventListener.Get(_btnOk).onClick = OnClickOk;
        UIEventListener.Get(_btnUse).onClick = OnClickUse;
        UIEventListener.Get(_btnCancel).onClick = OnClickCancel;

        UIEventListener.Get(_btnRoot).onClick = OnClickCancel;
    }

    void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void OnClickUse(GameObject go)
    {
        if (_callback != null)
            _callback();
        UIManager.CloseWindow(ConfigData.winName);

    }

    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
