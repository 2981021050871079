/*
 * Runs a lottery window with single and five-draw buttons. OnInit registers the server packet
 * handlers and client-message handlers, and OnDestroy unregisters them. OnOpen binds the cells and
 * buttons and asks the server for pool info; OnLotteryInfoRes then fills the 19 pool cells, the
 * free-draw and cooldown labels and the horse-lamp log. A draw click sends a request and greys
 * both buttons; OnLotteryRes records the rewards, adds points and starts LuckyGo, which animates
 * the highlight and opens the reward window. IsLotterying blocks new draws and leaving the window
 * until a lottery-effect message reaches OnRePosEffect, which resets the highlights and unlocks
 * the buttons.
 */
using Common;
using BELROREN;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class LotteryWindow : UIWindow
{
	#region member
    /// <summary>
    /// Set from the server's freelottery in both the info and the draw response; a value of 0 or
    /// less makes UpdateUILable show the paid cost and "0/3".
    /// </summary>
    private int iFreeCount = 0;//今日免费剩余次数
    /// <summary>
    /// Seconds until the next free draw, taken from nextfreesec; CountTimeDown subtracts 1 per
    /// tick, and the chain stops at 0 or once the value drops below -5.
    /// </summary>
    private int iNextFreeCDTime = 0;//距下次免费剩余时间
    /// <summary>
    /// Number of frames in the five-draw animation; only the last frame (index 12 with 13 frames)
    /// lights the real results.
    /// </summary>
    private int iRangeCount = 13;
    private int iOneFen = 0;   //单抽送积分
    private int iFiveFen = 0;  //五连抽送积分
    /// <summary>
    /// Read only in UpdateUILable, so it holds 0 until the first info response has been handled.
    /// </summary>
    private int iFiveCost = 0;   //五连抽魔钻消耗数
    private int iOneCost = 0;   //单抽魔钻消耗数

    private UILabel LabOneCost = null;    //一连抽魔钻stack提示
    private UILabel LabFiveCost = null;   //五连抽魔钻stack提示
    /// <summary>
    /// Whether this label is active is also what OnClickOne treats as "the next single draw is
    /// free".
    /// </summary>
    private UILabel LabFreeCost = null;   //免费试玩stack提示
    private UILabel LabMyJiFen = null;  //当前拥有积分
    private UILabel LabLangue = null;   //积分的语言

    private UIButton BtnOne = null;     //单抽按钮
    private UIButton BtnFive = null;    //五连抽按钮
    private UIButton BtnLotteryShop = null;   //兑换按钮
    private UIButton BtnReturn = null;  //退出按钮
    private GameObject LotteryEffectGo = null;    //动画背景
    private GameObject BtnGerm = null;  //魔钻图标

    /// <summary>
    /// Built once on the first TryOnSuit call and reused on later calls.
    /// </summary>
    private List<int> TryOnSuitIdLst = new List<int>();

    /// <summary>
    /// This list and the next four are indexed by cell, 0 to 18; list index i belongs to the child
    /// node named i+1.
    /// </summary>
    private List<GameObject> LotteryEffectGos = new List<GameObject>();
    private List<GameObject> LotteryIconGos = new List<GameObject>();
    private List<GameObject> LotteryEffectTargetGos = new List<GameObject>();
    private List<GameObject> LotteryInfoGos = new List<GameObject>();
    /// <summary>
    /// Each collider's name is later replaced by the item ID of the cell, which is what
    /// OnClickShowTips parses.
    /// </summary>
    private List<GameObject> BoxCliderGos = new List<GameObject>();
    /// <summary>
    /// Lottery ids from the last draw response, matched against LotteryInfo.id, not against item
    /// codes.
    /// </summary>
    private List<int> LotteryItemIds;
    /// <summary>
    /// Pool ids of the drawn items, compared with the numeric cell names 1..19; a single draw uses
    /// only the first entry.
    /// </summary>
    private List<int> LotteryJackPot = new List<int>();
    /// <summary>
    /// Lottery ids to display, from the info response; UpdateUILable and UpdateLeft read it only
    /// after it has been set.
    /// </summary>
    private List<int> ShowIds;     //奖池中物品id
    /// <summary>
    /// Log entries for the right-hand rows; UpdateRight uses LotteryInfoGos as a pool of rows for
    /// them.
    /// </summary>
    private List<LotteryLog> LotteryLogLst;   //getID顺序的列表

    /// <summary>
    /// Parallel to RewardNums: the same index holds item code and count. Both are cleared on each
    /// successful draw response.
    /// </summary>
    private List<int> RewardIds = new List<int>();
    private List<int> RewardNums = new List<int>();

    private bool Isboy = false;     //是否是boy
    /// <summary>
    /// Set before a draw request is sent; cleared only when the draw fails or when OnRePosEffect
    /// runs.
    /// </summary>
    private bool IsLotterying = false;    //当前是否在抽奖
    private bool IsFive = false;      //是否5连抽
    /// <summary>
    /// True while a CountTimeDown timer chain is running, so UpdateUILable never starts a second
    /// one.
    /// </summary>
    private bool IsRepeating = false;     //是否在循环

    /// <summary>
    /// Its Routine array holds the path points the single-draw highlight steps along.
    /// </summary>
    private LotteryRoutine LotteryPath = null;
    private GameObject LotteryRoot = null;    //页面总父物体
    private GameObject FreeCount = null;    //免费cd?
    private GameObject TimeCount = null;
    private UILabel labFreeCount = null;    //免费计数label
    private UILabel labCDTime = null;
	#endregion

	#region override method	
//===================================================================================
	protected override void OnInit ()
	{
		// Handlers are registered here rather than in OnOpen, so they stay active across open and
		// close until OnDestroy removes them.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_INFO, OnLotteryInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY, OnLotteryRes);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryShop, MsgAction.MA_LotteryShop, OnRefreshJiFen);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryEffect, MsgAction.MA_lotteryEffect, OnRePosEffect);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryRefresh,MsgAction.MA_LotteryRefresh,OnLotteryInfoRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryTryOn,MsgAction.MA_TryOnLottery,OnTryOnSuit);
		base.OnInit();
	}

	protected override void OnOpen(params object[] pars)
	{
        // Alias of the window root that all element lookups below start from.
        LotteryRoot = _root;
		TopUI.Instance.Show(new TopName[]{TopName.Riches});
        TopUI.Instance.HideHorseLamp();
		base.OnOpen(pars);

		// Shows the player's own gender and default avatar on a role board next to the lottery.
		RoleData rd = RoleData.Create(RoleManager.Instance.SelfData.Gender, RoleManager.Instance.SelfData.DefaultAvatar);
		UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), rd);
		NameBoradController2.Instance.Hide();

		// Passes true here; OnClose sends the same message with false.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi,MsgAction.MA_ShowLotteryTaiZi,new object[]{true});

		InitElement();
	}

	/// <summary>
	/// Undoes the steps of OnOpen: shows the name board again, closes the role board and sends
	/// false.
	/// </summary>
	protected override void OnClose()
	{
		NameBoradController2.Instance.Show();
		UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi,MsgAction.MA_ShowLotteryTaiZi,new object[]{false});
	}
