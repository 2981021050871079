/*
 * Shows a title and a scrolling body of text passed in by the window that opens it.
 */
using UnityEngine;

public class GuildBattleRuleWindow : UIWindow {

    private UILabel _title;
    private UILabel _content;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _title = GetChildComponent<UILabel>("mask/bg1/Label_kafei");
        _content = GetChildComponent <UILabel>("mask/Scroll View/content");

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

        // pars must hold two strings. A non-string value leaves the label null.
        _title.text = pars [0] as string;
        _content.text = pars [1] as string;
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
