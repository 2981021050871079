/*
 * Shows the ladder reward tiers as a scrolling list, with one header row followed by one row per
 * entry in DataManager's ladder reward list. OnOpen builds the TableScrollView with variable row
 * heights from getHeight, binds each row through setData, and puts the last ladder title on the
 * header label. setData fills a tier's title, stars and condition text, then fills a nested item
 * grid through setItem. Only items whose gender is Both or matches the player's gender are shown.
 * setItem loads each item's picture and count, and wires its click to an item tip.
 */
using System;

using UnityEngine;

public class DanceGame1v1FightRankReward : UIWindow{

    UILabel _rewardLab;

    /// <summary>
    /// Slot 0 is the header row and slots 1 and up are reward tiers, so a tier's slot number is
    /// also the key used to look it up.
    /// </summary>
    TableView.TableScrollView<TableView.ElementBase> _tableview;
    /// <summary>
    /// Template widgets whose heights getHeight returns: the header height for slot 0 and the
    /// element height for every other slot.
    /// </summary>
    UIWidget _topcell;
    UIWidget _elementcell;

    public DanceGame1v1FightRankReward():base()
	{
    }

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _tableview = new TableView.TableScrollView<TableView.ElementBase>(GetChildComponent<UIScrollView>("mask/Board/Scroll View"),GetChildComponent<UIWidget>("mask/Board/Scroll View/Container"),GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element"),ChatUpdateHelper.GetInstance(_root));
        // DiffHeight makes the view ask getHeight for each slot, so the header and the tier rows
        // can differ in height.
        _tableview.setCellType(TableView.TableScrollView<TableView.ElementBase>.CellType.DiffHeight,getHeight);

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onBackClick;

        _rewardLab = GetChildComponent<UILabel>("mask/Board/Scroll View/Container/Top/RewardLabel");
        _topcell = GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Top");
        _elementcell = GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element");

        // The extra 1 reserves slot 0 for the header. For example, 5 reward entries give 6 rows,
        // and slots 1 to 5 map to the tiers.
        _tableview.setData(1 + Singleton<DataManager>.Instance._ladderRewardlistDatas.Count,new System.Action<TableView.ElementBase>(setData));


        _rewardLab.text = Singleton<BELROREN.LadderMgr>.Instance._lastladderinfo.title;

    }

    protected override void OnClose()
    {
        // Frees the images held in the shared texture cache that the row icons loaded while the
        // window was open.
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
        base.OnClose();
    }
    
