/*
 * Drives the pet screen, where the player browses owned pets, equips or unequips one, feeds it,
 * renames it and raises its star grade. OnInit registers handlers for six item-protocol pet
 * replies and OnDestroy removes the same six. OnOpen binds the widgets and calls
 * PetManager.petInfoReq, whose reply rebuilds the food row and the pet grid and then selects a pet
 * with a simulated click. Selecting a pet sets currentPet, fills the feed panel through
 * refreshPet, opens or updates the separate avatar board window, and builds the star-up cost panel
 * through showUpgrade. Buttons send request packets, and the matching reply handlers update
 * PetManager, the role data, the labels and the board.
 */
using BELROREN;
using Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// 宠物界面
/// </summary>
public class PetWindow : UIWindow
{
    /// <summary>
    /// Index 0 is the feed tab and index 1 the upgrade tab, and unactiveTrs holds each tab's
    /// "Unactive" overlay in the same order; onTogChanged relies on that pairing.
    /// </summary>
    private UIToggle[] togs = new UIToggle[2];
    private Transform[] unactiveTrs = new Transform[2];
    private GameObject feedGO;
    private GameObject upgradeGO;

    private UIButton closeBtn;

    private UIButton equipBtn;
    private UIButton removeBtn;

    private GameObject foodGO;

    private UICenterOnChild center;

    //道具数量
    private UILabel materialCountLab;

    //获取材料
    private UIButton materialBtn;

    //所有的宠物
    private GameObject petGO;
    /// <summary>
    /// petGrid and petView are reset after every rebuild of the pet items so the scroll view
    /// matches the new layout.
    /// </summary>
    private UIGrid petGrid;
    private UIScrollView petView;
    /// <summary>
    /// petList keeps grid items in creation order and is reused across info replies, with surplus
    /// items hidden. petDict maps each item's button back to its item so onPetClicked can find the
    /// clicked item through UIButton.current; an entry is added only when its item is created, so
    /// no button is added twice.
    /// </summary>
    private List<ItemPetInfo> petList = new List<ItemPetInfo>();
    private Dictionary<UIButton, ItemPetInfo> petDict = new Dictionary<UIButton, ItemPetInfo>();
    //item code
    private static int MATERIAL_ITEM_CODE = 100201;

    /// <summary>
    /// The grid item last picked in onPetClicked, which is separate from
    /// PetManager.Instance.currentPet, the pet that is equipped. It stays null until the first
    /// selection; onFoodSelect is the only reader here that checks for null.
    /// </summary>
    private ItemPetInfo currentPet;//当前选中宠物

    //宠物信息-----------------------------
    //名字
    private UILabel nameLab;

    //等级
    private UILabel levelLab;

    //经验条
    private UIProgressBar ExpBar;
    private UILabel expLab;

    //技能描述
    private UILabel skillLab;

    //心情度
    private UILabel feedDegreeLab;

    //形象
    private Transform avatarTr;
    /// <summary>
    /// Set once per open from the NormalUI camera and handed to the board window the first time it
    /// opens.
    /// </summary>
    private Vector2 avatarScreenPos;

    //----------------------------

    private List<PetFoodInfo> petFoodList = new List<PetFoodInfo>();//所有宠物食物

    /// <summary>
    /// Mood value before the latest feed, kept in step by refreshPet and by each successful feed
    /// reply so onPetFeedRes can tell when mood crosses 40.
    /// </summary>
    private int oldFeed = 0;//喂养之前的心情度

    //宠物置放板
    private bool boardOpened = false;
    /// <summary>
    /// The board window opens on the first selection and is then reused through ChangeAvatar;
    /// OnClose closes it and clears boardOpened so the next open starts a fresh board.
    /// </summary>
    private PetAvatarBoardWindow boardWin;

    //帮助按钮
    private UIButton helpBtn;
    //重命名按钮
    private UIButton renameBtn;

