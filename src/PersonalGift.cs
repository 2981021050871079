/*
 * Shows the gifts a role has received as a grid of item cards, next to a second grid with one row
 * item per three gifts. For another role, the gifts come straight from the RoleData code and count
 * lists. For the local player, a present-log request is sent once per SetData, and its reply is
 * merged by item code into a cached list before drawing. UpdateGifts rebuilds both grids from
 * scratch each time. The present-log handler is registered in the constructor and removed in
 * Destroy, so it stays active for the window's whole life, not only while it is open.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using Common;

public class PersonalGift : ChildWindow
{
    private GameObject mHasGift;
    private GameObject mNoGift;
    private UIScrollView mScrollView;
    private UIGrid mGrid;
    private GameObject mGiftItem;
    /// <summary>
    /// Card wrappers currently under mGrid; UpdateGifts destroys them and clears the list at its
    /// start.
    /// </summary>
    private List<GiftItem> mGiftList;
    private UIGrid mGrid1;
    private GameObject mGiftItem1;
    /// <summary>
    /// Row objects currently under mGrid1, cleared the same way as mGiftList.
    /// </summary>
    private List<GameObject> mGiftList1;
    private bool isMine;
    private RoleData mData = null;
    /// <summary>
    /// The local player's gifts, merged by item id from the last present-log reply; later refreshes
    /// reuse this list without a new request.
    /// </summary>
    private List<GiftDef> mminegifts;
    private UIButton giftLogBtn;
    public PersonalGift(GameObject go)
        : base(go)
    {
        mGiftList = new List<GiftItem>();
        mGiftList1 = new List<GameObject>();
        mminegifts = new List<GiftDef>();

        mHasGift = GetChild("HasGift");
        mNoGift = GetChild("NoGift");
        mScrollView = GetChildComponent<UIScrollView>("HasGift/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");
        mGiftItem = GetChild("HasGift/Scroll View/Grid/UserDetailGiftItem");

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL,
            PacketID2.ITEM_PRESENT_LOG,
            onPresentLogRes);

        mGrid1 = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid1");
        mGiftItem1 = GetChild("HasGift/Scroll View/Grid1/UserDetailGiftItem");

        giftLogBtn = GetChildComponent<UIButton>("HasGift/btn_gift_log");
        EventDelegate.Add(giftLogBtn.onClick, onBtnGiftLogClicked);

    }

    void onBtnGiftLogClicked()
    {
        UIManager.OpenWindow("PresentLogWindow");
    }

    public override void Destroy()
    {
        base.Destroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL,
            PacketID2.ITEM_PRESENT_LOG,
            onPresentLogRes);
    }

    /// <summary>
    /// Set once the present-log request is sent, so further own-role refreshes redraw from
    /// mminegifts; SetData clears it.
    /// </summary>
    private bool sendMineMsgOnce = false;

    public override void OnOpen()
    {
        RefreshUI();
    }


    public void SetData(RoleData data)
    {
        mData = data;
        if (mData == null)
        {
            return;
        }

        isMine = (mData.ID == RoleManager.Instance.SelfData.ID);
        sendMineMsgOnce = false;
        // The gift log button is shown only when the viewed role is the local player.
        if (data.ID == RoleManager.Instance.SelfData.ID)
            giftLogBtn.gameObject.SetActive(true);
        else
            giftLogBtn.gameObject.SetActive(false);
    }

    public void RefreshUI()
    {
        if (mData == null)
        {
            return;
        }

        if (isMine)
        {
            sendMineGiftReq();
        }
        else
        {
            UpdateGifts();
        }
    }


    /// <summary>
    /// The first call only sends the request and leaves the panels as they were; drawing happens
    /// when onPresentLogRes arrives.
    /// </summary>
    private void sendMineGiftReq()
    {
        if (sendMineMsgOnce)
        {
            UpdateGifts();
            return;
        }
        sendMineMsgOnce = true;

        CS_PacketItemPresentLogReq _rs = new CS_PacketItemPresentLogReq();
        _rs.id1 = PacketID.ITEM_PROTOCOL;
        _rs.id2 = PacketID2.ITEM_PRESENT_LOG;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemPresentLogReq>(_rs);

    }

    private void UpdateGifts()
    {
        foreach (var it in mGiftList)
        {
            GameObject.Destroy(it.GetRoot());
        }
        mGiftList.Clear();

        foreach (var i in mGiftList1)
        {
            GameObject.Destroy(i);
        }
        mGiftList1.Clear();

        List<PersonalGift.GiftDef> mGifts = new List<GiftDef>();
        if (isMine)
        {
            mGifts.AddRange(mminegifts);
        }
        else 
        {
            // Codes and counts are paired by index; if either list is null, the gift list stays
            // empty and the no-gift panel is shown.
            var mcodes = mData.GetGiftItemCode();
            var mnums = mData.GetGiftItemNum();
            if (mcodes != null && mnums != null)
            {
                for (int i = 0; i < mcodes.Count; i++)
                {
                    mGifts.Add(new GiftDef(mcodes[i], mnums[i]));
                }
            }
        }

        int cnt = mGifts.Count;
        mHasGift.SetActive(cnt > 0);
        mNoGift.SetActive(cnt == 0);
        for (int i = 0; i < cnt; ++i)
        {
            GameObject NewChild = PrefabManager.Instantiate(mGiftItem, mGrid.transform);
            NewChild.gameObject.SetActive(true);
            GiftItem it = new GiftItem(NewChild);
            GiftDef _def = mGifts[i];
            it.setData(_def); 
            mGiftList.Add(it);
        }
        mGrid.repositionNow = true;

        // 滚动小黄条
        if (mGrid1)
        {
            // One row per three gifts, rounded up: (cnt+2)/3 gives 0 for no gifts, 1 for one to
            // three gifts, and 3 for seven.
            for (int i = 0; i < (cnt + 2) / 3; ++i)
            {
                GameObject NewChild = PrefabManager.Instantiate(mGiftItem1, mGrid1.transform);
                NewChild.gameObject.SetActive(true);
                mGiftList1.Add(NewChild);
            }
            mGrid1.repositionNow = true;
        }

        // After both grids are rebuilt, the scroll view is moved back to its start.
        mScrollView.ResetPosition();
    }

    /// <summary>
    /// Wraps one instantiated card and fills its count, icon and name from a GiftDef.
    /// </summary>
    private class GiftItem 
    {
        private GameObject root;
        private GameObject gift;

        private UILabel numLabel;
        private UITexture iconTexture;
        private UILabel nameLabel;

        private GiftDef giftdef;
        
        public GiftItem(GameObject _r)
        {
            root = _r;
            gift = Helper.GetGo(root, "Gift1");
            numLabel = Helper.GetGo(gift, "LabelNum").GetComponent<UILabel>();
            iconTexture = Helper.GetGo(gift, "TextureIcon").GetComponent<UITexture>();
            nameLabel = Helper.GetGo(gift, "LabelName").GetComponent<UILabel>();
        }

        public void setData(GiftDef _def)
        {
            Item _item = ItemDataManager.Instance.GetItem(_def.id);
            giftdef = _def;

            gift.SetActive(true);
            numLabel.text = _def.num.ToString();
            // The icon is set to its native pixel size first and then scaled to 80%.
            iconTexture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar) + ".png");
            iconTexture.MakePixelPerfect();
            iconTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

            // As with the family icon, the alpha component is added only if it is missing.
            UITextureAlpha uitextureAlpha = iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (uitextureAlpha == null)
            {
                uitextureAlpha = iconTexture.gameObject.AddComponent<UITextureAlpha>();
            }
            uitextureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));

            nameLabel.text = _item.Name;          
        }

        public GameObject GetRoot()
        {
            return root;
        }
    }

    /// <summary>
    /// One gift entry: an item id and the number received.
    /// </summary>
    private class GiftDef
    {
        public int id = 0;
        public int num = 0;

        public GiftDef(int _id, int _num)
        {
            id = _id;
            num = _num;
        }
    }

    /// <summary>
    /// The parallel itemcode and itemcnt lists are merged by item id in first-seen order. For
    /// example, codes [5,7,5] with counts [1,2,3] become 5×4 and 7×2. The cache is cleared first,
    /// so each reply replaces the previous one.
    /// </summary>
    private void onPresentLogRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemPresentLogRes _rs = Serializer.Deserialize<CS_PacketItemPresentLogRes>(ms);

        mminegifts.Clear();
        for (int i = 0; i < _rs.itemcode.Count; i++)
        {
            int tmpid = _rs.itemcode[i];
            int cnt = _rs.itemcnt[i];
            var g = mminegifts.Find(_d =>
            {
                if (_d.id == tmpid)
                    return true;
                return false;
            });
            if (g == null)
            {
                mminegifts.Add(new GiftDef(tmpid, cnt));
            } else
            {
                g.num += cnt;
            }
        }

        UpdateGifts();
    }
}
