/*
 * Shows a popup of reward items from two parallel lists of ids and counts, merging repeated ids
 * first. It then lays out the grid, the effect, the OK button and the background according to how
 * many distinct items remain. The open arguments are the ids, the counts, an optional title string
 * and an optional close callback. Pressing OK broadcasts the merged lists along with lottery
 * messages, then either opens the pet level-up window or shows a one-time feed tip, and closes the
 * window, after which OnClose runs the callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class CommonRewardWindow : UIWindow
{
    private List<int> Ids;
    private List<int> Nums;
    private List<CommonRewardInfo> RewardItemInfos;

    private List<GameObject> RewardItems;
    private GameObject rewardItem;
    private UIGrid grid;
    private UIButton BtnOK;
    private EffectTarget Effect;

    private string titletxt;
    private MethodCallback1 _onclose;
    protected override void OnOpen(params object[] pars)
    {

        // Ids and Nums are read as index-aligned lists, where Nums[i] is the count for Ids[i].
        Ids = pars[0] as List<int>;
        Nums = pars[1] as List<int>;
        RewardItemInfos = new List<CommonRewardInfo>();

        List<int> _tmpId = new List<int>();
        List<int> _tmpNum = new List<int>();
        // Duplicates are merged in first-seen order by summing their counts. For example, ids
        // [5,7,5] with nums [1,2,3] become ids [5,7] and nums [4,2].
        for (int i = 0; i < Ids.Count; i++)
        {
            if (!_tmpId.Contains(Ids[i]))
            {
                _tmpId.Add(Ids[i]);
                _tmpNum.Add(Nums[i]);
            }
            else
            {
                for( int j = 0; j < _tmpId.Count; j++)
                {
                    if(_tmpId[j] == Ids[i])
                    {
                        _tmpNum[j] = _tmpNum[j] + Nums[i];
                    }
                }

            }
        }
        Ids = _tmpId;
        Nums = _tmpNum;

        // InitElement reads the merged lists, so the merge has to happen first.
        InitElement();
        base.OnOpen(pars);

        SoundController.Instance.PlaySoundEffect(2020u);

        // A third argument is used as the title only when it is a string, and a fourth as the
        // close callback only when it is a MethodCallback1.
        if (pars.Length > 2)
        {
            if(pars[2] is string)
            {
                titletxt = pars[2] as string;

                UILabel lblValue = GetChildComponent<UILabel>("Mask/Others/Sprite/Label_kafei");
                lblValue.text = titletxt;

            }
        }
        if(pars.Length>3)
        {
            if(pars[3] is MethodCallback1)
            {
                _onclose = pars[3] as MethodCallback1;
            }
        }
    }

    protected override void OnClose()
    {
        // The callback runs after the base close, and only when one was supplied.
        base.OnClose();
        if(_onclose!=null)
        {
            _onclose();
        }
    } 

    private void InitElement()
    {
        RewardItems = new List<GameObject>();
        rewardItem = Helper.GetGo(_root, "Mask/DragablePanel/Grid/RewardItem");
        grid = Helper.GetGo(_root, "Mask/DragablePanel/Grid").GetComponent<UIGrid>();
        BtnOK = Helper.GetGo(_root, "Mask/BtnOk").GetComponent<UIButton>();
        Effect = Helper.GetElement<EffectTarget>(_root, "Effect");


        for (int i = 0; i < Ids.Count; i++)
        {
            // One clone of the template is made per distinct id, and the template itself is then
            // hidden.
            GameObject item = PrefabManager.Instantiate(rewardItem, grid.transform);
            item.GetComponent<CommonRewardItem>().SetData(Ids[i], Nums[i]);
        }
        rewardItem.SetActive(false);

        // Scrolling is enabled only for 10 or more items.
        bool hasScroll = Ids.Count < 10 ? false : true;
        Helper.GetGo(_root, "Mask/DragablePanel").GetComponent<UIScrollView>().enabled = hasScroll;

        // Exactly four items form a 2x2 block. Otherwise each row holds up to 3 items, or the item
        // count when there are fewer.
        if (Ids.Count == 4)
        {
            grid.arrangement = UIGrid.Arrangement.Vertical;
            grid.maxPerLine = 2;
        }
        else
        {
            grid.arrangement = UIGrid.Arrangement.Horizontal;
            grid.maxPerLine = Ids.Count <= 3 ? Ids.Count : 3;
        }

        // The line count is the ceiling of count/3, capped at 3. For example, 7 items give 7/3+1 =
        // 3, 4 items give 2, and 13 items give 5, capped to 3.
        int _lines = Ids.Count % 3 != 0 ? Ids.Count / 3 + 1 : Ids.Count / 3;
        _lines = _lines <= 3 ? _lines : 3;
        switch (_lines)
        {
            // Each line count has its own effect offset and OK button height, and four items get a
            // separate offset within the two-line case.
            case 1:
                Effect.m_AdjustPos = new Vector3(25, 30, 0);
                BtnOK.transform.localPosition = new Vector3(23.5f, -84, 0);
                break;
            case 2:
                if (Ids.Count == 4)
                {
                    Effect.m_AdjustPos = new Vector3(30, 50, 0);
                }
                else
                {
                    Effect.m_AdjustPos = new Vector3(30, 40, 0);
                }
                BtnOK.transform.localPosition = new Vector3(23.5f, -160, 0);
                break;
            case 3:
                Effect.m_AdjustPos = new Vector3(30, -40, 0);
                BtnOK.transform.localPosition = new Vector3(23.5f, -270, 0);
                break;
        }
        // All three backgrounds are hidden, and then the one matching the line count is shown.
        Helper.GetGo(_root, "Mask/Others/bg1").SetActive(false);
        Helper.GetGo(_root, "Mask/Others/bg2").SetActive(false);
        Helper.GetGo(_root, "Mask/Others/bg3").SetActive(false);
        Helper.GetGo(_root, "Mask/Others/bg" + _lines).SetActive(true);
        grid.Reposition();
        grid.repositionNow = true;

        EventDelegate.Add(this.BtnOK.onClick, OnCloseUI);
    }

    void OnCloseUI()
    {
        // The merged ids and counts go out with the pet message; the two lottery messages carry no
        // payload.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryEffect, MsgAction.MA_lotteryEffect, null);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, new object[] { Ids, Nums });
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryRefresh, MsgAction.MA_LotteryRefresh, null);
        if (PetManager.Instance.isLevelUp)
        {
            UIManager.OpenWindow("PetLevelUpWindow");
        }
        else
        {
            // The feed tip shows only when no level-up window opens, and the flag is cleared so
            // that it shows once.
            if (PetManager.Instance.needMsgFeed)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(7022), 0.5f);
                PetManager.Instance.needMsgFeed = false;
            }
        }

        UIManager.CloseWindow(UINames.CommonRewardWindow.ToString(), true);

    }
}