    protected override void OnInit()
    {
        // Every handler gets the raw reply stream. Each Register here must have a matching
        // Unregister in OnDestroy, or a destroyed window keeps receiving pet replies.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, onPetInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, onPetFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EQUIP, onPetEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, onPetUpgradeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, onPetRenameRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, onPetInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, onPetFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EQUIP, onPetEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, onPetUpgradeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, onPetRenameRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        // The camera is needed only to turn the avatar anchor's world position into the screen
        // position passed to the board window.
        Camera mainCamera = GameObject.Find("NormalUI/Camera").GetComponent<Camera>();

        //切换按钮
        togs[0] = GetChildComponent<UIToggle>("Mask/Board/Right/TopButtons/tog_feed");
        EventDelegate.Add(togs[0].onChange, onTogChanged);
        togs[1] = GetChildComponent<UIToggle>("Mask/Board/Right/TopButtons/tog_upgrade");
        EventDelegate.Add(togs[1].onChange, onTogChanged);

        unactiveTrs[0] = GetChildComponent<Transform>("Mask/Board/Right/TopButtons/tog_feed/Unactive");
        unactiveTrs[1] = GetChildComponent<Transform>("Mask/Board/Right/TopButtons/tog_upgrade/Unactive");

        feedGO = GetChild("Mask/Board/Right/Feed");
        upgradeGO = GetChild("Mask/Board/Right/Upgrade");

        //刷新道具
        materialCountLab = GetChildComponent<UILabel>("Mask/Board/TopRight/Material/lab_count");
        //材料按钮
        materialBtn = GetChildComponent<UIButton>("Mask/Board/TopRight/Material/Button");
        EventDelegate.Add(materialBtn.onClick, onBtnMaterialClicked);

        //关闭按钮
        closeBtn = GetChildComponent<UIButton>("Mask/Board/TopLeft/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        //宠物使用或取消按钮
        equipBtn = GetChildComponent<UIButton>("Mask/Board/Left/btn_equip");
        EventDelegate.Add(equipBtn.onClick, onBtnEquipClicked);

        removeBtn = GetChildComponent<UIButton>("Mask/Board/Left/btn_remove");
        EventDelegate.Add(removeBtn.onClick, onBtnRemoveClicked);

        avatarTr = GetChildComponent<Transform>("Mask/Board/Left/PetAvatar");
        // WorldToScreenPoint returns a Vector3, and assigning it to a Vector2 keeps only x and y.
        avatarScreenPos = mainCamera.WorldToScreenPoint(avatarTr.position);

        //---------------------------------
        foodGO = GetChild("Mask/Board/Right/Feed/food_view/FoodItem");

        //---------------------------------
        petGO = GetChild("Mask/Board/Left/pet_view/Grid/PetItem");
        petGrid = GetChildComponent<UIGrid>("Mask/Board/Left/pet_view/Grid");
        // UICenterOnChild on the grid reports the child it centers, and onCentered uses that to
        // scale the pet items.
        center = petGrid.GetComponent<UICenterOnChild>();
        center.onCenter = onCentered;

        petView = GetChildComponent<UIScrollView>("Mask/Board/Left/pet_view");
        //宠物信息-----
        //姓名
        nameLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_name");
        //等级
        levelLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_level");
        //经验
        expLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/pet_exp/lab_exp");
        ExpBar = GetChildComponent<UIProgressBar>("Mask/Board/Right/Feed/Information/pet_exp");
        //技能
        skillLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_skill");
        //心情度
        feedDegreeLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_feed_degree");
        //帮助按钮
        helpBtn = GetChildComponent<UIButton>("Mask/Board/Right/Feed/btn_help");
        EventDelegate.Add(helpBtn.onClick, onBtnHelpClicked);
        //重命名
        renameBtn = GetChildComponent<UIButton>("Mask/Board/Right/Feed/btn_change_name");
        EventDelegate.Add(renameBtn.onClick, onBtnRenameClicked);

        //升星---------------
        //升星显示
        showLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_show");
        needLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_need");

        itemsTex[0] = GetChildComponent<UITexture>("Mask/Board/Right/Upgrade/Information/tex_icon1");
        itemsTex[1] = GetChildComponent<UITexture>("Mask/Board/Right/Upgrade/Information/tex_icon2");

        itemsNameLab[0] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item1");
        itemsNameLab[1] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item2");

        itemsCountLab[0] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item1_value");
        itemsCountLab[1] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item2_value");

        itemsBtn[0] = itemsTex[0].GetComponent<UIButton>();
        EventDelegate.Add(itemsBtn[0].onClick, onBtnItems0Clicked);
        itemsBtn[1] = itemsTex[1].GetComponent<UIButton>();
        EventDelegate.Add(itemsBtn[1].onClick, onBtnItems1Clicked);

        upgradeBtn = GetChildComponent<UIButton>("Mask/Board/Right/Upgrade/btn_upgrade");
        EventDelegate.Add(upgradeBtn.onClick, onBtnUpgradeClicked);

        upgradeLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/btn_upgrade/Label");
        upgradeSpr = upgradeBtn.GetComponent<UISprite>();

        changeBtn = GetChildComponent<UIButton>("Mask/Board/Right/Upgrade/btn_change");
        EventDelegate.Add(changeBtn.onClick, onBtnChangeClicked);

        // Shows the bag count of MATERIAL_ITEM_CODE straight away, before any pet data arrives.
        refreshMaterail();

        TopUI.Instance.Show(TopName.Riches);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Riches, MsgAction.MA_Hide);
        // The final true hides the main camera; OnClose sends the same message with false to undo
        // it.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);

        // The ITEM_PET_INFO reply runs onPetInfoRes, which rebuilds foods and pets. Until it
        // arrives the grid shows whatever an earlier open left in it.
        PetManager.Instance.petInfoReq();
    }

    protected override void OnClose()
    {
        // Reverses the main-camera hide sent in OnOpen.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
        UIManager.CloseWindow("PetAvatarBoardWindow", true);
        boardOpened = false;
        TopUI.Instance.HideAll();
    }

