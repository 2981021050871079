using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Star shop: lists the exchange shop's rows, each a ConstellationShopItemInfo cell named after its shop id, priced in
/// one of the three star tokens; shows how many of each token the bag holds, and again after each userinfo.
/// </summary>
public class ConstellationShopWindow : UIWindow
{
    private static readonly int[] Tokens = { 100046, 100047, 100048 };

    private UIGrid grid;
    private GameObject itemTemplate;
    private List<GameObject> itemGos = new List<GameObject>();

    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRoleInfo);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        UIButton backBtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        backBtn.onClick.Clear();
        EventDelegate.Add(backBtn.onClick, OnCloseClick);
        grid = Helper.GetElement<UIGrid>(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid");
        itemTemplate = Helper.GetGo(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid/ItemInfo");
        itemTemplate.SetActive(false);
        UpdateItems();
        UpdateTokens();
        base.OnOpen(pars);
    }

    private void UpdateItems()
    {
        int i = 0;
        foreach (ExchangeShopInfo row in Singleton<DataManager>.Instance._exchangeShopDatas.GetUnits().Values)
        {
            if (i >= itemGos.Count)
            {
                itemGos.Add(PrefabManager.Instantiate(itemTemplate, grid.transform));
            }
            GameObject go = itemGos[i++];
            go.name = row.shopid.ToString();
            go.SetActive(true);
            go.GetComponent<ConstellationShopItemInfo>().SetData(row, OnSelectItem, OnBuy);
        }
        grid.Reposition();
    }

    private void UpdateTokens()
    {
        foreach (int token in Tokens)
        {
            Helper.GetElement<UILabel>(_root, "Mask/TopRight/Tokens/" + token + "/Label").text = BagDataManager.Instance.GetItemNum(token).ToString();
        }
    }

    private void OnRoleInfo(params object[] pars)
    {
        if (_root != null && _root.activeSelf)
        {
            UpdateTokens();
        }
    }

    // A cell tried on: every cell sets its mark again.
    private void OnSelectItem()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, 0);
    }

    // The exchange is sent; its bag change comes back as a userinfo (OnRoleInfo).
    private void OnBuy(object data)
    {
    }

    private void OnCloseClick()
    {
        UIManager.ReturnOpenWindow();
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRoleInfo);
        base.OnDestroy();
    }
}
