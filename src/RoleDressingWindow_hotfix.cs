/*
 * Shows a try-on screen for an item on the extra role that RoleManager shows. On open, it closes
 * the role board if that was showing and reopens it with an extra argument. It then dresses the
 * role in the item and raises the role camera's depth. If the item has a group, it builds one
 * clickable entry per group item, and a click dresses that item. Dressing toggles: picking a
 * clothing item that is already worn swaps in a replacement part. The back button restores the
 * camera and the previous board, and OnClose destroys the entries.
 */
using System.Collections.Generic;
using XLua;
using UnityEngine;


[Hotfix]
public class RoleDressingWindow : UIWindow
{
    private UIButton back;
    Camera cam;
    /// <summary>
    /// Records whether the board was open before this window, so the back button knows whether to
    /// reopen it.
    /// </summary>
    bool RoleBoardHasOpen;
    GameObject itemGO;
    /// <summary>
    /// Maps each entry's button to its entry, because the click handler gets no argument and finds
    /// its entry through UIButton.current.
    /// </summary>
    Dictionary<UIButton, RoleDressingItem> itemDict = new Dictionary<UIButton, RoleDressingItem>();
    Role role;

    protected override void OnOpen(params object[] pars)
    {
        back = this.GetChildComponent<UIButton>("Mask/TopLeft/Return");
        EventDelegate.Add(back.onClick, onBtnBackClicked);
        Item item = pars[0] as Item;

        RoleBoardHasOpen = false;
        RoleBoardWindow roleBoardWindow = BELROREN.UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) as RoleBoardWindow;
        if (roleBoardWindow != null && roleBoardWindow.IsOpen())
        {
            RoleBoardHasOpen = true;
            BELROREN.UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
        }

