using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The popup menu (opened by name): pars are where it was tapped, the MenuButton list and, optionally,
/// the parameter each entry's click is given (a player's number). A row a button, named btn_1, btn_2 ...,
/// its Label the entry's text; a click closes the menu and runs the entry.
/// </summary>
public class PopupMenuWindow : UIWindow
{
    List<GameObject> rows = new List<GameObject>();

    protected override void OnOpen(params object[] pars)
    {
        List<MenuButton> buttons = pars[1] as List<MenuButton>;
        object param = pars.Length > 2 ? pars[2] : null;
        GameObject rowGO = GetChild("Mask/Board/Grid/btn");
        rowGO.SetActive(false);
        UIGrid grid = GetChildComponent<UIGrid>("Mask/Board/Grid");
        foreach (GameObject row in rows)
        {
            GameObject.DestroyImmediate(row);
        }
        rows.Clear();
        for (int i = 0; i < buttons.Count; i++)
        {
            MenuButton entry = buttons[i];
            GameObject go = PrefabManager.Instantiate(rowGO, grid.transform);
            go.name = "btn_" + (i + 1);
            go.SetActive(true);
            Helper.GetElement<UILabel>(go, "Label").text = entry.text;
            UIEventListener.Get(go).onClick = (g) =>
            {
                UIManager.CloseWindow("PopupMenuWindow");
                entry.onClick(param);
            };
            rows.Add(go);
        }
        grid.repositionNow = true;
        UIEventListener.Get(GetChild("Mask/Background")).onClick = (g) => UIManager.CloseWindow("PopupMenuWindow");
    }
}
