using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// The love letters the player has received and not answered (the couple page's letter button opens it with
/// LoversTreeMgr.coufessInfo): each row the sender and the letter; a row tapped opens that letter to answer.
/// </summary>
public class MyRecvLoveLetter : UIWindow
{
    private List<ConfessInfo> _letters;
    private TableUISet _lineUI;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _letters = pars[0] as List<ConfessInfo>;
        _lineUI = new TableUISet(GetChild("Mask/Background/Grid"), setItemInfo);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick, onCloseClick);
        _lineUI.setData(_letters.Count);
    }

    void setItemInfo(int slot, GameObject go)
    {
        ConfessInfo letter = _letters[slot];
        Helper.GetElement<UILabel>(go, "LabelName").text = letter.sourcenick;
        Helper.GetElement<UILabel>(go, "LabelContent").text = letter.content;
        UIEventListener.Get(go).onClick = a =>
        {
            UIManager.CloseWindow(_configData.winName);
            UIManager.OpenWindow("RecvConfessionWindow", new object[] { letter.sourcesn, letter.sourcenick, letter.content, letter.type });
        };
    }

    private void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