        BELROREN.UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), new object[] { RoleManager.Instance.SelfData, 2 });

        // Must be set before dressing, which uses role for pet, type 15 and type 13 items.
        role = RoleManager.Instance.Extra;
        dressing(item);

        cam = GameObject.Find("RoleCamera/Camera").GetComponent<Camera>();
        // Only onBtnBackClicked lowers this again, to 3. OnClose leaves the depth unchanged.
        cam.depth = 6;

        if (item.Group > 0)
        {
            List<Item> items = ItemDataManager.Instance.GetGroupItems(item.Group);
            itemGO = GetChild("Mask/Right/Item");
            Transform itemTrans = itemGO.transform;
            // Copies of the template are stacked 145 below it, one below another; the template
            // itself stays unused.
            for (int i = 0; i < items.Count; i++)
            {
                GameObject itemTmpGO = PrefabManager.Instantiate(itemGO, itemTrans.parent);
                itemTmpGO.name = "item_" + i;
                itemTmpGO.SetActive(true);
                itemTmpGO.transform.localPosition = new Vector3(itemTrans.localPosition.x, itemTrans.localPosition.y - 145f * i, itemTrans.localPosition.z);

                RoleDressingItem transItem = new RoleDressingItem(itemTmpGO);
                itemDict.Add(transItem.btn, transItem);
                EventDelegate.Add(transItem.btn.onClick, onGroupItemClicked);

                transItem.SetData(items[i]);

                // The corner mark flags an entry whose ID is the one the extra role currently
                // wears at that item's site.
                if (RoleManager.Instance.Extra.Data.Avatar[items[i].Site] == items[i].ID)
                {
                    transItem.setCorner(true);
                }
                else
                {
                    transItem.setCorner(false);
                }
            }
        }    
    }

    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);       
        // The entries are destroyed and the map is cleared, so a later OnOpen starts from an empty
        // dictionary.
        foreach (RoleDressingItem dressingItem in itemDict.Values)
        {
            GameObject.Destroy(dressingItem.gameObject);
        }
        itemDict.Clear();
    }


    private void onBtnBackClicked()
    {
        cam.depth = 3;
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);

        if (RoleBoardHasOpen)
        {
            // If the lottery window is open, the board is reopened with a fresh RoleData built
            // from the player's gender and default avatar. Otherwise it uses the player's own
            // data.
            LotteryWindow lotteryWindow = BELROREN.UIManager.GetWindow(UINames.LotteryWindow.ToString()) as LotteryWindow;
            if (lotteryWindow != null && lotteryWindow.IsOpen())
            {
                RoleData roleData = RoleData.Create(RoleManager.Instance.SelfData.Gender, RoleManager.Instance.SelfData.DefaultAvatar);
                BELROREN.UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), new object[] { roleData });
            }
            else
            {
                BELROREN.UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), new object[] { RoleManager.Instance.SelfData });
            }
            // 下发扭蛋试装消息
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryTryOn, MsgAction.MA_TryOnLottery, null);
            // Sends true as the single argument.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, new object[] { true });
        }
    }

    private void onGroupItemClicked()
    {
        RoleDressingItem tmpItem;
        // The result of TryGetValue is not checked, so the button must be one of the registered
        // entries.
        itemDict.TryGetValue(UIButton.current, out tmpItem);
        dressing(tmpItem.Data, tmpItem);
    }

    void dressing(Item item, RoleDressingItem roleDressingItem = null)
    {
        if (item.Type == 0)
        {
            // Captured before any change, so it can be compared with CanFly() after ChangePart to
            // detect a gain or loss of flight.
            bool isFly = RoleManager.Instance.Extra.Data.CanFly();
            bool isCurrentTheme = RoleManager.Instance.Extra.Data.Avatar[item.Site] == item.ID;
            if (isCurrentTheme)
            {
                Gender gender = RoleManager.Instance.Extra.Data.Gender;
                bool isSelf = gender == RoleManager.Instance.SelfData.Gender;

                int site = ItemDataManager.Instance.GetItem(item.ID).Site;
                // The replacement is the player's own part when the genders match, falling back to
                // the default avatar if that part is 0. Otherwise it is the default item for that
                // gender.
                int itemId = isSelf ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(gender)[site];
                itemId = itemId == 0 && isSelf ? RoleManager.Instance.SelfData.DefaultAvatar[site] : itemId;
                if (itemId != item.ID) //如果脱的是自己已经拥有的衣服，则换上默认衣服
                {
                    // Example: taking off a site 0 item whose replacement is 0 puts on part 2
                    // instead. Part 3 is also re-applied when it is non-zero. Taking off site 2 or
                    // 3 with an empty replacement falls back to part 0.
                    if (site == 0 && itemId == 0)
                    {
                        site = 2;
                        itemId = isSelf ? RoleManager.Instance.SelfData.Avatar[2] : RoleManager.Instance.GetDefaultItems(gender)[2];
                        int itemId3 = isSelf ? RoleManager.Instance.SelfData.Avatar[3] : RoleManager.Instance.GetDefaultItems(gender)[3];
                        if (itemId3 != 0)
                        {
                            RoleManager.Instance.Extra.ChangePart(3, itemId3);
                        }
                    }
                    else if (site == 2 || site == 3)
                    {
                        if (itemId == 0)
                        {
                            site = 0;
                            itemId = isSelf ? RoleManager.Instance.SelfData.Avatar[0] : RoleManager.Instance.GetDefaultItems(gender)[0];
                        }
                    }
                    RoleManager.Instance.Extra.ChangePart(site, itemId);
                }
                // The mark is cleared even when the replacement equals the item and nothing was
                // changed.
                if (roleDressingItem != null)
                {
                    roleDressingItem.setCorner(false);
                }
            }
            else
            {

                int wingId = RoleManager.Instance.Extra.Data.GetAvatar(IndependentPart.Wing);
                // The try-on animation is chosen by site only when neither the current look nor
                // the item can fly.
                if (!isFly && !item.CanFly)
                {
                    if (item.Site < 7)
                    {
                        RolePart itemType = (RolePart)item.Site;
                        if (itemType == RolePart.Coat || itemType == RolePart.Dress)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1f);

                        }
                        else if (itemType == RolePart.Pant || itemType == RolePart.Shoes)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1f);
                        }
                        else if (itemType == RolePart.Hair || itemType == RolePart.Face)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1f);
                        }
                    }
                    else if (item.Site == (int)PetPart.Wing && item.CanFly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1f);
                    }
                    else if (item.Site == (int)IndependentPart.Hat)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1f);
                    }
                    else
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji010", true, 0, 1f);
                    }
                }
                // The part is changed only after the animation call. The idle animation below then
                // takes priority in this order: mount, then baozuo, then gaining flight, then
                // losing flight.
                RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);

                if (RoleManager.Instance.Extra.Mount)
                {
                    BELROREN.MountAnimations config = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                    RoleManager.Instance.Extra.PlayAnimation(config.AnimationIdle, true, 0, 1.0f);
                    RoleManager.Instance.Extra.Mount.PlayAnimation(config.MountAnimationIdle, true, 0, 1.0f);

                    // The player's own role, looked up by UID, mirrors the same idle animations
                    // whenever it exists.
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(config.AnimationIdle, true, 0, 1.0f);
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(config.MountAnimationIdle, true, 0, 1.0f);
                    }
                }
                else if (RoleManager.Instance.Extra.Baozuo)
                {
                    var config = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                    RoleManager.Instance.Extra.PlayAnimation(config.AnimationIdle, true, 0, 1.0f);
                }
                else if (!isFly && RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1f);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true, 0, 1f);
                    }
                }
                else if (isFly && !RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1f);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true, 0, 1f);
                    }
                }
                if (roleDressingItem != null)
                    roleDressingItem.setCorner(true);
            }
        }
        else if (item.Type == 3)
        {
            // Types 3, 15 and 13 go to role rather than to parts. Any other type does nothing.
            role.ChangePet(item.ID);
        }
        else if (item.Type == 15)
        {
            role.ChangePet2(item.ID);
        }
        else if (item.Type == 13)
        {
            role.Data.BaozuoID = item.ID;
            role.ShowBaozuo();
        }

    }
}

/// <summary>
/// Wraps one cloned group entry. It keeps the button used as the dictionary key, the preview
/// texture and the worn marker "spr_on".
/// </summary>
public class RoleDressingItem : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    UITexture itemTex;
    Transform onTr;
    Item item;

    public RoleDressingItem(GameObject go) : base(go)

    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        itemTex = GetChildComponent<UITexture>("tex_item");
        onTr = GetChildComponent<Transform>("spr_on");
    }

    public Item Data
    {
        // Null until SetData is called.
        get { return item; }
    }

    public void SetData(Item item)
    {
        this.item = item;
        string img = item.Avatar;
        // Loads the preview from ShopPreview and its alpha mask from ShopPreviewAlpha, both named
        // after the item's Avatar.
        itemTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + img) + ".png");

        UITextureAlpha texAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        // Adds UITextureAlpha only if the entry lacks one, so repeated SetData calls reuse a
        // single component.
        if(texAlpha == null)
        {
            texAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        }

        UnityEngine.Texture alphaTex = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + img + ".png"));
        texAlpha.SetAlphaTexture(alphaTex);

        itemTex.MakePixelPerfect();
        // Shown at 0.8 scale after pixel-perfect sizing.
        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }

    public void setCorner(bool isShow)
    {
        onTr.gameObject.SetActive(isShow);
    }

}
