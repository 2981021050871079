/*
 * Shows a titled list of numbered tip lines built from one '|'-separated string. OnOpen picks the
 * string and title from the argument count, splits the string into msg and calls UpdateUI.
 * UpdateUI finds the widgets, clears rows left by an earlier opening and clones the hidden labItem
 * template once per line. The OK button closes the window under its configured name.
 */
using UnityEngine;
using BELROREN;
using System;
using XLua;

public class ConstellationTipWindow : UIWindow
{
    private GameObject btnOk;
    private GameObject labTipGo;
    private UILabel labTitle;

    /// <summary>
    /// Tip text after splitting on '|'; "a|b|c" gives three rows numbered 1 to 3.
    /// </summary>
    private string[] msg;

    private string _title;
    private bool showTip;

    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdateUI;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickOk;
    public ConstellationTipWindow()
    { if (_c__Hitfix0_ctor != null) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); } }
    protected override void OnOpen(params object[] pars)
    { if (__Hitfix0_OnOpen != null) { __Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars); return; }
        // The argument count picks the slot holding the text: one argument uses slot 0, two use
        // slot 1 and also show the extra tip label, three use slot 2 with title 9350. Any other
        // count leaves str empty, and splitting an empty string still yields one empty entry, so a
        // single blank row numbered 1 appears.
        string str = string.Empty;
        if (pars.Length == 1)
        {
            str = pars[0] as string;
            _title = Helper.GetLanguage(2660);
        }
        else if (pars.Length == 2)
        {
            str = pars[1] as string;
            showTip = true;
            _title = Helper.GetLanguage(2660);
        }
        else if (pars.Length == 3)
        {
            str = pars[2] as string;
            _title = Helper.GetLanguage(9350);
        }
        msg = str.Split('|');
        UpdateUI();
    }

    void UpdateUI()
    { if (__Hitfix0_UpdateUI != null) { __Hitfix0_UpdateUI(__Hitfix_xluaStateTable); return; }
        btnOk = GetChild("Mask/Background/OKOne");
        labTipGo = Helper.GetGo(_root, "Mask/Background/Board/Scroll View/Label");
        labTitle = Helper.GetElement<UILabel>(_root, "Mask/Background/Others/LabelTitle");
        labTitle.text = _title;
        if (showTip)
        {
            labTipGo.SetActive(true);
        }
        else
        {
            labTipGo.SetActive(false);
        }
        btnOk.SetActive(true);

        // Assigning onClick instead of adding to it keeps a single handler even though UpdateUI
        // runs on every opening.
        UIEventListener.Get(btnOk).onClick = OnClickOk;

        UIGrid grid = Helper.GetElement<UIGrid>(_root, "Mask/Background/Board/Scroll View/Grid");
        GameObject txtItem = Helper.GetGo(_root, "Mask/Background/Board/Scroll View/Grid/labItem");
        // Rows from an earlier OnOpen are removed, keeping only the template, before cloning
        // again. Numbers start at 1.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = grid.transform.GetChild(i);
            if (child.gameObject == txtItem)
            {
                continue;
            }
            // Destroy only takes effect at the end of the frame, so detaching first keeps the old
            // rows out of the Reposition call below.
            child.SetParent(null);
            UnityEngine.Object.Destroy(child.gameObject);
        }
        for (int i = 0; i < msg.Length; i++)
        {
            GameObject go = PrefabManager.Instantiate(txtItem, grid.transform);
            go.SetActive(true);
            UILabel numTxt = Helper.GetElement<UILabel>(go, "numSpr/Label");
            UILabel msgTxt = Helper.GetElement<UILabel>(go, "Label");
            numTxt.text = (i + 1).ToString();
            msgTxt.text = msg[i];
        }
        grid.Reposition();
    }

    void OnClickOk(GameObject go)
    { if (__Hitfix0_OnClickOk != null) { __Hitfix0_OnClickOk(__Hitfix_xluaStateTable, go); return; }
        UIManager.CloseWindow(_configData.winName);
    }
}
