/*
 * Lists the guild gift tiers from the gift-open config as rows in a scroll grid, and on a row
 * click builds a text list of that tier's items from the gift config and shows it in the item tip
 * window. Each row is a clone of a template row, and a dictionary keyed by the cloned GameObject
 * lets the shared click handler find the row that raised the event.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;

using ProtoBuf;
using BELROREN;

public class GuildGiftReviewWindow : UIWindow 
{
  UIButton closeBtn;

  public GameObject giftInfoGO;
  public UIScrollView giftList;
  public UIGrid grid;
  
  /// <summary>
  /// Keyed by each cloned row's GameObject, which is what the click handler gets back from
  /// UIButton.current.
  /// </summary>
  Dictionary<object, GuildGiftReviewInfo> giftDict = new Dictionary<object, GuildGiftReviewInfo>();
  
  protected override void OnOpen(params object[] pars)
  {
    closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
    EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
    
    giftList = GetChildComponent<UIScrollView>("Mask/Board/gift_list");
    grid = GetChildComponent<UIGrid>("Mask/Board/gift_list/Grid");
    
    // The template row sits inside the grid itself; clones are made from it and activated, and the
    // template is left as it is.
    giftInfoGO = GetChild("Mask/Board/gift_list/Grid/GiftInfo");
    var unitList = DataManager.Instance._guildGiftOpenDatas.GetUnits();
    
    foreach (var unit in unitList)
    {
      var go = PrefabManager.Instantiate(giftInfoGO, grid.transform);
      go.name = "gift_" + unit.Value.gift_level;
      go.SetActive(true);
      
      var info = new GuildGiftReviewInfo(go);
      EventDelegate.Add(info.btn.onClick, onGiftInfoClicked);
      giftDict.Add(go, info);
      
      info.setup(unit.Value);
    }
    
    // Runs once after all clones exist so the grid lays them out together, then the scroll view is
    // reset to its start.
    grid.Reposition();
    giftList.ResetPosition();
  }
  
  public void onBtnCloseClicked()
  {
    UIManager.CloseWindow(ConfigData.winName);
  }
  
  private void onGiftInfoClicked()
  {
    GuildGiftReviewInfo giftInfo;
    // The lookup only succeeds when the clicked button sits on the clone's root object, since that
    // object is the key.
    giftDict.TryGetValue(UIButton.current.gameObject, out giftInfo);
    
    GuildGift giftCfg = DataManager.Instance._guildGiftDatas.GetUnit(giftInfo.GiftLevel);
    
    StringBuilder sb = new StringBuilder(Helper.GetLanguage(2341));
    // Every item but the last gets its own line with its max_ count; the last gets only its name.
    // With three items the text is the 2341 header, then two "name  count" lines, then the third
    // name with no count.
    for (int i = 0, cnt = giftCfg.dataid.Count; i < cnt; ++i)
    {
      var item = ItemDataManager.Instance.GetItem(giftCfg.dataid[i]);
      if (i < cnt - 1)
        sb.AppendLine(string.Format("{0}  {1}", item.Name, giftCfg.max_[i]));
      else
        sb.Append(item.Name);
    }
    
    // The title is language string 2342 with the gift level filled in.
    string title = string.Format(Helper.GetLanguage(2342), giftInfo.GiftLevel);
    UIManager.OpenWindow(UINames.ItemTipCenter.ToString(),
                         title,
                         sb.ToString(),
                         false,
                         null);
  }
}