    /// <summary>
    /// 尺寸行为中心对象
    /// </summary>
    private void onCentered(GameObject go)
    {
        // The centered child reported here is a pet's "frame" object, whose parent is the pet item
        // root. That item is scaled to 1 and every other item in petList, hidden ones included, to
        // 0.9. For example, with three pets and the middle frame centered, the middle item gets
        // scale 1 and the other two get 0.9.
        if (go == null)
        {
            return;
        }

        if (!"frame".Equals(go.name))
        {
            return;
        }

        foreach (ItemPetInfo pi in this.petList)
        {
            if (go.transform.parent == pi.gameObject.transform)
            {
                //可视中心的缩放为1
                pi.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            else
            {
                //其他宠物的缩放为0.9
                pi.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
        }
    }

    /// <summary>
    /// 关闭按钮
    /// </summary>
    private void onBtnCloseClicked()
    {
        // The board is a window of its own, so it is closed before control returns to the
        // previously open window.
        UIManager.CloseWindow("PetAvatarBoardWindow", true);
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// 宠物装备请求
    /// </summary>
    private void onBtnEquipClicked()
    {
        // Nothing is sent when the selected pet is already the equipped one; onPetClicked hides
        // this button in that case as well.
        if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == currentPet.Data.id)
        {
            return;
        }

        // The reply is handled by onPetEquipRes, which updates the equip marks and the button
        // pair.
        CS_PacketPetEquipReq pakcet = new CS_PacketPetEquipReq();
        pakcet.id1 = PacketID.ITEM_PROTOCOL;
        pakcet.id2 = PacketID2.ITEM_PET_EQUIP;
        pakcet.petuid = currentPet.Data.id;
        pakcet.equip = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetEquipReq>(pakcet);
    }

    /// <summary>
    /// 宠物取消请求
    /// </summary>
    private void onBtnRemoveClicked()
    {
        // Unequipping sends the same packet as equipping with equip set to false, and
        // onPetEquipRes branches on the equip flag echoed in the reply.
        CS_PacketPetEquipReq pakcet = new CS_PacketPetEquipReq();
        pakcet.id1 = PacketID.ITEM_PROTOCOL;
        pakcet.id2 = PacketID2.ITEM_PET_EQUIP;
        pakcet.petuid = currentPet.Data.id;
        pakcet.equip = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetEquipReq>(pakcet);
    }

    /// <summary>
    /// 升星请求
    /// </summary>
    private void onBtnUpgradeClicked()
    {
        // The reply goes to onPetUpgradeRes, which then asks the server for the matching look
        // change.
        CS_PacketPetEvolReq pakcet = new CS_PacketPetEvolReq();
        pakcet.id1 = PacketID.ITEM_PROTOCOL;
        pakcet.id2 = PacketID2.ITEM_PET_EVOL;
        pakcet.petuid = currentPet.Data.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetEvolReq>(pakcet);
    }

    /// <summary>
    /// 碎片兑换
    /// </summary>
    private void onBtnChangeClicked()
    {
        // Passes the selected pet's data to the exchange window.
        UIManager.OpenWindow("PetChooseWindow", currentPet.Data);
    }

    /// <summary>
    /// 帮助
    /// </summary>
    private void onBtnHelpClicked()
    {
        // The second and first language strings are passed to the message box. The window is then
        // fetched by name to set left text alignment, which expects OpenWindow to have created it
        // already.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(7012), Helper.GetLanguage(7011));
        MessageBoxWindow win = UIManager.GetWindow("MessageBoxWindow") as MessageBoxWindow;
        win.setShowTextAlign(NGUIText.Alignment.Left);
    }

    /// <summary>
    /// 重命名弹窗
    /// </summary>
    private void onBtnRenameClicked()
    {
        // ModifyNameWindow gets two language strings, the callback and the current name as its
        // starting text. onRenameConfirm later receives the confirm flag and the entered name.
        UIManager.OpenWindow("ModifyNameWindow", Helper.GetLanguage(7016), Helper.GetLanguage(7017), new MethodCallback3(onRenameConfirm), currentPet.Data.name);
    }

    /// <summary>
    /// board切换
    /// </summary>
    private void onTogChanged()
    {
        // Runs for both toggles whenever either one changes. Branching on whichever toggle is now
        // on shows that tab's panel and the other tab's Unactive overlay; if neither is on,
        // nothing changes.
        if (togs[0].value)
        {
            this.unactiveTrs[0].gameObject.SetActive(false);
            this.unactiveTrs[1].gameObject.SetActive(true);
            upgradeGO.SetActive(false);
            feedGO.SetActive(true);
        }
        else if (togs[1].value)
        {
            this.unactiveTrs[1].gameObject.SetActive(false);
            this.unactiveTrs[0].gameObject.SetActive(true);
            feedGO.SetActive(false);
            upgradeGO.SetActive(true);
        }
    }

    private void onBtnMaterialClicked()
    {
        // Opens the tip window with a language string for the material shown in the top-right
        // corner.
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(7021));
    }

    /// <summary>
    /// 是否足够
    /// </summary>
    private bool isEnough(int itemCode)
    {
        // A maxevol with no star-up row is what showUpgrade treats as the top grade, so true is
        // returned and the tip buttons never offer a purchase there. Otherwise the bag count is
        // compared with the required count that showUpgrade stored in itemDict, so showUpgrade
        // must run first.
        if (!Singleton<DataManager>.Instance._petStarUpDatas.ContainsKey(currentPet.Data.maxevol))
        {
            return true;
        }

        PetUpgradeItem item;

        itemDict.TryGetValue(itemCode, out item);

        if (BagDataManager.Instance.GetItemNum(itemCode) >= item.count)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Callback from the purchase tip. It recolours that slot's required count white when the bag
    /// now covers it and red when it does not, then updates the material label. For example, with 5
    /// needed and 3 held the label reads red 5, and after buying 2 more it turns white.
    /// </summary>
    private void OnItemsBuy(int idx)
    {
        int itemCode = itemList[idx];
        PetUpgradeItem item;

        itemDict.TryGetValue(itemCode, out item);

        if (isEnough(itemCode))
        {
            itemsCountLab[idx].text = string.Format("[FFFFFF]{0}[-]", item.count);
        }
        else
        {
            itemsCountLab[idx].text = string.Format("[FF0000]{0}[-]", item.count);
        }

        refreshMaterail();
    }

    /// <summary>
    /// MethodCallback1 passes no slot index, so each slot has its own wrapper.
    /// </summary>
    private void OnItems0Buy()
    {
        OnItemsBuy(0);
    }

    private void OnItems1Buy()
    {
        OnItemsBuy(1);
    }

    /// <summary>
    /// The -1 and -2 currency keys are mapped to the item codes their comments name so the tip can
    /// show an Item. Currencies always get the plain tip. For real items the plain tip appears when
    /// the requirement is met or when the first shop entry is not on sale; otherwise the purchase
    /// tip opens with OnItems0Buy. An item with no shop entries and too few held also gets the
    /// purchase tip.
    /// </summary>
    private void onBtnItems0Clicked()
    {
        int itemCode = itemList[0];

        if (itemCode == -1)
        {
            //金币
            itemCode = 700001;
        }
        else if (itemCode == -2)
        {
            //钻石
            itemCode = 700000;
        }

        Item item = ItemDataManager.Instance.GetItem(itemCode);

        if (itemCode != 700000 && itemCode != 700001)
        {
            List<ShopItem> list = ShopDataManager.Instance.GetItemShops(itemCode);

            if (isEnough(itemCode) || (list.Count > 0 && !list[0].Sale))
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
            }
            else
            {
                UIManager.OpenWindow(UINames.ItemTip2.ToString(), item, new MethodCallback1(OnItems0Buy));
            }
        }
        else
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
        }
    }

