/*
 * Sets up a shop view derived from ShopNormal. Awake fills the classification tables and sets
 * ShopType before calling the shared OnAwake. DoChangePage turns an incoming TraceWindowType into
 * toggle selections on the first and second classification rows. Each recognised type switches on
 * one first-level toggle. The suit, wing, face, body and mount cases also switch on one
 * second-level toggle, and an unrecognised type changes nothing.
 */
using UnityEngine;
using XLua;

public class ShopBoutique : ShopNormal
{
    private void Awake()
    {
        // The tables and ShopType are assigned before OnAwake is called, so OnAwake already sees
        // these values when it runs.
        _SecondClassificationNum = new int[4] { 0, 4, 0, 0 };
        _SecondClassificationIndex = new ShopClassification[7] {ShopClassification.SC_Cloth,
            ShopClassification.SC_Wing, ShopClassification.SC_Mounts,ShopClassification.SC_Baozuo, ShopClassification.SC_Body,
            ShopClassification.SC_Fine, ShopClassification.SC_NoSale};
        _SecondClassificationName = new int[] { 109, 8057, 8223, 257 };
        ShopType = 2;
        OnAwake();
    }
    public override void DoChangePage(TraceWindowType inittype)
    {
        Debugger.Log(inittype.ToString());
        // The clothing suit types all share first toggle 0 and differ only by the second toggle
        // index; for example, Shop_Suit_Pants sets first 0 and second 2.
        if(inittype == TraceWindowType.Shop_Suit_HairStyle)
        {
            firstClassification[0].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Coat)
        {
            firstClassification[0].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Pants)
        {
            firstClassification[0].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Ones)
        {
            firstClassification[0].value = true;
            secondClassification[3].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Shoes)
        {
            firstClassification[0].value = true;
            secondClassification[4].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Wing)
        {
            firstClassification[2].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Face)
        {
            firstClassification[2].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Body)
        {
            firstClassification[2].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop1)
        {
            firstClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop2)
        {
            firstClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop3)
        {
            firstClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Mount)
        {
            firstClassification[1].value = true;
            // The first ten second-level toggles are cleared before index 1 is set, so no earlier
            // second-level choice stays on alongside it.
            for (int i = 0; i < 10; i++)
                secondClassification[i].value = false;
            secondClassification[1].value = true;
        }
    }

}
