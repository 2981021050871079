/*
 * Highlights the entry only when its item ID equals the ID passed in obj[0]; a null obj compares
 * against 0.
 */
using UnityEngine;

public class ShopFineItem : ShopItemInfo
{
    int putOnId;
    protected override void OnRefreshSelect(object[] obj)
    {
        putOnId = obj != null ? (int)obj[0] : 0;
        if (_ItemData != null)
        {
            select.SetActive(_ItemData.ID == putOnId);
        }
        else
        {
            select.SetActive(false);
        }
    }

}
