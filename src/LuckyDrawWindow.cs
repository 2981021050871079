#region Using Declarations

using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

using DoorEvent;

#endregion

/// <summary>
/// 开箱子卡
/// </summary>
public class LuckyDrawWindow : UIWindow
{
    /// <summary>
    /// The three reels. Each reel's stop callback fills its cell with the matching entry of
    /// rewardIds.
    /// </summary>
    private LotteryRollBorad One;
    private LotteryRollBorad Two;
    private LotteryRollBorad Three;
    //true为宝石友情彩,false为金币友情彩
    private UIToggle GemLucky;
    private UIToggle GoldLucky;
    //开箱子的列表
    private List<int> Ids = new List<int>();
    /// <summary>
    /// 1 is the gold tab and 2 is the gem tab, taken from the last character of the toggle's object
    /// name.
    /// </summary>
    private int TabType;
    private bool IsBoy;
    private UILabel CostLabOnce;
    private UILabel CostLabMore;
    private UILabel LeftFreeTime;
    private UISprite SprOnce;
    private UISprite SprMore;

    private GameObject BtnBar;

    //摆动条动画
    private UISpriteAnimation SprAni;
    //消费
    private int CostOnce;
    private int CostMore;

    //开箱次数
    private int LotCount = 1;
    //正在抽奖动作中
    private bool m_bIsTurning = false;

    private UISprite m_btnCloseSpr;
    private UISprite m_btnChouSpr;

    #region 显示物品
    private Dictionary<int, int> RewardDic = new Dictionary<int, int>();
    private List<int> rewardIds = new List<int>();
    private int SameCount;
    private bool IsBagFull;
    //一连抽奖单个物品id
    private System.Collections.ArrayList RewardIdArr = new System.Collections.ArrayList();
    //一连抽奖单个物品数量
    private System.Collections.ArrayList RewardNumArr = new System.Collections.ArrayList();
    #endregion

    /// <summary>
    /// 打开窗口事件,自动调用
    /// </summary>
    /// <param name="pars"></param>
    protected override void OnOpen(params object[] pars)
    {
        GemLucky = Helper.GetElement<UIToggle>(_root, "Mask/Background/Title/Toggle2");
        GoldLucky = Helper.GetElement<UIToggle>(_root, "Mask/Background/Title/Toggle1");
        IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;

        CostLabOnce = Helper.GetElement<UILabel>(_root, "Mask/Background/Cost/Cost");
        CostLabMore = Helper.GetElement<UILabel>(_root, "Mask/Background/BtnChou/cost");
        LeftFreeTime = Helper.GetElement<UILabel>(_root, "Mask/Background/LeftTimes");
        SprOnce = Helper.GetElement<UISprite>(_root, "Mask/Background/Cost/diamonds");
        SprMore = Helper.GetElement<UISprite>(_root, "Mask/Background/BtnChou/Sprite");

        One = new LotteryRollBorad();
        One.Init(Helper.GetGo(_root, "Mask/Background/Bord/One"),OnSelectOne);
        Two = new LotteryRollBorad();
        Two.Init(Helper.GetGo(_root, "Mask/Background/Bord/Two"), OnSelectTwo);
        Three = new LotteryRollBorad();
        Three.Init(Helper.GetGo(_root, "Mask/Background/Bord/Three"), OnSelectThree);
        EventDelegate.Add(GemLucky.onChange, OnTabChange);
        EventDelegate.Add(GoldLucky.onChange, OnTabChange);
        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/BtnChou")).onClick = OnClickOK;
        UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/ButtonClose")).onClick = OnClickClose;
        m_btnCloseSpr = Helper.GetElement<UISprite>(_root, "Mask/Background/ButtonClose/Background");
        m_btnChouSpr = Helper.GetElement<UISprite>(_root, "Mask/Background/BtnChou/Background");
        BtnBar = Helper.GetGo(_root, "Mask/Background/RockBar/bar");
        UIEventListener.Get(BtnBar).onClick = OnDragBar;
        SprAni = BtnBar.GetComponent<UISpriteAnimation>();
        // The lever animation stays paused until BeginTurn plays it.
        SprAni.Pause();

        TopUI.Instance.HideHorseLamp();
        TopUI.Instance.HideAll();

        // Only clears Ids; TabType keeps its default until a toggle change sets it.
        InitData(2);
    }

