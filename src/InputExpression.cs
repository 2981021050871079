/*
 * Builds a scrollable panel of emoticon buttons from the symbols of a label's FontSymbols. Each
 * symbol becomes a copy of a template button showing its sprite. Clicking one passes the symbol's
 * sequence to the MethodCallback2 given as the first open parameter. Clicking the surrounding
 * container closes the window.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class InputExpression : UIWindow
{
    private UISprite bgSprite;
    private GameObject button;
    private MyUILabel label;
    private GameObject anchor;

    public MethodCallback2 inputcallback;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        if(pars.Length > 0)
            inputcallback = pars[0] as MethodCallback2;

        GetChildComponent<UIButton>("Container").onClick.Add(new EventDelegate(ArroundClick));
        bgSprite = GetChildComponent<UISprite>("Container/center/SpriteBg");
        anchor = GetChild("Container/center/SpriteBg/Scroll View/Anchor");
        button = GetChild("Container/center/SpriteBg/Scroll View/Anchor/Button");
        label = GetChildComponent<MyUILabel>("Container/center/SpriteBg/Label");

        label.gameObject.SetActive(false);

        FontSymbols symbol = label.symbols;
        List<BMSymbol> symbols = symbol.symbols;

        int allWidh = 0;
        int allhight = 0;

        foreach(BMSymbol _symbol in symbols)
        {
            // Sprite name is cut at the first underscore, so "smile_01" becomes "smile". A leading
            // underscore (idx 0) keeps the full name.
            int idx = _symbol.spriteName.IndexOf("_");
            string spriteName = _symbol.spriteName;

            if(idx > 0)
                spriteName = _symbol.spriteName.Substring(0, _symbol.spriteName.IndexOf("_"));

            // Symbols with no matching sprite in the template's atlas are logged and get no
            // button.
            if (button.transform.Find("Sprite").GetComponent<UISprite>().atlas.GetSprite(spriteName) == null) 
            {
                Debugger.Log(spriteName + " not find");
                continue;
            }

            // 复制按钮
            GameObject bt = GameObject.Instantiate(button);
            bt.transform.parent = anchor.gameObject.transform;
            bt.transform.localScale = button.transform.localScale;

            // SetPosition
            UIWidget wigit = bt.GetComponent<UIWidget>();
            // Buttons are laid out left to right from the anchor, centered on the cursor. After
            // each button, the row wraps if one more button of the same width would pass the
            // background width. With width 60 and background 200, x is 30, 90, 150, then the
            // cursor is at 180 and 240 > 200, so the next row starts.
            bt.transform.localPosition = new Vector3(allWidh+wigit.width/2, allhight-wigit.height/2);
            allWidh = allWidh + wigit.width;

            if(allWidh + wigit.width > bgSprite.width)
            {
                allWidh = 0;
                allhight = allhight - wigit.height;
            }

            // SetClickInfo
            UISprite sprite = bt.transform.Find("Sprite").GetComponent<UISprite>();
            sprite.spriteName = spriteName;
            sprite.MakePixelPerfect();

            UIButton btn = bt.GetComponent<UIButton>();
            // Each button gets its own BtnInfo holding its sequence, so every click delivers that
            // button's text.
            BtnInfo info = new BtnInfo(this);
            info.content = _symbol.sequence;
            btn.onClick.Add(new EventDelegate(info.Click));
        }

        // The template is hidden only after all copies are made, so the copies remain active.
        button.SetActive(false);

        UIScrollView sc = GetChildComponent<UIScrollView>("Container/center/SpriteBg/Scroll View");
        // Resets the scroll view after the buttons are added, so the content starts at its origin.
        sc.ResetPosition();
    }

    private void ExpressionClick(string _sequence)
    {
        Debugger.Log(_sequence);
    }

    private void ArroundClick()
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    /// <summary>
    /// Click target for one emoticon button. It reads the window's callback at click time, so the
    /// callback given when the window opens is the one used.
    /// </summary>
    class BtnInfo
    {
        InputExpression ex;
        public string content;

        public BtnInfo(InputExpression _ex)
        {
            ex = _ex;
        }

        public void Click()
        {
            // Without a callback, a click does nothing.
            if(ex.inputcallback != null)
                ex.inputcallback(content);
        }
    }

}