    /// <summary>
    /// Same flow as slot 0, using itemList[1] and the OnItems1Buy callback.
    /// </summary>
    private void onBtnItems1Clicked()
    {
        int itemCode = itemList[1];

        if (itemCode == -1)
        {
            //金币
            itemCode = 700001;
        }
        else if (itemCode == -2)
        {
            //钻石
            itemCode = 700000;
        }

        Item item = ItemDataManager.Instance.GetItem(itemCode);

        if (itemCode != 700000 && itemCode != 700001)
        {
            List<ShopItem> list = ShopDataManager.Instance.GetItemShops(itemCode);

            if (isEnough(itemCode) || (list.Count > 0 && !list[0].Sale))
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
            }
            else
            {
                UIManager.OpenWindow(UINames.ItemTip2.ToString(), item, new MethodCallback1(OnItems1Buy)); 
            }
        }
        else
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
        }
    }

    private void showFoods()
    {
        // Earlier food objects are destroyed and the list is cleared. Each info reply
        // instantiates a new set at 125-unit spacing.
        Transform foodParent = foodGO.transform.parent;
        // The template itself is skipped, and only clones named food_ are destroyed, so the
        // inactive template survives every rebuild.
        for (int k = foodParent.childCount - 1; k >= 0; k--)
        {
            GameObject child = foodParent.GetChild(k).gameObject;
            if (child != foodGO && child.name.StartsWith("food_"))
            {
                UnityEngine.Object.Destroy(child);
            }
        }
        petFoodList.Clear();

        List<Item> foodItems = ItemDataManager.Instance.GetPetFoodItems();
        Transform tr = foodGO.transform;

        // Clone i sits i × 125 to the right of the template; for example, food_2 sits 250 units
        // right of it. Each PetFoodInfo sends its own clicks to onFoodSelect.
        for (int i = 0; i < foodItems.Count; ++i)
        {
            GameObject go = PrefabManager.Instantiate(foodGO, foodGO.transform.parent);
            go.name = "food_" + i;
            go.transform.localPosition = new Vector3(tr.localPosition.x + i * 125, tr.localPosition.y, tr.localPosition.z);
            go.SetActive(true);
            PetFoodInfo info = new PetFoodInfo(go);
            info.SetData(foodItems[i], onFoodSelect);
            petFoodList.Add(info);
        }
    }

    /// <summary>
    /// Updates only the first food entry whose item ID matches; a code with no entry changes
    /// nothing.
    /// </summary>
    private void refreshFood(int itemCode, int count)
    {
        foreach (var item in petFoodList)
        {
            if (item.Data.ID == itemCode)
            {
                item.setCount(count);
                break;
            }
        }
    }

    /// <summary>
    /// 展示宠物
    /// </summary>
    private void showPets()
    {
        // Existing items are reused by index and new ones are created only when there are more
        // pets than items. For example, with 5 items and 3 pets, items 3 and 4 are hidden after
        // the loop.
        Transform tr = petGO.transform;

        for (int i = 0; i < PetManager.Instance.pets.Count; i++)
        {
            PetInfo pi = PetManager.Instance.pets[i];

            if (i < petList.Count)
            {
                petList[i].gameObject.SetActive(true);
            }
            else
            {
                GameObject go = PrefabManager.Instantiate(petGO, petGrid.transform);
                go.name = "pet_" + i;                
                go.SetActive(true);
                ItemPetInfo info = new ItemPetInfo(go);
                EventDelegate.Add(info.btn.onClick, onPetClicked);
                petList.Add(info);
                petDict.Add(info.btn, info);
            }

            // Every visible item gets its data again, so a reused item always shows the pet at its
            // own index.
            petList[i].SetData(pi);
        }

        for (int j = PetManager.Instance.pets.Count; j < petList.Count; j++)
        {
            petList[j].gameObject.SetActive(false);
        }

        // The grid is repositioned first and the scroll view reset afterwards, so the view is
        // measured against the new layout.
        petGrid.Reposition();
        petView.ResetPosition();

        bool flag = false;

        // The equipped pet is selected if it is in the list, otherwise the first pet; with no pets
        // nothing is selected. The click is scheduled one frame later through the timer, after
        // this frame's repositioning.
        if (PetManager.Instance.currentPet != null)
        {
            foreach (var item in petList)
            {
                if (PetManager.Instance.currentPet.id == item.Data.id)
                {
                    Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbClick, item.btn.gameObject);
                    flag = true;
                    break;
                }
            }
        }
        
        if (!flag && PetManager.Instance.pets.Count > 0)
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbClick, petList[0].btn.gameObject);
        }        
    }

    /// <summary>
    /// SendMessage("OnClick") drives the button's own click path, so onPetClicked runs with
    /// UIButton.current set to that button.
    /// </summary>
    private void cbClick(params object[] pars)
    {
        GameObject go = pars[0] as GameObject;
        go.SendMessage("OnClick");
    }

    /// <summary>
    /// 切换宠物
    /// </summary>
    private void onPetClicked()
    {
        ItemPetInfo itemPetInfo;
        // A button that is not in petDict leaves itemPetInfo null, and then nothing happens.
        petDict.TryGetValue(UIButton.current, out itemPetInfo);

        if (itemPetInfo != null)
        {
            // Shows remove for the equipped pet and equip for any other pet, so exactly one of the
            // two buttons is visible.
            if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == itemPetInfo.Data.id)
            {
                equipBtn.gameObject.SetActive(false);
                removeBtn.gameObject.SetActive(true);
            }
            else
            {
                removeBtn.gameObject.SetActive(false);
                equipBtn.gameObject.SetActive(true);
            }

            // refreshPet uses only its argument, but showUpgrade reads the currentPet field, so
            // currentPet must be assigned before the showUpgrade call below.
            refreshPet(itemPetInfo.Data);
            currentPet = itemPetInfo;

            //刷新宠物置放状态
            PetDetail detailInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit((int)itemPetInfo.Data.itemcode);

            // The board opens once, with the model, the screen anchor and the item code; later
            // selections only swap the avatar.
            if (boardOpened)
            {
                boardWin.ChangeAvatar(detailInfo.model, itemPetInfo.Data.itemcode);
            }
            else
            {
                UIManager.OpenWindow("PetAvatarBoardWindow", detailInfo.model, avatarScreenPos, itemPetInfo.Data.itemcode);
                boardWin = UIManager.GetWindow("PetAvatarBoardWindow") as PetAvatarBoardWindow;
                boardOpened = true;
            }            

            showUpgrade();
        }
    }

    /// <summary>
    /// 改变时装回调
    /// </summary>
    private void onPetChangeShowRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing the reply; a result of 0 means success.
        ms.Position = 0;
        CS_PacketPetChangeEvolRes res = Serializer.Deserialize<CS_PacketPetChangeEvolRes>(ms);

        // On success the feed panel, the board model and the upgrade panel are redrawn from
        // currentPet.Data, and then the level-up animation plays.
        if (res.res == 0)
        {
            //刷新界面
            refreshPet(currentPet.Data);

            //刷新置物板
            PetDetail detailInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit((int)currentPet.Data.itemcode);
            boardWin.ChangeAvatar(detailInfo.model, currentPet.Data.itemcode);

            showUpgrade();
            boardWin.playAnim("lvup01");
        }
    }

    /// <summary>
    /// 重命名回调
    /// </summary>
    private void onPetRenameRes(MemoryStream ms)
    {
        // The name label changes only when res is 0, but the rename button is moved either way.
        ms.Position = 0;
        CS_PacketPetRenameRes res = Serializer.Deserialize<CS_PacketPetRenameRes>(ms);

        if (res.res == 0)
        {
            //设置名字
            nameLab.text = res.name;
        }

        //重命名位置
        renameBtn.transform.localPosition = new Vector3(nameLab.transform.localPosition.x + nameLab.width + 40, renameBtn.transform.localPosition.y, renameBtn.transform.localPosition.z);
    }

    /// <summary>
    /// 喂食回调
    /// </summary>
    private void onPetFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetFeedRes res = Serializer.Deserialize<CS_PacketPetFeedRes>(ms);

        // The mood label reads the pet from PetManager by the reply's uid, and the food count
        // comes from the reply itself.
        if (Helper.CheckServerErrorCode(res.res))
        {
            PetInfo pet = PetManager.Instance.getPet(res.petuid);

            if (pet != null)
            {
                feedDegreeLab.text = string.Format("{0}/100", pet.feed);
            }

            refreshFood(res.itemcode, res.itemcnt);

            boardWin.showFeedEff();

            Item item = ItemDataManager.Instance.GetItem(res.itemcode);

            // The item's UseTips text is formatted with its Value multiplied by the use count.
            TopUI.Instance.ShowTip(string.Format(item.UseTips, item.Value * ItemDataManager.Instance.GetUseItemCount()), 0.5f, null);

            SoundController.Instance.PlaySoundEffect(2053);

            boardWin.playAnim("eat");

            // The model is swapped only when mood crosses 40 in either direction. For example, 35
            // to 45 swaps it and 45 to 50 does not; oldFeed is then set to the new mood.
            if ((oldFeed < 40 && pet.feed >= 40) || (oldFeed >= 40 && pet.feed < 40))
            {
                //刷新置物板
                PetDetail detailInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(pet.itemcode);
                boardWin.ChangeAvatar(detailInfo.model, pet.itemcode);
            }

            oldFeed = pet.feed;
        }
    }

    /// <summary>
    /// The stream is not read here; the food row is rebuilt before the pet grid, whose deferred
    /// click then fills the panels.
    /// </summary>
    private void onPetInfoRes(MemoryStream ms)
    {
        showFoods();
        showPets();
    }

    /// <summary>
    /// 装备回调
    /// </summary>
    private void onPetEquipRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEquipRes res = Serializer.Deserialize<CS_PacketPetEquipRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            // On equip, only the item with the matching uid is marked, and PetManager and the role
            // data both point to that pet's data. On unequip, both are cleared and every item is
            // unmarked.
            if (res.equip)
            {
                foreach (ItemPetInfo item in petList)
                {                    
                    if (item.Data.id == res.petuid)
                    {
                        item.checkEquiped(true);
                        //刷新替换宠物
                        PetManager.Instance.currentPet = item.Data;
                        RoleManager.Instance.SelfData.PetInfo = item.Data;
                    }
                    else
                    {
                        item.checkEquiped(false);
                    }
                }
            }
            else
            {
                PetManager.Instance.currentPet = null;
                RoleManager.Instance.SelfData.PetInfo = null;

                foreach (ItemPetInfo item in petList)
                {
                    item.checkEquiped(false);
                }
            }

            // The button pair is recomputed for the selected pet, which need not be the pet in the
            // reply.
            if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == currentPet.Data.id)
            {
                equipBtn.gameObject.SetActive(false);
                removeBtn.gameObject.SetActive(true);
            }
            else
            {
                removeBtn.gameObject.SetActive(false);
                equipBtn.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 升星回调
    /// </summary>
    private void onPetUpgradeRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEvolRes res = Serializer.Deserialize<CS_PacketPetEvolRes>(ms);

        // After a successful star-up, the upgrade panel is redrawn and a look-change request is
        // sent with the new evol. Its reply, in onPetChangeShowRes, redraws again and plays the
        // animation.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7018), 0.5f, null);

            //刷新界面
            showUpgrade();

            //请求时装改变
            CS_PacketPetChangeEvolReq pakcet = new CS_PacketPetChangeEvolReq();
            pakcet.id1 = PacketID.ITEM_PROTOCOL;
            pakcet.id2 = PacketID2.ITEM_PET_CHANGE_EVOL;
            pakcet.petuid = res.petuid;
            pakcet.evol = res.evol;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetChangeEvolReq>(pakcet);

            refreshMaterail();

            boardWin.showUpgradeEff();

            SoundController.Instance.PlaySoundEffect(2054);
        }
    }

    #region Root Layer

    //---------------养成Start----------------
    //体型和属性加成
    private UILabel showLab;
    private UILabel needLab;

    //道具1
    private UITexture[] itemsTex = new UITexture[2];
    private UILabel[] itemsNameLab = new UILabel[2];
    private UILabel[] itemsCountLab = new UILabel[2];
    private UIButton[] itemsBtn = new UIButton[2];

    private UIButton upgradeBtn;
    private UILabel upgradeLab;
    private UISprite upgradeSpr;

    private UIButton changeBtn;

    /// <summary>
    /// itemList holds cost keys in display order: gold (-1), diamond (-2), item 1 and item 2, each
    /// present only when its cost is above zero. itemDict uses the same keys, and the negative keys
    /// stand for the two currencies.
    /// </summary>
    private Dictionary<int, PetUpgradeItem> itemDict = new Dictionary<int, PetUpgradeItem>();
    private List<int> itemList = new List<int>();

    /// <summary>
    /// One cost line: display name, required count and icon name.
    /// </summary>
    private class PetUpgradeItem
    {
        public string name;
        public int count;
        public string icon;
    }

    /// <summary>
    /// 显示升星数据
    /// </summary>
    private void showUpgrade()
    {
        //当前星级
        bool flag = !Singleton<DataManager>.Instance._petStarUpDatas.ContainsKey(currentPet.Data.maxevol);

        //升级按钮
        if (flag)
        {
            // The grade is treated as maxed when there is no star-up row for maxevol; the button
            // is then disabled and tinted black.
            upgradeBtn.enabled = false;
            upgradeSpr.color = Color.black;
            //已满阶-----
            upgradeLab.text = Helper.GetLanguage(7019);
        }
        else
        {
            upgradeBtn.enabled = true;
            upgradeSpr.color = Color.white;
            //升阶-----
            upgradeLab.text = Helper.GetLanguage(7020);
        }

        //体型和属性
        showLab.text = string.Format(Helper.GetLanguage(7001), currentPet.Data.curevol);

        // Replaces the last decimal digit of the pet's item code with maxevol. For example, 30012
        // with maxevol 3 gives 30010 + 3 = 30013, whose detail row supplies the level needed.
        int itemCode = (currentPet.Data.itemcode / 10 * 10) + currentPet.Data.maxevol;
        PetDetail pd = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(itemCode);

        //需要等级
        if (flag)
        {
            needLab.text = Helper.GetLanguage(7003);
        }
        else
        {
            needLab.text = string.Format(Helper.GetLanguage(7002), "Lv." + pd.maxlevel);
        }

        PetStarUp starUp;

        if (flag)
        {
            // At the top grade the previous grade's row is shown, so the slots still have costs to
            // draw, with counts shown as dashes.
            starUp = Singleton<DataManager>.Instance._petStarUpDatas.GetUnit(currentPet.Data.maxevol - 1);
        }
        else
        {
            starUp = Singleton<DataManager>.Instance._petStarUpDatas.GetUnit(currentPet.Data.maxevol);
        }

        // Both collections are cleared and refilled on every call, so the tip buttons and isEnough
        // always see the selected pet's current costs.
        itemList.Clear();
        itemDict.Clear();

        if (starUp.gcash > 0)
        {
            itemList.Add(-1);

            PetUpgradeItem item = new PetUpgradeItem();
            item.name = Helper.GetLanguage(31);//金币
            item.count = starUp.gcash;
            item.icon = "daoju_100071";

            itemDict.Add(-1, item);
        }

        if (starUp.mcash > 0)
        {
            itemList.Add(-2);

            PetUpgradeItem item = new PetUpgradeItem();
            item.name = Helper.GetLanguage(32);//钻石
            item.count = starUp.mcash;
            item.icon = "daoju_100071";

            itemDict.Add(-2, item);
        }

        if (starUp.itemcode1 > 0 && starUp.itemcnt1 > 0)
        {
            itemList.Add(starUp.itemcode1);

            PetUpgradeItem item = new PetUpgradeItem();
            Item i = ItemDataManager.Instance.GetItem(starUp.itemcode1);
            item.name = i.Name;
            item.count = starUp.itemcnt1;
            item.icon = i.Avatar;

            itemDict.Add(starUp.itemcode1, item);
        }

        if (starUp.itemcode2 > 0 && starUp.itemcnt2 > 0)
        {
            itemList.Add(starUp.itemcode2);

            PetUpgradeItem item = new PetUpgradeItem();
            Item i = ItemDataManager.Instance.GetItem(starUp.itemcode2);
            item.name = i.Name;
            item.count = starUp.itemcnt2;
            item.icon = i.Avatar;

            itemDict.Add(starUp.itemcode2, item);
        }

        //显示---------------------

        RoleData data = RoleManager.Instance.SelfData;
        // Exactly two slots are filled, taking itemList entries in order.
        int n = 0;

        for (int i = 0; i < itemsNameLab.Length; i++)
        {
            int itemCode2 = itemList[n];

            PetUpgradeItem item;

            itemDict.TryGetValue(itemCode2, out item);

            itemsNameLab[i].text = item.name;

            //准备数量显示
            if(flag)
            {
                itemsCountLab[i].text = string.Format("[FFFFFF]--[-]");
            }
            else
            {
                bool enough = false;

                // Currencies are checked against the role's Gold and Diamond, and items against
                // the bag; red means short and white means enough.
                if (itemCode2 == -1)
                {
                    //金币
                    if (data.Gold >= item.count)
                    {
                        enough = true;
                    }
                }
                else if (itemCode2 == -2)
                {
                    //钻石
                    if (data.Diamond >= item.count)
                    {
                        enough = true;
                    }
                }
                else if (BagDataManager.Instance.GetItemNum(itemCode2) >= item.count)
                {
                    enough = true;
                }

                if (enough)
                {
                    itemsCountLab[i].text = string.Format("[FFFFFF]{0}[-]", item.count);
                }
                else
                {
                    itemsCountLab[i].text = string.Format("[FF0000]{0}[-]", item.count);
                }
            }

            // The icon and its alpha mask load from the ShopPreview and ShopPreviewAlpha folders
            // under the same name. MakePixelPerfect sets the native size before the 0.6 scale is
            // applied.
            itemsTex[i].mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.icon) + ".png");
            itemsTex[i].MakePixelPerfect();

            UITextureAlpha alpha = itemsTex[i].gameObject.GetComponent<UITextureAlpha>();

            if (alpha == null)
            {
                alpha = itemsTex[i].gameObject.AddComponent<UITextureAlpha>();
            }

            alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (item.icon + ".png"))));
            itemsTex[i].transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);

            ++n;
        }
    }

    #endregion

    /// <summary>
    /// Refreshs the pet.
    /// </summary>
    /// <param name="petInfo">Pet info.</param>
    private void refreshPet(PetInfo petInfo)
    {
        // The level table is indexed by level - 1, so a level 1 pet reads entry 0, and that entry
        // is the experience cap used for both the bar and the label.
        PetDetail detailInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit((int)petInfo.itemcode);

        int xpValue = Singleton<DataManager>.Instance._petLevelListDatas.GetUnit(petInfo.level - 1);
        //姓名
        if (string.IsNullOrEmpty(petInfo.name))
        {
            nameLab.text = detailInfo.name;
        }
        else
        {
            nameLab.text = petInfo.name;
        }

        //重命名位置
        renameBtn.transform.localPosition = new Vector3(nameLab.transform.localPosition.x + nameLab.width + 40, renameBtn.transform.localPosition.y, renameBtn.transform.localPosition.z);

        //宠物等级
        levelLab.text = petInfo.level + "/" + detailInfo.maxlevel;
        //宠物经验条
        ExpBar.value = ((float)petInfo.exp) / xpValue;
        //宠物经验
        expLab.text = petInfo.exp + "/" + xpValue;
        //宠物技能
        string text = detailInfo.skillinfo.Replace("\\n", "\n");

        // Skill types 2 and 4 use the table values as they are; other types use integer division
        // by 100, so 250 becomes 2.
        int skillBasic = 0;

        if (detailInfo.skillbasic > 0)
        {
            if (detailInfo.skill == 2 || detailInfo.skill == 4)
            {
                skillBasic = detailInfo.skillbasic;
            }
            else
            {
                skillBasic = detailInfo.skillbasic / 100;
            }
        }

        int skillLvup = 0;

        if (detailInfo.skilllvup > 0)
        {
            if (detailInfo.skill == 2 || detailInfo.skill == 4)
            {
                skillLvup = detailInfo.skilllvup;
            }
            else
            {
                skillLvup = detailInfo.skilllvup / 100;
            }
        }

        // {0} is the skill value at the current level and {1} the gain per level. For example,
        // with basic 500 and lvup 100 on another type at level 4, it shows 5 + 1 × 3 = 8 and 1.
        skillLab.text = string.Format(text, skillBasic + skillLvup * (petInfo.level - 1), skillLvup);

        // oldFeed is synced here so the next feed reply compares against the mood shown for this
        // pet.
        oldFeed = petInfo.feed;
        //宠物心情度
        feedDegreeLab.text = petInfo.feed + "/100";
    }

    /// <summary>
    /// 使用食物
    /// </summary>
    private void onFoodSelect(object obj)
    {
        // Food clicks are ignored until a pet has been selected; each click asks to feed exactly
        // one unit, and the reply goes to onPetFeedRes.
        if (currentPet == null)
        {
            return;
        }

        PetFoodInfo info = obj as PetFoodInfo;

        CS_PacketPetFeedReq packet = new CS_PacketPetFeedReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_PET_FEED;
        packet.petuid = currentPet.Data.id;
        packet.itemcode = info.Data.ID;
        packet.itemcnt = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetFeedReq>(packet);
    }

    //刷新材料
    private void refreshMaterail()
    {
        // Shows the bag count of MATERIAL_ITEM_CODE; it is called on open, after a purchase and
        // after a star-up.
        materialCountLab.text = BagDataManager.Instance.GetItemNum(MATERIAL_ITEM_CODE).ToString();
    }

    /// <summary>
    /// 重命名回调
    /// </summary>
    private void onRenameConfirm(params object[] pars)
    {
        // pars[0] is the confirm flag and pars[1] the entered name. A name equal to the current
        // one sends nothing; otherwise the reply goes to onPetRenameRes.
        bool flag = (bool)pars[0];

        if (flag)
        {
            string str = pars[1] as string;
            string srcStr = currentPet.Data.name;

            if (str.Equals(srcStr))
            {
                return;
            }

            CS_PacketPetRenameReq packet = new CS_PacketPetRenameReq();
            packet.id1 = PacketID.ITEM_PROTOCOL;
            packet.id2 = PacketID2.ITEM_PET_RENAME;
            packet.petuid = (int)currentPet.Data.id;
            packet.name = str;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketPetRenameReq>(packet);
        }
    }
}
