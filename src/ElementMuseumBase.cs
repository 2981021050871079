/*
 * A reusable TableView row that holds no data of its own. setObject looks up each child widget
 * once and routes every click to the museum window, together with this row and its slot. reset
 * hides all the optional widgets, and update asks the window's UpdateCell to fill the row for its
 * current slot. What the row shows is therefore decided by that window method, which has to
 * re-enable the parts it needs after reset.
 */
using UnityEngine;

/// <summary>
/// A row of the museum's media lists. The museum window passes itself as extParam[0]: it fills
/// the row (UpdateCell) and handles the row's clicks.
/// </summary>
public class ElementMuseumBase : TableView.ElementBase
{
    public UILabel rankLabel;
    public UISprite rankbgSprite1;
    public UISprite rankbgSprite2;
    public UISprite rankbgSprite3;
    public UILabel titleLabel;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel HotNumLabel;
    public UILabel statelongLabel;
    public UILabel statenearLabel;
    public UISprite hotSprite;
    public UISprite genderSprite;
    public UISprite typedanceSprite;
    public UISprite typektvSprite;
    public UISprite typejingdianSprite;
    public UISprite typejingyueSprite;
    public UISprite typepaopaoSprite;
    public UISprite typetaiguSprite;
    public UITexture headiconTexture;
    public UIProgressBar bar;
    public UIButton playButton;
    public UIButton shareButton;
    public UIButton upButton;
    public UIButton downButton;
    public UIButton delButton;

    /// <summary>
    /// Reads extParam on every use rather than storing it. If extParam[0] is not a MuseumWindow,
    /// the as cast gives null and the first click or update throws.
    /// </summary>
    private MuseumWindow Window
    {
        get { return extParam[0] as MuseumWindow; }
    }

    public override void setObject(GameObject _o)
    {
        base.setObject(_o);
        // Each lookup follows a child path under the row root, so these names must match the row
        // prefab's hierarchy.
        rankLabel = Helper.GetElement<UILabel>(root, "rank");
        rankbgSprite1 = Helper.GetElement<UISprite>(root, "rankbg1");
        rankbgSprite2 = Helper.GetElement<UISprite>(root, "rankbg2");
        rankbgSprite3 = Helper.GetElement<UISprite>(root, "rankbg3");
        titleLabel = Helper.GetElement<UILabel>(root, "title");
        nameLabel = Helper.GetElement<UILabel>(root, "name");
        levelLabel = Helper.GetElement<UILabel>(root, "level");
        HotNumLabel = Helper.GetElement<UILabel>(root, "hotnum");
        statelongLabel = Helper.GetElement<UILabel>(root, "statelong");
        statenearLabel = Helper.GetElement<UILabel>(root, "statenear");
        hotSprite = Helper.GetElement<UISprite>(root, "hot");
        genderSprite = Helper.GetElement<UISprite>(root, "gender");
        typedanceSprite = Helper.GetElement<UISprite>(root, "type/dance");
        typektvSprite = Helper.GetElement<UISprite>(root, "type/ktv");
        typejingdianSprite = Helper.GetElement<UISprite>(root, "type/jingdian");
        typejingyueSprite = Helper.GetElement<UISprite>(root, "type/jingyue");
        typepaopaoSprite = Helper.GetElement<UISprite>(root, "type/paopao");
        typetaiguSprite = Helper.GetElement<UISprite>(root, "type/taigu");
        headiconTexture = Helper.GetElement<UITexture>(root, "headicon");
        bar = Helper.GetElement<UIProgressBar>(root, "bar");
        playButton = Helper.GetElement<UIButton>(root, "play");
        shareButton = Helper.GetElement<UIButton>(root, "share");
        upButton = Helper.GetElement<UIButton>(root, "up");
        downButton = Helper.GetElement<UIButton>(root, "down");
        delButton = Helper.GetElement<UIButton>(root, "del");
        // The handlers read slot when the click happens, not when they are set, so a reused row
        // reports the slot it shows now. A tap on the row background goes to OnBgClick, and each
        // button goes to its own window method.
        UIEventListener.Get(root).onClick = go => Window.OnBgClick(this, slot);
        UIEventListener.Get(playButton.gameObject).onClick = go => Window.OnPlayClick(this, slot);
        UIEventListener.Get(shareButton.gameObject).onClick = go => Window.OnShareClick(this, slot);
        UIEventListener.Get(upButton.gameObject).onClick = go => Window.OnUpClick(this, slot);
        UIEventListener.Get(downButton.gameObject).onClick = go => Window.OnDownClick(this, slot);
        UIEventListener.Get(delButton.gameObject).onClick = go => Window.OnCloseClick(this, slot);
    }

    /// <summary>
    /// Hides every optional part; UpdateCell shows what the row's media needs.
    /// </summary>
    public override void reset()
    {
        base.reset();
        // Every component in this array must have been found in setObject, or this loop throws on
        // the null. rankLabel, titleLabel, nameLabel, levelLabel, HotNumLabel and headiconTexture
        // are not in the list, so they stay visible on every row.
        foreach (Component c in new Component[] { rankbgSprite1, rankbgSprite2, rankbgSprite3, hotSprite, genderSprite,
            typedanceSprite, typektvSprite, typejingdianSprite, typejingyueSprite, typepaopaoSprite, typetaiguSprite,
            statelongLabel, statenearLabel, bar, playButton, shareButton, upButton, downButton, delButton })
        {
            c.gameObject.SetActive(false);
        }
    }

    public override void update()
    {
        // The row passes itself and its slot, so the window can read the slot's data and set these
        // widgets.
        Window.UpdateCell(this, slot);
    }
}
