/*
 * Shows a role's list of item ids and counts, as returned by the server, as icon rows in a
 * scrolling grid, or an empty panel when the list is empty. SetData picks the role, and OnOpen or
 * RefreshUI asks the server for that role's list once. onWawaRes caches the reply in mminegifts,
 * and UpdateGifts then rebuilds every row from that cache. Later refreshes for the same role skip
 * the request and redraw from the cache. GiftItem wraps one instantiated row and fills its count,
 * icon, alpha mask and name from item data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

public class PersonalWawa : ChildWindow
{
    GameObject mHasGift;
    GameObject mNoGift;

    UIScrollView mScrollView;
    UIGrid mGrid;
    GameObject mGiftItem;
    List<GiftItem> mGiftList = new List<GiftItem>();

    UIGrid mGrid1;
    GameObject mGiftItem1;
    /// <summary>
    /// Filler rows for Grid1, one for each started group of three gifts; they are destroyed and
    /// rebuilt together with the main rows.
    /// </summary>
    List<GameObject> mGiftList1= new List<GameObject>();

    class GiftItem
    {
        /// <summary>
        /// Takes a row that is already instantiated; Gift1 stays hidden until setData fills it, so
        /// a row never given data shows nothing.
        /// </summary>
        public GiftItem(GameObject _r)
        {
            root = _r;
            gift = Helper.GetGo(root, "Gift1");
            numLabel = Helper.GetGo(gift, "LabelNum").GetComponent<UILabel>();
            iconTexture = Helper.GetGo(gift, "TextureIcon").GetComponent<UITexture>();
            nameLabel = Helper.GetGo(gift, "LabelName").GetComponent<UILabel>();
            gift.SetActive(false);
        }

        GameObject root;
        GameObject gift;
        UILabel numLabel;
        UITexture iconTexture;
        UILabel nameLabel;

        GiftDef giftdef;

        public void setData(GiftDef _def)
        {
            Item item = ItemDataManager.Instance.GetItem(_def.id);
            giftdef = _def;
            gift.SetActive(true);
            numLabel.text = _def.num.ToString();
            iconTexture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            // The icon is first sized to its texture's own pixels, and the 0.8 scale then shows it
            // at 80% of that size.
            iconTexture.MakePixelPerfect();
            iconTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

            // Reuses a UITextureAlpha that the row template already carries and adds one only when
            // it is missing.
            UITextureAlpha tmp_ta = iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (tmp_ta == null)
            {
                tmp_ta = iconTexture.gameObject.AddComponent<UITextureAlpha>();
            }
            tmp_ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

            nameLabel.text = item.Name;
        }

        public GameObject GetRoot()
        {
            return root;
        }
    }

    bool isMine = false;
    RoleData mData;

    public PersonalWawa(GameObject go) : base(go)
    {
        mHasGift = GetChild("HasGift");
        mNoGift = GetChild("NoGift");

        mScrollView = GetChildComponent<UIScrollView>("HasGift/Scroll View");

        mGrid = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");
        mGiftItem = GetChild("HasGift/Scroll View/Grid/UserDetailGiftItem");

        // Registered once for the window's lifetime; Destroy removes the same handler.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WAWA_LIST, onWawaRes);

        mGrid1 = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid1");
        mGiftItem1 = GetChild("HasGift/Scroll View/Grid1/UserDetailGiftItem");
    }

    public override void Destroy()
    {
        base.Destroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WAWA_LIST, onWawaRes);
    }

    public override void OnOpen()
    {
        RefreshUI();
    }

    public void SetData(RoleData data)
    {
        mData = data;

        if (mData == null)
            return;

        isMine = mData.ID == RoleManager.Instance.SelfData.ID;
        // Reset so that a newly chosen role gets its own request instead of the cache left by the
        // previous role.
        sendMineMsgOnce = false;
    }

    public void RefreshUI()
    {
        if (mData == null)
            return;

        sendMineGiftReq();
    }

    bool sendMineMsgOnce = false;

    /// <summary>
    /// The first call after SetData only sends the request and leaves the rows as they are until
    /// onWawaRes draws them; every later call redraws straight from mminegifts.
    /// </summary>
    void sendMineGiftReq()
    {
        if (sendMineMsgOnce)
        {
            UpdateGifts();
            return;
        }
        sendMineMsgOnce = true;
        CS_PacketWawaInfoReq msg = new CS_PacketWawaInfoReq();
        msg.id1 = PacketID.ITEM_PROTOCOL;
        msg.id2 = PacketID2.ITEM_WAWA_LIST;
        msg.usersn = mData.ID;
        Client.Instance._tcpClient.Channel.Send(msg);
    }

    class GiftDef
    {
        public GiftDef(int _id, int _num)
        {
            id = _id;
            num = _num;
        }

        public int id;
        public int num;
    }
    List<GiftDef> mminegifts = new List<GiftDef>();

    void UpdateGifts()
    {
        // Old rows from both grids are destroyed before new ones are made from the templates, so
        // repeated refreshes never pile up rows.
        for (int i = 0; i < mGiftList.Count; i++)
        {
            UnityEngine.Object.Destroy(mGiftList[i].GetRoot());
        }
        mGiftList.Clear();

        for (int i = 0; i < mGiftList1.Count; i++)
        {
            UnityEngine.Object.Destroy(mGiftList1[i]);
        }
        mGiftList1.Clear();

        int giftcount = mminegifts.Count;
        mHasGift.SetActive(giftcount > 0);
        mNoGift.SetActive(giftcount == 0);
        for (int i = 0; i < giftcount; i++)
        {
            GameObject go = PrefabManager.Instantiate(mGiftItem, mGrid.transform);
            go.gameObject.SetActive(true);
            GiftItem item = new GiftItem(go);
            GiftDef gift = mminegifts[i];
            item.setData(gift);
            mGiftList.Add(item);
        }
        mGrid.repositionNow = true;

        if (mGrid1)
        {
            // (giftcount + 2) / 3 rounds up, so 7 gifts give 3 Grid1 rows, 6 give 2 and 0 give
            // none.
            for (int i = 0; i < (giftcount + 2) / 3; i++)
            {
                GameObject go = PrefabManager.Instantiate(mGiftItem1, mGrid1.transform);
                go.gameObject.SetActive(true);
                mGiftList1.Add(go);
            }
            mGrid1.repositionNow = true;
        }

        // After the rebuild the scroll view is put back at its start for the new content.
        mScrollView.ResetPosition();
    }

    void onWawaRes(System.IO.MemoryStream ms)
    {
        CS_PacketWawaInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketWawaInfoRes>(ms);
        // A reply for any role other than the one shown is dropped, including one that arrives
        // after SetData has switched roles.
        if (res.usersn != mData.ID)
            return;
        mminegifts.Clear();
        for (int i = 0; i < res.itemcode.Count; i++)
        {
            // itemcode[i] and itemcnt[i] are paired by index into one GiftDef.
            mminegifts.Add(new GiftDef(res.itemcode[i], res.itemcnt[i]));
        }
        UpdateGifts();
    }
}