    void onBackClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName, true);

    }

    /// <summary>
    /// Fills one reward item cell. It picks the picture by item type, applies quality and count,
    /// and sets the click to show the item's details.
    /// </summary>
    void setItem(GameObject a, Item i, int cnt)
    {
        UISprite sprBg = Helper.GetElement<UISprite>(a, "SprBg");
        UITexture texture = Helper.GetElement<UITexture>(a, "Texture");
        UISprite sprVip = Helper.GetElement<UISprite>(a, "sprVip");
        UILabel timeLab = Helper.GetElement<UILabel>(a, "timeLab");
        UILabel numLab = Helper.GetElement<UILabel>(a, "numLab");
        UISprite sprQuality = Helper.GetElement<UISprite>(a, "qualitySpr");
        UISprite fragementspr = Helper.GetElement<UISprite>(a, "spr_fragment");
        // The fragment marker is switched off first because cells are reused, so a cell that
        // showed a fragment earlier would otherwise keep the marker.
        fragementspr.gameObject.SetActive(false);
        if(i.Type==(uint)ItemTypeMode.Type_Icon_Heroic)
        {
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
            // The alpha component is added only when the object lacks one, so a reused cell keeps
            // a single UITextureAlpha.
            UITextureAlpha ta = texture.gameObject.GetComponent<UITextureAlpha>();
            if(ta==null)
            {
                ta = texture.gameObject.AddComponent<UITextureAlpha>();
            }
            ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
        }
        else if(i.Type==(uint)ItemTypeMode.Type_Role_Fragment)
        {
            // A role fragment shows the avatar of the item its fragment info points to (targetid),
            // not its own avatar, and turns the fragment marker back on.
            BELROREN.FragInfo fragmentinfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(i.ID);
            Item roleitem = ItemDataManager.Instance.GetItem(fragmentinfo.targetid);
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + roleitem.Avatar) + ".png");
            UITextureAlpha ta = texture.gameObject.GetComponent<UITextureAlpha>();
            if(ta==null)
            {
                ta = texture.gameObject.AddComponent<UITextureAlpha>();
            }
            ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + roleitem.Avatar + ".png")));
            fragementspr.gameObject.SetActive(true);
        }
        else
        {
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + i.Avatar) + ".png");
            UITextureAlpha ta = texture.gameObject.GetComponent<UITextureAlpha>();
            if (ta == null)
            {
                ta = texture.gameObject.AddComponent<UITextureAlpha>();
            }
            ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + i.Avatar + ".png")));
        }
        // MakePixelPerfect sets the native size first, and the 0.6 scale is applied after it so
        // the icon ends up at 60 percent of that size.
        texture.MakePixelPerfect();
        texture.transform.localScale = new Vector3(0.6f,0.6f,0.6f);

        Helper.SetCommomItemQuality(sprQuality, i.Quality);

        // Only package-bag items get the suffixed count text, and a count of -1 shows a fixed
        // language string instead of a number. All other bag types show the raw count.
        if (i.BagType == (uint)ItemType.ItemBagType_Package)
        {
            if (cnt == -1)
            {
                numLab.text = Helper.GetLanguage(123);
            }
            else
            {
                numLab.text = cnt+Helper.GetLanguage(4113);
            }
        }
        else
        {
            numLab.text = cnt.ToString();
        }

        a.GetComponent<SoundEffect>().soundID = (uint)SoundInWindow.Button_Common_Click01;
        // The closure captures this cell's item, so each cell's click opens the dressing helper
        // for its own item. The helper's callback then opens the ItemTipCenter window with that
        // item's name and tip.
        UIEventListener.Get(a).onClick = (GameObject _) =>
        {
            Helper.OpenRoleDressing(i, () =>
            {
                UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), i.Name, i.Tip, false, null);
            });

        };
    }
    void setData(TableView.ElementBase cell)
    {
        // The header slot is hidden by scaling it to zero and returns before any reward lookup, so
        // no reward unit is read for slot 0.
        if(cell.slot==0)
        {
            cell.root.transform.localScale = Vector3.zero;
            return;
        }
        else
        {
            cell.root.transform.localScale = Vector3.one;
        }
        BELROREN.LadderRewardlist reward = Singleton<DataManager>.Instance._ladderRewardlistDatas.GetUnit(cell.slot);
        UILabel title = Helper.GetElement<UILabel>(cell.root, "title");
        TableUISet grid = new TableUISet(Helper.GetGo(cell.root, "GridStar"), null);
        UILabel content = Helper.GetElement<UILabel>(cell.root, "content");
        title.text = reward.desc;
        // Negative star values are clamped to zero before they are passed to the star grid.
        grid.setData(reward.star<=0?0:reward.star);

        // A rank below 99999 selects the rank-based text built from desc and rank. Any other value
        // selects the points-based text built from desc and needpoint.
        if(reward.rank<99999)
        {
            content.text = string.Format(Helper.GetLanguage(4188), reward.desc, reward.rank);
        }
        else
        {
            content.text = string.Format(Helper.GetLanguage(4189), reward.desc, reward.needpoint);
        }
        int rewardid = -1;
        // The gift is chosen by the player's gender: boys get the male reward id and everyone else
        // gets the female one.
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            rewardid = reward.malerewardid;
        }
        else
        {
            rewardid = reward.femalerewardid;
        }
        BELROREN.RewardDetail newreward = Singleton<DataManager>.Instance._giftDatas.GetUnit(rewardid);
        // Grid slots are numbered only among the items that pass the gender check. The callback
        // walks the whole list, counting shown items in showcnt, and fills slot itemslot from the
        // matching one. For a boy with items [Both, Girl, Boy], slot 0 gets the first item and
        // slot 1 gets the third, with itemcnt[2].
        TableUISet flexTable = new TableUISet(Helper.GetGo(cell.root, "GridItem"), (itemslot, o) => 
        {
            BELROREN.RewardDetail curreward = newreward;
            int showcnt = -1;
            for (int i = 0; i < curreward.itemcode.Count; i++)
            {
                int itemcode = curreward.itemcode[i];
                Item item = ItemDataManager.Instance.GetItem(itemcode);
                if (item.Gender == Gender.Both || item.Gender == RoleManager.Instance.SelfData.Gender)
                {
                    showcnt++;
                    if (showcnt == itemslot)
                    {
                        setItem(o, item, curreward.itemcnt[i]);
                    }
                }
            }
        });

        // This count must use the same gender filter as the callback above. For the example there,
        // it gives 2 slots, so every slot has a matching item.
        int itemcounter = 0;
        foreach (int itemcode in newreward.itemcode)
        {
            Item item = ItemDataManager.Instance.GetItem(itemcode);
            if (item.Gender == Gender.Both || item.Gender == RoleManager.Instance.SelfData.Gender)
            {
                itemcounter++;
            }
        }

        flexTable.setData(itemcounter);
    }

    private int getHeight(int slot)
    {
        if(slot==0)
        {
            return _topcell.height;
        }
        else
        {
            return _elementcell.height;
        }
    }
}
