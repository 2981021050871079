using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// The guild's shop, opened by name from the guild window (its guild shop button): a row (GuildShopInfo) per row of the
/// guildgift table, cloned from the grid's first child, and a close button. Nothing is bought: the guildgift rows carry
/// no price and the guild's requests have none for a purchase.
/// </summary>
public class GuildShopWindow : UIWindow
{
    private List<GuildGift> gifts;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        gifts = new List<GuildGift>(Singleton<DataManager>.Instance._guildGiftDatas.GetUnits().Values);
        new TableUISet(GetChild("Mask/Board/Grid"), SetRow).setData(gifts.Count);
        UIEventListener.Get(GetChild("Mask/Board/btn_close")).onClick = go => UIManager.CloseWindow(_configData.winName);
    }

    void SetRow(int slot, GameObject go)
    {
        new GuildShopInfo(go).SetData(gifts[slot]);
    }
}