    private void InitData(int tabIndex)
    {
        Ids.Clear();
    }

    /// <summary>
    /// 点击摇奖按钮事件
    /// </summary>
    /// <param name="go"></param>
    private void OnClickOK(GameObject go)
    {
        if (m_bIsTurning)
            return;
        if (TabType == 2)
        {
            // The multi-spin price scales with the remaining turns: with CostOnce 10 and GemTurns
            // 2 the player needs 10 * 5 * 3 = 150 diamonds. With zero turns left, 250 are needed.
            if (RoleManager.Instance.SelfData.Diamond < CostOnce * (5 * (5 - VipManager.Ins.GemTurns)))
            {
                //弹出提示去充值
                BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                    new object[] { Helper.GetLanguage(28)});
                return;
            }
        }else if (TabType == 1)
        {
            if (RoleManager.Instance.SelfData.Gold < CostOnce * (5 * (5 - VipManager.Ins.GoldTurns)))
            {
                //提示充值
                BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                    new object[] { Helper.GetLanguage(27) });
                return;
            }
        }
    }

    /// <summary>
    /// 点击摇奖手柄事件
    /// </summary>
    /// <param name="go"></param>
    private void OnDragBar(GameObject go)
    {
        if (m_bIsTurning)
            return;
        if (TabType == 2)
        {
            // A single pull is refused only when no turns are left and the balance is below the
            // one-spin cost.
            if (VipManager.Ins.GemTurns == 0 && RoleManager.Instance.SelfData.Diamond < CostOnce)
            {
                //弹出提示去充值
                BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                    new object[] { Helper.GetLanguage(28)});

                return;
            }
        }else if (TabType == 1)
        {
            if (VipManager.Ins.GoldTurns == 0 && RoleManager.Instance.SelfData.Gold < CostOnce)
            {
                BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                    new object[] { Helper.GetLanguage(27)});
                return;
            }
        }
    }

    private void BeginTurn()
    {
        SprAni.namePrefix = "yaogan";
        SprAni.Play();
        m_bIsTurning = true;
        // Each reel gets a different speed, so they stop one after another, and the third reel
        // stops last.
        One.BeginRoll(new Vector2(0,-200));
        Two.BeginRoll(new Vector2(0,-300));
        Three.BeginRoll(new Vector2(0,-400));

        SoundController.Instance.PlaySoundEffect(2031u);
    }

    private void OnClickClose(GameObject go)
    {
        // Closing is blocked while a spin is running, so the reel callbacks never see released
        // reels.
        if (m_bIsTurning)
            return;
        LotCount = 1;
        One.Release();
        Two.Release();
        Three.Release();
        m_bIsTurning = false;
        BELROREN.UIManager.ReturnOpenWindow();
    }

    #region 回调
    private void OnSelectOne(params object[] gos)
    {
        // The reel passes back the stopped cell object and its index; rewardIds needs at least
        // three entries at this point.
        GameObject go = (GameObject)gos[0];
        int index = (int)gos[1];
        FillItem(go,rewardIds[0]);
        One.ResetIdList(Ids,index);
    }

    private void OnSelectTwo(params object[] gos)
    {
        GameObject go = (GameObject) gos[0];
        int index = (int)gos[1];
        FillItem(go, rewardIds[1]);
        Two.ResetIdList(Ids,index);
    }

    private void OnSelectThree(params object[] gos)
    {
        GameObject go = (GameObject)gos[0];
        int index = (int)gos[1];
        FillItem(go, rewardIds[2]);
        // The third reel stopping ends the spin, and rewards show 1.5 seconds later.
        Three.ResetIdList(Ids,index);
        //抽完了,显示奖励
        Game.Instance.DelayTime(1.5f, ShowReward);
    }

    /// <summary>
    /// 显示奖励
    /// </summary>
    private void ShowReward()
    {
        // A single spin with no rewards shows a message and unlocks input at once. The reward
        // window path unlocks input later, in RewardCallback.
        if (RewardDic.Count == 0 && LotCount == 1)
        {
            m_bIsTurning = false;
            //恭喜没有中奖
            BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                new object[] { Helper.GetLanguage(2059)});
            return;
        }
        object[] param;
        if (LotCount == 1)
        {
            // A single spin passes the reward dictionary, and multiple spins pass parallel id and
            // count lists. Both hand over RewardCallback, which clears the turning flag.
            param = new object[2] { RewardDic, new MethodCallback1(RewardCallback) };
        }
        else
        {
            param = new object[3] { RewardIdArr, RewardNumArr, new MethodCallback1(RewardCallback) };
        }
        BELROREN.UIManager.OpenWindow(UINames.ShowRewardWindow.ToString(), param);
        BELROREN.UIManager.OpenWindow(UINames.MaskWindow.ToString());
        SoundController.Instance.PlaySoundEffect(2032u);
    }

    private void RewardCallback()
    {
        m_bIsTurning = false;
        if (IsBagFull)
        {
            //查看你的仓库
            BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                new object[] { Helper.GetLanguage(2070) });
        }
    }
    #endregion
	
	#region 摇奖具体逻辑
    /// <summary>
    /// 显示金币或宝石
    /// </summary>
    /// <param name="go"></param>
    private void FillItem(GameObject go, int id)
    {
        Item item = ItemDataManager.Instance.GetItem(id);
        
        UITexture icon = Helper.GetElement<UITexture>(go, "background/Icon");
        // The icon and its alpha mask are loaded from matching ShopPreview and ShopPreviewAlpha
        // paths using the item's Avatar name.
        icon.mainTexture =
            ResourceManager.Load<Texture>(
                PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) +
                ".png");
        icon.MakePixelPerfect();
        var alphaComp = icon.gameObject.GetComponent<UITextureAlpha>();
        if (alphaComp == null)
        {
            alphaComp = icon.gameObject.AddComponent<UITextureAlpha>();
        }
        alphaComp.SetAlphaTexture(ResourceManager.Load<Texture>(
                PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        icon.transform.localScale = new Vector3(0.8f,0.8f,1);

        UILabel name = Helper.GetElement<UILabel>(go, "background/Label");
        name.text = item.Name;
    }

    private void OnTabChange()
    {
        if (m_bIsTurning)
            return;
        GameObject goName = UIToggle.current.gameObject;
        //判断1或者2
        int type = int.Parse(goName.name.Substring(goName.name.Length - 1, 1));
        // A toggle turning off also fires onChange, and that event is ignored here.
        if (type == TabType || UIToggle.current.value == false)
            return;
        TabType = type;
        InitData(TabType);
    }

    private int GotRewardByIdNum(int id)
    {
        if (id == 1)
        {
            return 1;
        }

        int num = 0;
        bool isBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        return num;
    }
    #endregion

	private List<int> tempIds = new List<int>();

    /// <summary>
    /// Every cell of each reel is filled with that reel's result, so whichever cell it stops on
    /// shows the reward. There is one cell per entry in Ids.
    /// </summary>
    private void FillReward()
    {
        for (int i = 0; i < Ids.Count; i++)
        {
            tempIds.Add(rewardIds[0]);
        }
        One.ResetIdList(tempIds, -1);

        tempIds.Clear();

        for (int i = 0; i < Ids.Count; i++)
        {
            tempIds.Add(rewardIds[1]);
        }
        Two.ResetIdList(tempIds, -1);

        tempIds.Clear();

        for (int i = 0; i < Ids.Count; i++)
        {
            tempIds.Add(rewardIds[2]);
        }
        Three.ResetIdList(tempIds, -1);
    }

    private void AddVirtualReward()
    {
        //虚拟3轮转,这里创建出动画时间需要的数据
        if (rewardIds.Count < 3)
        {
            while (rewardIds.Count != 3)
            {
                // Random.Range with ints excludes the upper bound, so the values run from 1 to
                // Ids.Count - 1. The loop only ends once three distinct values exist, so Ids.Count
                // must be at least 4, or it never returns.
                int index = UnityEngine.Random.Range(1, Ids.Count);
                if (!rewardIds.Contains(index))
                {
                    rewardIds.Add(index);
                }
            }
        }
    }
}