#endregion
//===================================================================================
	#region private method
	private void InitElement()
	{
		//button
		BtnOne = Helper.GetElement<UIButton>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne");
		BtnFive = Helper.GetElement<UIButton>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnFive");
		BtnLotteryShop = Helper.GetElement<UIButton>(LotteryRoot, "Mask/Panel/BtnShop");
		BtnReturn = Helper.GetElement<UIButton>(LotteryRoot, "Mask/TopLeft/Return");

		//sprite	    
		LotteryEffectGo = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/LuckySpr");

		//label
		LabOneCost = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/LabCost");
		LabFiveCost = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnFive/LabCost");
		LabFreeCost = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Label_Free");
		LabMyJiFen = Helper.GetElement<UILabel>(LotteryRoot, "Mask/BottomRight/Others/SprTitle/fenLab");
		LabLangue = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Label_fen");
		BtnGerm = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Sprite");

		// The container's LotteryRoutine supplies the route points for the highlight.
		LotteryPath = Helper.GetElement<LotteryRoutine>(LotteryRoot, "Mask/LuckyItemContainer");

		Isboy = (RoleManager.Instance.SelfData.Gender==Gender.Boy) ? true : false;

		// Cells are the child nodes "1" to "19"; those names are later parsed as ints, so they
		// must stay numeric.
		for(int i=0;i<19;i++){
			GameObject GoIcon = Helper.GetGo(LotteryRoot,"Mask/LuckyItemContainer/"+(i+1)+"/SprBg");
			GameObject GoEffect = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/"+(i+1)+"/LuckyLight");
			GameObject GoEffectTarget = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/"+(i+1)+"/fx_fangkuai");
			GameObject GoBoxCli = Helper.GetGo(LotteryRoot,"Mask/LuckyItemContainer/"+(i+1)+"/boxCollider");

			LotteryIconGos.Add(GoIcon);    //方块底部
			LotteryEffectGos.Add(GoEffect);    //layer
			LotteryEffectTargetGos.Add(GoEffectTarget);//光圈效果
			BoxCliderGos.Add(GoBoxCli);     //boxcollider
			// A click on a cell's collider opens that cell's item tip.
			UIEventListener.Get(GoBoxCli).onClick = OnClickShowTips;//点击方块显示tips
		}
		//效果
		LotteryEffectGo.transform.position = LotteryPath.Routine[0].transform.position;
		LotteryEffectGo.SetActive(false);

		//魔钻和积分的初始化
		iOneCost = Helper.GetGlobalConfig("LOTTERY_COST1");
		iOneFen = Helper.GetGlobalConfig("LOTTERY_POINT");
		iFiveFen = Helper.GetGlobalConfig("LOTTERY_POINT5");

		//button绑定点击事件
		UIEventListener.Get(BtnOne.gameObject).onClick = OnClickOne;
		UIEventListener.Get(BtnFive.gameObject).onClick = OnClickFive;
		UIEventListener.Get(BtnLotteryShop.gameObject).onClick = OnClickLotteryShop;
		UIEventListener.Get(BtnReturn.gameObject).onClick = OnCloseWindow;

			//从服务器请求信息
		RequestLotteryInfo ();

		// Dresses the preview character in the try-on items of the pool.
		TryOnSuit();
	}

	//=============================================================================

	private void TryOnSuit()
	{
		// Nothing below runs when Extra evaluates false.
		if(!RoleManager.Instance.Extra){
			return;
		}
		// Collects item codes from the lottery table that match the player's gender and have
		// try_on set.
		if(TryOnSuitIdLst.Count==0){
			foreach (LotteryInfo value2 in Singleton<DataManager>.Instance._lotteryInfoDatas.GetUnits().Values) {
				if(value2.gender==(byte)RoleManager.Instance.SelfData.Gender&&value2.try_on){
					TryOnSuitIdLst.Add(value2.itemcode);
				}
			}
		}
		// A value of 0 means no such item; 0 is still passed to ChangePet, but it skips the Baozuo
		// and mount branches.
		int petId = 0;
		int faleId = 0;
		int mountId = 0;
		// Pet, fale and mount items are only remembered here, and the last match of each kind
		// wins; every other item is put straight on its Site through ChangePart.
		foreach(int itemcode in TryOnSuitIdLst){
			Item _item = ItemDataManager.Instance.GetItem(itemcode);
			if(_item.Type==(uint)EnumType.SHOP_TYMID_MFSHOUHU){
				petId = _item.ID;
			}else if(_item.Type==(uint)EnumType.SHOP_TYMID_VIP&&_item.SubType==(uint)EnumType.SHOP_YPID_FALE){
				faleId = _item.ID;
			}else if(_item.Type==(uint)EnumType.SHOP_TYMID_VIP&&_item.SubType==(uint)EnumType.SHOP_YPID_MOUNT){
				mountId = _item.ID;
			}else{
				RoleManager.Instance.Extra.ChangePart(_item.Site,_item.ID);
			}
		}

		// Plays the idle animations of the current mount or Baozuo from the mount config before
		// ChangeMount(0) removes the mount.
		if(RoleManager.Instance.Extra.Mount){
			MountAnimations ma = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
			RoleManager.Instance.Extra.PlayAnimation(ma.AnimationIdle);
			RoleManager.Instance.Extra.Mount.PlayAnimation(ma.MountAnimationIdle);
		}else if(RoleManager.Instance.Extra.Baozuo){
			MountAnimations ma = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
			RoleManager.Instance.Extra.PlayAnimation(ma.AnimationIdle);
		}

		RoleManager.Instance.Extra.ChangeMount(0);

		RoleManager.Instance.Extra.PlayAnimation("show_daiji_01");

		// Hides the current pet before switching to petId.
		RoleManager.Instance.Extra.HidePet();
		RoleManager.Instance.Extra.ChangePet(petId);

		if(faleId!=0){
			// The ID is written into Data before ShowBaozuo is called; ShowMount below follows the
			// same order.
			RoleManager.Instance.Extra.Data.BaozuoID = faleId;
			RoleManager.Instance.Extra.ShowBaozuo();
		}
		if(mountId!=0){
			RoleManager.Instance.Extra.Data.MountID = mountId;
			RoleManager.Instance.Extra.ShowMount();
		}
	}

	/// <summary>
	/// Waits 4 seconds, then plays "fly" if the data allows flying, otherwise "daiji009".
	/// </summary>
	IEnumerator ShowFly(){
		yield return new WaitForSeconds(4f);

		if(RoleManager.Instance.Extra.Data.CanFly()){
			RoleManager.Instance.Extra.PlayAnimation("fly");
		}else{
			RoleManager.Instance.Extra.PlayAnimation("daiji009");
		}
	}

    /// <summary>
    /// 右侧的考虑记录 清楚上次生成的
    /// </summary>
    private void UpdateRight()
    {
        // Reuses rows kept from earlier calls. For example, with 3 pooled rows and 5 log entries,
        // rows 3 and 4 are cloned from the hidden template; with 2 entries, rows 2 and up are
        // hidden.
        UIGrid grid = Helper.GetElement<UIGrid>(LotteryRoot, "Mask/Board/DragabelPanel/Grid");
        UIScrollView sv = Helper.GetElement<UIScrollView>(LotteryRoot, "Mask/Board/DragabelPanel");

        GameObject _go = Helper.GetGo(LotteryRoot, "Mask/Board/DragabelPanel/Grid/item");
        // The template row stays hidden and is only cloned.
        _go.SetActive(false);

        UILabel lab;
        UISprite spr;
        GameObject _cell = null;
        Item _item;
        for (int i = 0; i < LotteryLogLst.Count; i++)
        {
            if (i >= LotteryInfoGos.Count)
            {
                _cell = PrefabManager.Instantiate(_go, grid.transform);
                LotteryInfoGos.Add(_cell);
            }
            else
            {
                _cell = LotteryInfoGos[i];
            }

            _cell.SetActive(true);

            lab = Helper.GetElement<UILabel>(_cell, "playerNameLab");
            lab.text = string.Format(Helper.GetLanguage(2125), LotteryLogLst[i].nick);     //*恭喜

            _item = ItemDataManager.Instance.GetItem(LotteryLogLst[i].itemcode);
            lab = Helper.GetElement<UILabel>(_cell, "Label");
            // NGUI colour markup wraps the item name in its quality colour.
            lab.text = string.Format("[{0}]{1}[-]", Helper.GetShopItemQualityColor(_item.Quality), _item.Name);

            spr = Helper.GetElement<UISprite>(_cell, "vipIcon");    //显示vip
            // VIP level 0 hides the icon; level 3, for example, uses sprite "V3".
            if (LotteryLogLst[i].viplevel == 0)
            {
                spr.gameObject.SetActive(false);
            }
            else
            {
                spr.gameObject.SetActive(true);
                spr.spriteName = "V" + LotteryLogLst[i].viplevel;
            }
        }

        for (int i = LotteryLogLst.Count; i < LotteryInfoGos.Count; i++)
        {
            LotteryInfoGos[i].SetActive(false);
        }

        // Makes the grid lay out the rows again after rows were shown or hidden.
        grid.repositionNow = true;
    }

    //左侧19个奇迹物品填充奇迹物品信息
    private void UpdateLeft()
    {
        // The idx-th matching table entry fills cell idx, so cells follow the table's order, not
        // the order of ShowIds.
        int idx = 0;
        foreach (LotteryInfo _info in Singleton<DataManager>.Instance._lotteryInfoDatas.GetUnits().Values)
        {
            if (_info.gender == (byte)RoleManager.Instance.SelfData.Gender && ShowIds.Contains(_info.id))
            {
				// Passes the numbered cell node, the parent of SprBg, because the element paths in
				// FillLotterItemInfo are relative to it.
				FillLotterItemInfo(LotteryIconGos[idx].transform.parent.gameObject, _info, idx);
                idx++;
            }
        }
    }

    //更新按钮信息
    private void UpdateUILable()
    {
        // These nodes are looked up again on every call.
        FreeCount = Helper.GetGo(_root, "Mask/LuckyItemContainer/LabelContainer/FreeCount");
        TimeCount = Helper.GetGo(_root, "Mask/LuckyItemContainer/LabelContainer/TimeCount");
        labFreeCount = Helper.GetElement<UILabel>(FreeCount, "freeLab");
        labCDTime = Helper.GetElement<UILabel>(TimeCount, "timeLab");

        // Three states: no free draws left (cost shown, red "0/3"); free draws and no cooldown
        // (free label, "n/3"); free draws but cooldown running (cost shown, countdown started).
        if (iFreeCount <= 0)
        {
            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.gameObject.SetActive(true);

            LabOneCost.text = iOneCost.ToString();
            labFreeCount.text = "[EC3232FF]0[-]/3";
        }
        else if (iNextFreeCDTime <= 0)
        {
            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(false);
            LabFreeCost.gameObject.SetActive(true);
            LabLangue.gameObject.SetActive(false);
            BtnGerm.gameObject.SetActive(false);

            LabFreeCost.text = Helper.GetLanguage(2220);
            labFreeCount.text = iFreeCount + "/3";
        }
        else
        {
            FreeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.gameObject.SetActive(true);

            LabOneCost.text = iOneCost.ToString();

            // Starts at most one one-second timer chain; TimeCount appears 2 seconds later through
            // ShowTimeGo.
            if (!IsRepeating)
            {
                Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
                Game.Instance.StartCoroutine(ShowTimeGo());
                IsRepeating = true;
            }

        }
        iFiveCost = Helper.GetGlobalConfig("LOTTERY_COST5");
        LabFiveCost.text = iFiveCost.ToString();
        LabMyJiFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();
    }

    IEnumerator ShowTimeGo()
    {
        yield return new WaitForSeconds(2f);
        TimeCount.SetActive(true);
    }

    /// <summary>
    /// Each tick subtracts 1 and adds another one-shot 1-second timer while time remains. For
    /// example, starting at 2, the first tick shows 1 and re-arms the timer; the second reaches 0,
    /// switches to the free state and stops.
    /// </summary>
    private void CountTimeDown(object[] pars)
    {
        const int interval = 1;

        iNextFreeCDTime -= interval;
        // Also stops once the window root is gone or inactive; clearing IsRepeating lets a later
        // UpdateUILable start the chain again.
        if (iNextFreeCDTime < -5 || _root == null || !_root.activeInHierarchy)
        {
            IsRepeating = false;
            return;
        }
        if (iNextFreeCDTime <= 0)
        {
            IsRepeating = false;

            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(false);
            LabFreeCost.gameObject.SetActive(true);
            LabLangue.gameObject.SetActive(false);
            BtnGerm.gameObject.SetActive(false);
            LabFreeCost.text = Helper.GetLanguage(2220);
            labFreeCount.text = iFreeCount + "/3";
        }
        else
        {
            FreeCount.SetActive(false);
            TimeCount.SetActive(true);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.gameObject.SetActive(true);
            // Reads the single cost again from config instead of using iOneCost.
            LabOneCost.text = Helper.GetGlobalConfig("LOTTERY_COST1").ToString();
            labCDTime.text = Helper.TimeCountMMSS(iNextFreeCDTime);

            Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
        }

    }

	/// <summary>
	/// Animates a finished draw: one highlight walking the route for a single draw, or random sets
	/// of five lit cells for a five-draw.
	/// </summary>
	IEnumerator LuckyGo()
	{
		if(IsFive==false)
		{
            // Delay in seconds between highlight steps.
            const float interval = 0.1f;

			for(int idx=0;idx<LotteryPath.Routine.Length;idx++)    //array数组
			{
				if(LotteryPath.Routine[idx] && LotteryEffectGo)
				{
				LotteryEffectGo.transform.position = LotteryPath.Routine[idx].transform.position;
				// Each step grows the highlight to the route point's size plus 10 pixels.
				LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[idx].GetComponent<UISprite>().width+10;
				LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[idx].GetComponent<UISprite>().height+10;
				}

				// The first 19 steps never stop, so the highlight always makes at least one full
				// pass. From index 19 on, the point's parent name is compared with the drawn pool
				// id; if no later point matches, the loop ends without opening the reward window.
				if(idx >= 19)
				{
					int id = int.Parse(LotteryPath.Routine[idx].transform.parent.name);    //父物体的名字  image-8
					if(LotteryJackPot[0] == id)
					{
						LotteryEffectGo.transform.position = LotteryPath.Routine[idx].transform.position;
						LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[idx].GetComponent<UISprite>().width+10;
						LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[idx].GetComponent<UISprite>().height+10;
						// Cell names start at 1 while list indices start at 0, so pool id 5 lights
						// LotteryEffectTargetGos[4].
						LotteryEffectTargetGos[id-1].SetActive(true);
						SoundController.Instance.PlaySoundEffect((uint)SoundConfig.Sound_Effect_LotteryFlve);
						// Holds the lit result for 1.8 seconds before showing the reward window.
						yield return new WaitForSeconds(1.8f);

						UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), RewardIds, RewardNums);
						break;
					}
				}

				yield return new WaitForSeconds(interval);
			}

		}
		else
		{
			List<int> LotteryALL = new List<int>();
			int s = 0;
			int effectIndex = 0;
			for(effectIndex=0;effectIndex<iRangeCount;effectIndex++)
			{
				// Random.Range with int bounds excludes the upper bound, so values are 1..19, the
				// same as the cell names; the while loop collects 5 different ones.
				s = Random.Range(1,20);
				while(LotteryALL.Count<5)
				{
					if(!LotteryALL.Contains(s))
					{
						LotteryALL.Add(s);
					}
					s = Random.Range(1,20);
				}

				// Turns off the previous frame's cells before lighting the next set.
				ClearEffectStatus();

				if(effectIndex == iRangeCount - 1)
				{
					ShowFiveRangeReward(LotteryJackPot,true);
					SoundController.Instance.PlaySoundEffect((uint)SoundConfig.Sound_Effect_LotteryFlve);
					yield return new WaitForSeconds(1.8f);
					UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), RewardIds, RewardNums);
				}
				else
				{
					ShowFiveRangeReward(LotteryALL,false);
				}

				// Frames 0 to 6 wait 0.2 seconds; each later frame waits 0.15 seconds longer. With
				// 13 frames, frame 12 waits 0.2 + 6 * 0.15 = 1.1 seconds.
				if(effectIndex<7)
				{
					yield return new WaitForSeconds(0.2f);
				}
				else
				{
					yield return new WaitForSeconds(0.2f+(effectIndex-6)*0.15f);
				}

				LotteryALL.Clear();
			}
		}
	}

	/// <summary>
	/// Lights every cell whose numeric parent name appears in ids; the inner break stops after the
	/// first match for that cell.
	/// </summary>
	private void ShowFiveRangeReward(List<int> ids, bool isReward = false)
	{
		for(int i=0;i<LotteryEffectGos.Count;i++)
		{
			for(int j=0;j<ids.Count;j++)
			{
				if(int.Parse(LotteryEffectGos[i].transform.parent.name) == ids[j])
				{
					LotteryEffectGos[i].SetActive(true);
					break;
				}
			}
		}
	}

	/// <summary>左侧物品信息填充 </summary>
    private void FillLotterItemInfo(GameObject _go, LotteryInfo _info, int _idx)
    {
        // Fills one numbered cell from a lottery table entry and its item.
        Item _item = ItemDataManager.Instance.GetItem(_info.itemcode);
        UISprite sprFragment = Helper.GetElement<UISprite>(_go, "spr_fragment");
        UITexture tex = Helper.GetElement<UITexture>(_go, "SprBg/Texture");
        UISprite SprVip = Helper.GetElement<UISprite>(_go, "sprVip");
        UILabel timeLab = Helper.GetElement<UILabel>(_go, "Sprite/timeLab");
        UILabel numLab = Helper.GetElement<UILabel>(_go, "Sprite/numLab");
        UISprite spr = Helper.GetElement<UISprite>(_go, "qualitySpr");

        //vip
        SprVip.gameObject.SetActive(_info.viplevel == 0 ? false : true);
        SprVip.spriteName = "VIP" + _info.viplevel;

        if (_item.BagType == (uint)BagIndex.Bag_Index_Money) //if item is payment item, will not show item time
        {
            timeLab.gameObject.SetActive(false);
            numLab.gameObject.SetActive(true);
            numLab.text = _info.itemcnt.ToString();
        }
        else
        {
            timeLab.gameObject.SetActive(true);
            numLab.gameObject.SetActive(false);
            // A count of -1 shows language entry 123; any other count is formatted into entry 171.
            if (_info.itemcnt == -1)
            {
                timeLab.text = Helper.GetLanguage(123);
            }
            else
            {
                timeLab.text = string.Format(Helper.GetLanguage(171), _info.itemcnt);
            }
        }


        // A fragment shows the picture of the item it merges into, found through the fragment
        // table's targetid, and turns on the fragment marker.
        if (_item.Type == (uint)EnumType.SHOP_TYMID_FRAGMENT) //some. 如果是碎片啥的显示两个图
        {
            FragInfo _fragment = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(_info.itemcode);
            Item _mergeItem = ItemDataManager.Instance.GetItem(_fragment.targetid);
            tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _mergeItem.Avatar + ".png"));

            // The alpha component is added only once and then reused.
            UITextureAlpha uiAlpha = tex.gameObject.GetComponent<UITextureAlpha>();
            if (uiAlpha == null)
            {
                uiAlpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }

            uiAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _mergeItem.Avatar + ".png")));

            sprFragment.gameObject.SetActive(true);
        }
        else
        {
            tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));

            UITextureAlpha uiAlpha = tex.gameObject.GetComponent<UITextureAlpha>();
            if (uiAlpha == null)
            {
                uiAlpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }

            uiAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));

            sprFragment.gameObject.SetActive(false);
        }
        // Cell 0 keeps its pixel-perfect size; the other 18 cells are scaled down to 0.6.
        tex.MakePixelPerfect();

        if (_idx != 0)  //if 19-1
        {
            tex.transform.localScale = new Vector3(0.6f, 0.6f, 1);
        }

        //boxcollider
        BoxCliderGos[_idx].name = _item.ID.ToString();  //getID排序的列表名字是每个奇迹物品的ID

        //设置品质
        Helper.SetCommomItemQuality(spr, _item.Quality);    //显示图片
    }

    #endregion
    //===================================================================
    #region ui response

    /// <summary>
    /// 点击奖池物品-显示tips
    /// </summary>
    /// <param name="_go">_go.</param>
    private void OnClickShowTips(GameObject _go)
    {
        // Works only after FillLotterItemInfo has renamed the collider to an item ID.
        int _cfgId = int.Parse(_go.transform.name);
        Item _item = ItemDataManager.Instance.GetItem(_cfgId);
        Helper.OpenRoleDressing(_item, ()=> {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });
    }

    //点击一连抽
    private void OnClickOne(GameObject go)
    {
        if (IsLotterying)
        {
            return;
        }
        // The diamond check is skipped when the free label is showing. For example, with a cost of
        // 100, 50 diamonds and no free label, a tip is shown and nothing is sent.
        if (RoleManager.Instance.SelfData.Diamond < iOneCost && !LabFreeCost.gameObject.activeSelf)
        {
			TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
            return;
        }

        Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_LOTTERY);
        ClearEffectStatus();
        IsFive = false;
        RequestLottery(IsFive);

        SoundController.Instance.PlaySoundEffect((uint)SoundConfig.Sound_Effect_LotteryOne);
    }

    //点击五连抽
    private void OnClickFive(GameObject go)
    {
        if (IsLotterying)
        {
            return;
        }
        // A five-draw has no free case and always needs the diamonds.
        if (RoleManager.Instance.SelfData.Diamond < iFiveCost)
        {
			TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
            return;
        }
        IsFive = true;
        ClearEffectStatus();
        RequestLottery(IsFive);
        SoundController.Instance.PlaySoundEffect((uint)SoundConfig.Sound_Effect_LotteryFlve);
    }

    //点击兑换
    private void OnClickLotteryShop(GameObject go)
    {
        // Closes the role board before the shop window opens.
        UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
        UIManager.OpenWindow(UINames.LotteryShopWindow.ToString());
    }

    //点击退出window
    private void OnCloseWindow(GameObject go)
    {
        // Leaving is blocked while a draw is in progress.
        if (IsLotterying)
        {
            return;
        }

        UIManager.ReturnOpenWindow();   //return到原来打开的窗口
    }

    //=========================================================================================
    #endregion

    #region request_method
    private void RequestLottery(bool isFive)
    {
        // Set before sending, so repeat clicks are ignored until the response or effect message
        // clears it.
        IsLotterying = true;
        CS_PacketLotteryReq req = new CS_PacketLotteryReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_LOTTERY;
        req.batch = isFive;

        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketLotteryReq>(req);
        //设置两个为灰色
        BtnOne.gameObject.GetComponent<UISprite>().color = Color.black;
        BtnFive.gameObject.GetComponent<UISprite>().color = Color.black;
    }

    /// <summary>
    /// Adds one reward for each pair of table entry and drawn id that match, in table order. A
    /// drawn id that appears twice is added twice, and unlike the pool-id loop in OnLotteryRes
    /// there is no gender filter.
    /// </summary>
    private void SetRewardData()
    {
        foreach (KeyValuePair<object, LotteryInfo> keyVal in Singleton<DataManager>.Instance._lotteryInfoDatas.GetUnits())
        {
            for (int i = 0; i < LotteryItemIds.Count; i++)
            {
                if (keyVal.Value.id == LotteryItemIds[i])
                {
                    RewardIds.Add(keyVal.Value.itemcode);
                    RewardNums.Add(keyVal.Value.itemcnt);   //cnt接受数量
                }
            }
        }
    }

    #endregion
    //=================================================================================
    #region response_method
    //请求抽奖物品信息
    private void RequestLotteryInfo()
    {
        CS_PacketLotteryInfoReq req = new CS_PacketLotteryInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_LOTTERY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketLotteryInfoReq>(req);
    }

    private void OnLotteryInfoRes(MemoryStream ms)
    {
        // Decodes the protobuf message from the stream.
        CS_PacketLotteryInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketLotteryInfoRes>(ms);

        iFreeCount = res.freelottery;   //免费抽奖次数
        // Replaces the horse-lamp messages with this response's log.
        LotteryHorseLamp.ins.ClearMsg();
        foreach (LotteryLog lotteryItem in res.lotterylog)
        {
            var lotteryMsg = new LotteryHorseLampMsg(lotteryItem);
            LotteryHorseLamp.ins.AddContent(lotteryMsg);
        }
        iNextFreeCDTime = res.nextfreesec;
        ShowIds = res.lotteryid;    //奖池物品id集合
        // Needs iFreeCount and iNextFreeCDTime to be set first, and UpdateLeft below needs
        // ShowIds.
        UpdateUILable();

        //从服务器请求魔钻数量
        CS_PacketUpdateMoneyReq tempReq = new CS_PacketUpdateMoneyReq();
        tempReq.id1 = PacketID.GAME_PROTOCOL;
        tempReq.id2 = PacketID2.GAME_UPDATE_MONEY;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUpdateMoneyReq>(tempReq);

        UpdateLeft();
        LotteryPath.gameObject.SetActive(true);
    }

    private void OnLotteryRes(MemoryStream ms)
    {
        CS_PacketLotteryRes res = ProtoBuf.Serializer.Deserialize<CS_PacketLotteryRes>(ms);
        // The branch below runs only when the result code is a success.
        if (Helper.CheckServerErrorCode(res.res))
        {
            Singleton<GameNetHandler>.Instance._ignoreGoldChange = true;

            RewardIds.Clear();
            RewardNums.Clear();

            LotteryItemIds = res.lotteryid;
            iFreeCount = res.freelottery;

            // Points are added here on the client: iFiveFen for a five-draw, iOneFen for a single;
            // the points label is not refreshed here.
            if (IsFive)
            {
                RoleManager.Instance.SelfData.LotteryJiFen = RoleManager.Instance.SelfData.LotteryJiFen + iFiveFen;
                LotteryEffectGo.SetActive(false);
            }
            else
            {
                RoleManager.Instance.SelfData.LotteryJiFen = RoleManager.Instance.SelfData.LotteryJiFen + iOneFen;
                LotteryEffectGo.SetActive(true);
                // A single draw starts the highlight at route point 0 at that point's exact size.
                LotteryEffectGo.transform.position = LotteryPath.Routine[0].transform.position;
                LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[0].GetComponent<UISprite>().width;
                LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[0].GetComponent<UISprite>().height;
            }

            LotteryJackPot.Clear();
            // Turns the drawn lottery ids into pool ids, which LuckyGo compares with the cell
            // names.
            foreach (KeyValuePair<object, LotteryInfo> keyVal in Singleton<DataManager>.Instance._lotteryInfoDatas.GetUnits())
            {
                if (keyVal.Value.gender == (byte)RoleManager.Instance.SelfData.Gender && LotteryItemIds.Contains(keyVal.Value.id))
                {
                    LotteryJackPot.Add(keyVal.Value.poolid);
                }
            }
            SetRewardData();

            // Runs on Game.Instance, so the animation does not depend on this window's own object.
            Game.Instance.StartCoroutine(LuckyGo());

            // Reports each drawn lottery id with a count of 1.
            foreach(int itemid in LotteryItemIds){
                AliCollection.gainItems("幸运星",itemid,1);
            }
        }
        else
        {
            //抽取失败
            IsLotterying = false;
            BtnOne.gameObject.GetComponent<UISprite>().color = Color.white;
            BtnFive.gameObject.GetComponent<UISprite>().color = Color.white;
        }
    }

    //刷新兑换积分
    private void OnRefreshJiFen(params object[] pars)
    {
        LabMyJiFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();
    }

    //重置Effect的位置
    private void OnRePosEffect(params object[] pars)
    {
        // After a single draw, moves the highlight back to route point 0 and turns off every
        // target ring.
        if (!IsFive)
        {
            //单抽background归位
            LotteryEffectGo.transform.position = LotteryPath.Routine[0].transform.position;
            LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[0].GetComponent<UISprite>().width;
            LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[0].GetComponent<UISprite>().height;

            //丢掉高亮显示的物品
            for (int i = 0; i < LotteryEffectTargetGos.Count; i++)
            {
                LotteryEffectTargetGos[i].SetActive(false);
            }
        }

        //可以点击button了
        IsLotterying = false;
        BtnOne.gameObject.GetComponent<UISprite>().color = Color.white;
        BtnFive.gameObject.GetComponent<UISprite>().color = Color.white;

        if (!IsFive)
        {
            LotteryEffectGo.SetActive(false);
        }
        else
        {
            // After a five-draw, turns off all lit cells and rings.
            for (int i = 0; i < LotteryEffectGos.Count; i++)
            {
                LotteryEffectGos[i].SetActive(false);
                LotteryEffectTargetGos[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Unregisters every handler that OnInit registered.
    /// </summary>
    protected override void OnDestroy()
    {
        //请求相关物品信息
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_INFO, OnLotteryInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY, OnLotteryRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryShop, MsgAction.MA_LotteryShop, OnRefreshJiFen);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryEffect, MsgAction.MA_lotteryEffect, OnRePosEffect);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryRefresh,MsgAction.MA_LotteryRefresh,OnLotteryInfoRefresh);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryTryOn,MsgAction.MA_TryOnLottery,OnTryOnSuit);

        base.OnDestroy();
    }

	private void OnTryOnSuit(params object[] pars){
		TryOnSuit();
	}

    /// <summary>清理一下数据和显示信息</summary>
    private void ClearEffectStatus()
    {
        // Assumes LotteryEffectGos and LotteryEffectTargetGos have the same length, one entry per
        // cell.
        for (int i = 0; i < LotteryEffectGos.Count; i++)
        {
            LotteryEffectGos[i].SetActive(false);
            LotteryEffectTargetGos[i].SetActive(false);
        }
    }
    #endregion

	private void OnLotteryInfoRefresh(object[] pars)
	{
		// Fetches the pool info again; the response refreshes labels, log and cells.
		RequestLotteryInfo();
	}

    /// <summary>
    /// From the last draw's rewards, collects pet-type items that PetManager reports as already
    /// owned, and offers them in the resolve window only if there is at least one.
    /// </summary>
    private void OnRetResolve(params object[] pars)
    {
        List<BagData> bagDatas = new List<BagData>();
        for (int i = 0; i < RewardIds.Count; i++)
        {
            Item item = ItemDataManager.Instance.GetItem(RewardIds[i]);
            if (item.Type == (uint)EnumType.SHOP_TYMID_MFSHOUHU && PetManager.Instance.petExist(item.ID))
            {
                bagDatas.Add(new BagData(RewardIds[i],RewardNums[i]));
            }
        }
        if (bagDatas.Count>0)
        {
            UIManager.OpenWindow(UINames.PetResolveWindow.ToString(), bagDatas);
        }
    }
}
