/*
 * Drives one shopping-cart row: SetData fills it from a list of ShopItem options for one item,
 * then the button handlers let the player pick a duration option (BagType 2 items) or change the
 * quantity (other items), or remove the row. Every change keeps ShopDataManager's shared
 * GermCutoffCost (diamond) and GoldCutoffCost (other currency) totals in step by subtracting the
 * row's old floored price and adding the new one. Quantities persist in SelectShopItemNums keyed
 * by ShopID, so a rebuilt row gets its count back. Awake must run before SetData, since it wires
 * the button events and finds the child objects SetData writes to.
 */
using UnityEngine;
using System.Collections.Generic;

public class CartItem : LuaBehaviour
{
    public UITexture icon;
    public UILabel name;
    public UILabel price;
    public UILabel cuttofPrice;
    public UILabel number;
    public UILabel timerLab;
    public UILabel cutOffGradeLab;
    public GameObject diamondIcon;
    public GameObject goldIcon;
    public UIButton button1;
    public UIButton button2;
    public UILabel leftTimeLab;
    public UIButton deleteBtn;
    public UIButton addBtn;
    public UIButton reduce;
    public GameObject timeRoot;
    public GameObject numRoot;

    /// <summary>
    /// Item looked up for the icon, charm, quality and bag type; the price and ownership logic uses
    /// _CurData.ID instead.
    /// </summary>
    int _ItemId;
    /// <summary>
    /// Index into _ShopList of the duration option now chosen; OnButton1 and OnButton2 keep it
    /// within 0 to Count - 1.
    /// </summary>
    int _SelectIndex;
    List<ShopItem> _ShopList;
    ShopItem _CurData;

    /// <summary>
    /// Quantity for non-duration rows; OnReduceNum never lets it drop below 1.
    /// </summary>
    uint _Num;

    /// <summary>
    /// Price multiplier: 1 means full price, and 0.8 would mean a Discount of 80. Every price in
    /// the row and every change to the shared totals is scaled by it.
    /// </summary>
    float cutOffGrade = 1f;

    MethodCallback3 _OnButton;
    MethodCallback3 _OnNumChange;
    MethodCallback2 _OnDelete;

    Item itemdata;

    bool IsInDiscount;

    GameObject MeiliGo;
    UILabel MeiliLab;

    UISprite qualitySpr;

    private void Awake()
    {
        EventDelegate.Add(button1.onClick, OnButton1);
        EventDelegate.Add(button2.onClick, OnButton2);
        EventDelegate.Add(deleteBtn.onClick, OnDelete);
        EventDelegate.Add(addBtn.onClick, OnAddNum);
        EventDelegate.Add(reduce.onClick, OnReduceNum);

        // Read once per row, so a discount that starts or ends later is not picked up by this row.
        IsInDiscount = ActivityMgr.Ins.IsInLimitDiscount();

        MeiliGo = Helper.GetGo(this.gameObject, "meiliSpr");
        MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");

        qualitySpr = Helper.GetElement<UISprite>(this.gameObject, "Left/qualitySpr");
    }

    public void SetData(int id, List<ShopItem> shopList, MethodCallback3 onButton, MethodCallback3 onNumChange, MethodCallback2 onDelete)
    {
        _ItemId = id;
        _SelectIndex = 0;
        _ShopList = shopList;
        // The list must hold at least one option; the first is the initial selection.
        _CurData = _ShopList[0];
        _OnButton = onButton;
        _OnNumChange = onNumChange;
        _OnDelete = onDelete;

        // The discount applies only to items with no VIP level requirement, only while the limited
        // discount is active, and only below 100 percent.
        if (_CurData.NeedVipLv == 0 && IsInDiscount && _CurData.Discount < 100)
        {
            cutOffGrade = _CurData.Discount / 100f;
        }
        else
        {
            cutOffGrade = 1f;
        }

        itemdata = ItemDataManager.Instance.GetItem(_ItemId);
        // Type 5 items (gift packs, per the checks below) show a fixed logo at native size; other
        // items show their own avatar scaled to 0.75.
        if (itemdata.Type == 5)
        {
            icon.mainTexture = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
            icon.MakePixelPerfect();

            // The alpha texture component is reused if the icon already has one, so repeated
            // SetData calls do not stack components.
            UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
        }
        else
        {
            icon.mainTexture = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemdata.Avatar) + ".png");
            icon.MakePixelPerfect();

            UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemdata.Avatar + ".png")));

            icon.transform.localScale = new Vector3(0.75f, 0.75f, 1);
        }
        name.text = _CurData.Name;

        var itemData = ItemDataManager.Instance.GetItem(_CurData.ID);
        // The remaining-time label is filled from the bag: for a gift pack not owned, from its
        // first owned content item; for an owned type 0 item, from that item itself; otherwise it
        // stays empty.
        if (!BagDataManager.Instance.CheckHasItem(_CurData.ID))
        {//没有该item
            if (itemData.Type == 5)
            {//是礼包
                var reward = Singleton<DataManager>.Instance._giftDatas.GetUnit(_CurData.ID, true);
                List<int> items = reward.itemcode;
                List<int> nums = reward.itemcnt;
                int selectIndex = -1;
                // Scans the gift's item codes in order and stops at the first one found in the
                // bag, so only that item's time is shown.
                for (int i = 0; i < items.Count; i++)
                {
                    if (BagDataManager.Instance.CheckHasItem(items[i]))
                    {
                        selectIndex = i;
                        break;
                    }
                }

                if (selectIndex != -1)
                {
                    BagData info = BagDataManager.Instance.GetBagItem(items[selectIndex]);
                    // BagData.Number is read here as an expiry time and passed to getLeftTimeStr.
                    leftTimeLab.text = getLeftTimeStr((int)info.Number);
                }
                else
                {
                    leftTimeLab.text = string.Empty;
                }
            }
            else
            {
                leftTimeLab.text = string.Empty;
            }
        }
        else
        {
            if (itemData.Type == 0)
            {
                BagData bagInfo = BagDataManager.Instance.GetBagItem(_CurData.ID);
                leftTimeLab.text = getLeftTimeStr((int)bagInfo.Number);
            }
            else
            {
                leftTimeLab.text = string.Empty;
            }
        }

        diamondIcon.SetActive(_CurData.CostType == CostType.Diamond);
        goldIcon.SetActive(_CurData.CostType == CostType.Gold);

        // The charm badge is hidden for zero-charm items. It shows a fifth of the charm, floored,
        // so a charm of 12 shows 2; the duration buttons switch to the full charm for options
        // whose Times is -1.
        MeiliGo.SetActive(itemdata.Charm != 0);
        MeiliLab.text = Mathf.FloorToInt(itemdata.Charm * 0.2f).ToString();

        Helper.SetCommomItemQuality(qualitySpr, itemdata.Quality);
        // BagType 2 rows sell durations, not counts: the quantity controls are hidden, and the
        // duration buttons appear only when there are at least two options to step between.
        if (itemdata.BagType == 2)
        {
            //不增减数量，增减时限
            timeRoot.SetActive(true);
            numRoot.SetActive(false);
            timerLab.text = GetShowText(_ShopList[0]);
            if (shopList.Count >= 2)
            {
                button1.gameObject.SetActive(true);
                button2.gameObject.SetActive(true);
            }
            else
            {
                button2.gameObject.SetActive(false);
                button1.gameObject.SetActive(false);
            }
        }
        else
        {
            timeRoot.SetActive(false);
            numRoot.SetActive(true);
            // A quantity stored earlier for this ShopID wins over the default of 1.
            if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(_CurData.ShopID))
            {
                _Num = ShopDataManager.Instance.SelectShopItemNums[_CurData.ShopID];
            }
            else
            {
                _Num = 1;
            }
            number.text = _Num.ToString();
        }

        // Adds this row's price once to the shared total for its currency. DeleteCallBack later
        // subtracts the same floored amount, so the two have to use the same formula.
        if (_CurData.NeedVipLv == 0 && IsInDiscount && _CurData.Discount < 100)
        {
            if (_CurData.CostType == CostType.Diamond)
            {
                if (itemdata.BagType == 2)
                {
                    // Duration rows ignore _Num and add the single option price, e.g. Cost 50 at
                    // 0.8 adds 40.
                    ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
                    cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
                }
                else
                {
                    // The line total is floored as a whole, not per unit: Cost 15, grade 0.8, _Num
                    // 3 gives floor(36) = 36.
                    ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
                    cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num).ToString();
                }

            }
            else
            {
                if (itemdata.BagType == 2)
                {
                    ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
                    cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
                }
                else
                {
                    ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
                    cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num).ToString();
                }

            }
        }
        else
        {
            // With no discount cutOffGrade is 1, so the plain Cost times _Num matches what the
            // floored formulas elsewhere produce.
            if (_CurData.CostType == CostType.Diamond)
            {
                if (itemdata.BagType == 2)
                {
                    ShopDataManager.Instance.GermCutoffCost += _CurData.Cost;
                    cuttofPrice.text = _CurData.Cost.ToString();
                }
                else
                {
                    ShopDataManager.Instance.GermCutoffCost += (int)(_CurData.Cost * _Num);
                    cuttofPrice.text = ((int)(_CurData.Cost * _Num)).ToString();
                }
            }
            else
            {
                if (itemdata.BagType == 2)
                {
                    ShopDataManager.Instance.GoldCutoffCost += _CurData.Cost;
                    cuttofPrice.text = _CurData.Cost.ToString();
                }
                else
                {
                    ShopDataManager.Instance.GoldCutoffCost += (int)(_CurData.Cost * _Num);
                    cuttofPrice.text = ((int)(_CurData.Cost * _Num)).ToString();
                }
            }
        }
    }

    /// <summary>
    /// Turns an expiry time in server-time units into a label: -1, or more than 157680000 seconds
    /// (five 365-day years) left, gives the language-6000 text; a time already reached gives an
    /// empty string; otherwise whole days left are formatted with text 6001.
    /// </summary>
    string getLeftTimeStr(int number)
    {

        string leftTime = string.Empty;
        if (number == -1)
        {
            leftTime = Helper.GetLanguage(6000);
        }
        else if (number <= Singleton<Client>.Instance.ServerTime)
        {
            leftTime = string.Empty;
        }
        else
        {
            long leftTimesp = number - (long)Singleton<Client>.Instance.ServerTime;
            if (leftTimesp >= 157680000L)
            {//5年
                leftTime = Helper.GetLanguage(6000);
            }
            else
            {
                // Days are counted by integer division and raised to at least 1, so 3600 seconds
                // left shows 1 day and 90000 seconds also shows 1.
                uint over = (uint)(number - (long)Singleton<Client>.Instance.ServerTime) / 60 / 60 / 24;
                if (over == 0)
                {
                    over = 1;
                }
                leftTime = string.Format(Helper.GetLanguage(6001), over);
            }
        }
        return leftTime;
    }

    /// <summary>
    /// Steps to the previous duration option. At index 0 it restores the index and returns, so
    /// nothing changes.
    /// </summary>
    void OnButton1()
    {//时长按钮-
        _SelectIndex--;
        if (_SelectIndex < 0)
        {
            _SelectIndex = 0;
            return;
        }
        // The old option's price is removed and the new one's added, both under the currency of
        // the option being left.
        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }

        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }

        // Options whose Times is -1 show the full charm; others show a fifth of it, floored.
        if (_ShopList[_SelectIndex].Times != -1)
        {
            MeiliLab.text = Mathf.FloorToInt(itemdata.Charm * 0.2f).ToString();
        }
        else
        {
            MeiliLab.text = itemdata.Charm.ToString();
        }
        timerLab.text = GetShowText(_ShopList[_SelectIndex]);
        // The callback gets the option being left, the new index and the new option's label,
        // because _CurData is only replaced afterwards.
        if (_OnButton != null)
        {
            _OnButton(_CurData, _SelectIndex, GetShowText(_ShopList[_SelectIndex]));
        }
        _CurData = _ShopList[_SelectIndex];
        // No _Num factor: duration rows always price a single option.
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
    }

    /// <summary>
    /// Steps to the next duration option, mirroring OnButton1. At the last index it restores the
    /// index and returns unchanged.
    /// </summary>
    void OnButton2()
    {//时长按钮+
        _SelectIndex++;
        if (_SelectIndex >= _ShopList.Count)
        {
            _SelectIndex = _ShopList.Count - 1;
            return;
        }

        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
        }

        if (_CurData.CostType == CostType.Diamond)
        {
            ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_ShopList[_SelectIndex].Cost * cutOffGrade);
        }

        if (_ShopList[_SelectIndex].Times != -1)
        {
            MeiliLab.text = Mathf.FloorToInt(itemdata.Charm * 0.2f).ToString();
        }
        else
        {
            MeiliLab.text = itemdata.Charm.ToString();
        }

        timerLab.text = GetShowText(_ShopList[_SelectIndex]);
        if (_OnButton != null)
        {
            _OnButton(_CurData, _SelectIndex, GetShowText(_ShopList[_SelectIndex]));
        }
        // _CurData switches to the new option only here, after the totals and the callback have
        // used the old one.
        _CurData = _ShopList[_SelectIndex];
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * cutOffGrade).ToString();
    }

    void OnAddNum()
    {//购物车数量增加 ++
        _Num++;
        // Stores the new count so SetData restores it if the row is rebuilt.
        ShopDataManager.Instance.SelectShopItemNums[_CurData.ShopID] = _Num;
        // The difference between the floored whole-line prices is added per click, like the label.
        if (_CurData.CostType == CostType.Diamond)
        {
            // Cost 15, grade 0.8, going from 2 to 3 adds floor(36) - floor(24) = 12, so the shared
            // total stays equal to the sum of the rows' floored line totals.
            ShopDataManager.Instance.GermCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num) - Mathf.FloorToInt(_CurData.Cost * cutOffGrade * (_Num - 1));
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost += Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num) - Mathf.FloorToInt(_CurData.Cost * cutOffGrade * (_Num - 1));
        }

        // Called without a null check, so the owner must pass a non-null onNumChange to SetData
        // before the quantity buttons are used.
        _OnNumChange(_CurData, _Num);
        number.text = _Num.ToString();


        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * _Num * cutOffGrade).ToString();

    }
    void OnReduceNum()
    {//购物车数量减少 --
        // A quantity of 1 is the minimum; removing the row is done with the delete button.
        if (_Num <= 1)
        {
            return;
        }
        _Num--;
        ShopDataManager.Instance.SelectShopItemNums[_CurData.ShopID] = _Num;
        if (_CurData.CostType == CostType.Diamond)
        {
            // Removes the difference between the floored totals for the old and new counts,
            // undoing exactly what OnAddNum added.
            ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * (_Num + 1)) - Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
        }
        else
        {
            ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * (_Num + 1)) - Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
        }


        _OnNumChange(_CurData, _Num);
        number.text = _Num.ToString();
        cuttofPrice.text = Mathf.FloorToInt(_CurData.Cost * _Num * cutOffGrade).ToString();
    }

    void OnDelete()
    {//购物车删除
        DeleteCallBack(true);
    }

    /// <summary>
    /// Only acts when passed true; OnDelete always passes true.
    /// </summary>
    void DeleteCallBack(bool b)
    {
        if (b)
        {
            // Dropping the stored count means the item starts at 1 if it is added to the cart
            // again.
            ShopDataManager.Instance.SelectShopItemNums.Remove(_CurData.ShopID);
            // Subtracts the same amount SetData or the later handlers left in the shared total:
            // one option price for duration rows, the floored line total for the others.
            if (itemdata.BagType == 2)
            {
                if (_CurData.CostType == CostType.Diamond)
                {
                    ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
                }
                else
                {
                    ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade);
                }
            }
            else
            {
                if (_CurData.CostType == CostType.Diamond)
                {
                    ShopDataManager.Instance.GermCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
                }
                else
                {
                    ShopDataManager.Instance.GoldCutoffCost -= Mathf.FloorToInt(_CurData.Cost * cutOffGrade * _Num);
                }
            }
            // The row is hidden, not destroyed, and then the owner is told which ShopItem was
            // removed.
            gameObject.SetActive(false);
            if (_OnDelete != null)
            {
                _OnDelete(_CurData);
            }
        }
    }


    /// <summary>
    /// Builds the duration label: BagType 1 items format text 170 with Times; other items format
    /// text 171 with Times, or show text 123 when Times is -1.
    /// </summary>
    string GetShowText(ShopItem si)
    {
        Item item = ItemDataManager.Instance.GetItem(si.ID);
        if (item.BagType == 1)
        {
            return string.Format(Helper.GetLanguage(170), si.Times);
        }
        else
        {
            if (si.Times != -1)
            {
                return string.Format(Helper.GetLanguage(171), si.Times);
            }
            else
            {
                return Helper.GetLanguage(123);
            }
        }
    }
}
