/*
 * A TableView row for one player. setObject caches the child widgets and sends clicks to the
 * select callback in extParam[1]. update clears the highlight and calls the fill callback in
 * extParam[0] with this row and its slot; that callback uses one of the SetInfo overloads. Both
 * overloads feed Show and then load the head icon into the row's texture.
 */
using System;
using BELROREN;
using UnityEngine;

/// <summary>
/// A row of the hall's player list (players online in the hall, or friends online). The list
/// passes the filler of a row as extParam[0] and the select handler as extParam[1].
/// </summary>
public class HallPlayerItem : TableView.ElementBase
{
    public delegate void OnSelectPlayerItem(HallPlayerItem item);

    private UILabel _name;
    private UILabel _level;
    private UISprite _vip;
    private UITexture _icon;
    private GameObject _select;

    public override void setObject(GameObject _o)
    {
        base.setObject(_o);
        _name = Helper.GetElement<UILabel>(root, "name");
        _level = Helper.GetElement<UILabel>(root, "level");
        _vip = Helper.GetElement<UISprite>(root, "vip");
        _icon = Helper.GetElement<UITexture>(root, "icon");
        _select = Helper.GetGo(root, "select");
        // If extParam[1] is not an OnSelectPlayerItem, the as cast gives null and the click
        // throws.
        UIEventListener.Get(root).onClick = go => (extParam[1] as OnSelectPlayerItem)(this);
    }

    public override void update()
    {
        // Clears the highlight first because rows are reused; the fill callback can set it again.
        SetSelect(false);
        (extParam[0] as Action<HallPlayerItem, int>)(this, slot);
    }

    public void SetInfo(UserListInfo info)
    {
        Show(info.usersn, info.nick, info.level, info.viplevel);
        RoleData.GetHeadIcon(info.usersn, _icon, info.icon, info.head_url, info.head_md5);
    }

    public void SetInfo(FriendInfo info)
    {
        Show(info.usersn, info.name, info.level, info.viplevel);
        RoleData.GetHeadIcon(info.usersn, _icon, info.headicon, info.headiconurl, info.md5);
    }

    void Show(int usersn, string name, int level, int viplevel)
    {
        _name.text = name;
        _level.text = string.Format("Lv.{0}", level);
        // Example: viplevel 3 shows the sprite "VIP3". At 0 or below the badge is hidden, though
        // its sprite name is still set.
        _vip.spriteName = string.Format("VIP{0}", viplevel);
        _vip.gameObject.SetActive(viplevel > 0);
    }

    public void SetSelect(bool select)
    {
        _select.SetActive(select);
    }
}
