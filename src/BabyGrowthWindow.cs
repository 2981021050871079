/*
 * Runs the baby growth screen: a rotatable 3D preview of one couple baby beside a right-hand board
 * with a growth page and an items page. OnOpen resolves which baby to show, binds the NGUI
 * widgets, builds the preview model and a pool of sub-tab toggles. The growth page reads stats,
 * evolution conditions and cost items from BabyManager and the data tables. On the items page,
 * picking an avatar item edits only the preview's part array; CheckEquipChanged compares that with
 * BabyManager's data, and the save button's red dot acts as the unsaved-changes flag. Server
 * replies for info, evolution, rename and avatar save arrive through the packet handlers
 * registered in OnInit.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class BabyGrowthWindow : UIWindow
{
	/// <summary>
	/// Id of the baby currently shown; every BabyManager lookup, request and child window in this
	/// class uses it.
	/// </summary>
	private int m_babyId;

	private Camera CameraBaby;

	private GameObject m_layerSelect;

	private UIButton m_btnLeft;

	private UIButton m_btnRight;

	/// <summary>
	/// One toggle per selectable baby; toggle j stands for BabyManager.Instance.MyBabyInfo[j], so
	/// at most two babies can be switched between.
	/// </summary>
	private UIToggle[] m_ToggleBaby = new UIToggle[2];

	/// <summary>
	/// Preview model. Its babyData.mParts is the working copy of worn avatar items, which is edited
	/// locally until OnBtnSave sends it.
	/// </summary>
	private Baby m_Baby;

	private GameObject topLeft;

	private GameObject topRight;

	private GameObject boardRight;

	private UISprite m_babyDizuo;

	private UIProgressBar m_feedBar;

	private UIProgressBar m_happyBar;

	private UIProgressBar m_activityBar;

	private UILabel m_feedLabel;

	private UILabel m_happyLabel;

	private UILabel m_activityLabel;

	private UIToggle m_toggleEvolution;

	private UIToggle m_toggleItems;

	private GameObject m_layerEvolution;

	private GameObject m_layerItems;

	private UILabel m_labelName;

	private UIButton m_btnChangeName;

	private UILabel m_labelFatherName;

	private UILabel m_labelMatherName;

	private UILabel m_labelLevel;

	private UIProgressBar m_progressExp;

	private UILabel m_labelExp;

	private MyUILabel m_labelCondition1;

	private MyUILabel m_labelCondition2;

	private UISprite[] m_ItemQualitys = new UISprite[3];

	private UITexture[] m_Items = new UITexture[3];

	private UILabel[] m_ItemCounts = new UILabel[3];

	private UILabel m_labelMaxEvol;

	private UIButton m_EvolutionBtn;

	private UIButton m_SaveBtn;

	/// <summary>
	/// Its activeSelf doubles as the "unsaved avatar edits" flag, checked before changing page,
	/// baby or window.
	/// </summary>
	private GameObject m_SaveRedDot;

	private UIScrollView m_scrollView;

	private UIPanel m_panelRect;

	private UIScrollViewLoop m_loopSrollView;

	private GameObject m_BagItem;

	/// <summary>
	/// Bag entries boxed to object, kept so the loop scroll view has a list it can read while
	/// building rows.
	/// </summary>
	private List<object> m_loopSrollViewItems;

	private BabyBagItem _SelectItem;

	private UIScrollView secondClassificationScroll;

	private UIGrid secondClassificationGrid;

	private UIScrollAdjust scrollAdjust;

	private GameObject secondClassificationPfb;

	/// <summary>
	/// Pool of sub-tab toggles cloned in OnOpen; only the first _SecondClassificationNum[0] are
	/// shown.
	/// </summary>
	private List<UIToggle> secondClassification = new List<UIToggle>();

	/// <summary>
	/// Number of visible sub-tabs for each top-level class; DoChangePage only ever reads index 0.
	/// </summary>
	private int[] _SecondClassificationNum = new int[1]
	{
		3
	};

	/// <summary>
	/// Language text ids for the sub-tab captions, indexed by nameOffset plus tab index in
	/// DoChangePage.
	/// </summary>
	private int[] _SecondClassificationName = new int[3]
	{
		257,
		4353,
		101
	};

	/// <summary>
	/// Index of the selected sub-tab, cast to BabyBagClassification in UpdateItems.
	/// </summary>
	private int _SelectSecond;

	/// <summary>
	/// Counts OnSelect calls so that unused assets are unloaded once every 10 selections.
	/// </summary>
	private int times = 0;

	/// <summary>
	/// Registers the four social packet handlers and the avatar-select query; OnDestroy removes
	/// exactly this set, so the two lists must change together.
	/// </summary>
	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, OnBabyEvolUpRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnBabyRenameRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, OnBabyEquipRes);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, OnAvatarSelectCheck);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, OnBabyEvolUpRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, OnBabyRenameRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, OnBabyEquipRes);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, OnAvatarSelectCheck);
	}

	/// <summary>
	/// pars[0] is an optional baby id, and pars[1] picks the start page (1 opens items, any other
	/// value opens growth). With no id, the house's current baby is used; an id of 0 falls back to
	/// the first baby in MyBabyInfo.
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		TopUI.Instance.Show(TopName.Riches);
		if (pars.Length > 0)
		{
			m_babyId = (int)pars[0];
		}
		else
		{
			m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
		}
		if (m_babyId == 0)
		{
			m_babyId = BabyManager.Instance.MyBabyInfo[0].id;
		}
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/TopLeft/Return").onClick, onBtnReturnClicked);
		topLeft = GetChild("Mask/TopLeft");
		topRight = GetChild("Mask/TopRight");
		boardRight = GetChild("Mask/BoardRight");
		m_feedBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyFeed/progressBar");
		m_happyBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyHappy/progressBar");
		m_activityBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyActivity/progressBar");
		m_feedLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyFeed/progressBar/label");
		m_happyLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyHappy/progressBar/label");
		m_activityLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyActivity/progressBar/label");
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/TopLeft/btnHelp").onClick, onBtnHelpClicked);
		m_babyDizuo = this.GetChildComponent<UISprite>("Mask/BoardLeft/dizuo");
		m_toggleEvolution = this.GetChildComponent<UIToggle>("Mask/BoardRight/Top/ToggleGrowth");
		EventDelegate.Add(m_toggleEvolution.onChange, UpdatePages);
		m_toggleItems = this.GetChildComponent<UIToggle>("Mask/BoardRight/Top/ToggleItems");
		EventDelegate.Add(m_toggleItems.onChange, UpdatePages);
		m_layerEvolution = GetChild("Mask/BoardRight/layerGrowth");
		m_layerItems = GetChild("Mask/BoardRight/layerItems");
		m_labelName = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/name/labelname");
		m_btnChangeName = this.GetChildComponent<UIButton>("Mask/BoardRight/layerGrowth/name/btnChangeName");
		EventDelegate.Add(m_btnChangeName.onClick, onBtnChangeNameClicked);
		m_labelFatherName = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/parent/labelfather");
		m_labelMatherName = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/parent/sprite/labelmother");
		m_labelLevel = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/level/labellevel");
		m_progressExp = this.GetChildComponent<UIProgressBar>("Mask/BoardRight/layerGrowth/level/progressBar");
		m_labelExp = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/level/progressBar/label");
		m_labelCondition1 = this.GetChildComponent<MyUILabel>("Mask/BoardRight/layerGrowth/condition/labelcondition1");
		m_labelCondition2 = this.GetChildComponent<MyUILabel>("Mask/BoardRight/layerGrowth/condition/labelcondition2");
		for (int i = 0; i < 3; i++)
		{
			m_ItemQualitys[i] = this.GetChildComponent<UISprite>($"Mask/BoardRight/layerGrowth/items/item{i + 1}/frame");
			m_Items[i] = this.GetChildComponent<UITexture>($"Mask/BoardRight/layerGrowth/items/item{i + 1}/tex_icon");
			m_ItemCounts[i] = this.GetChildComponent<UILabel>($"Mask/BoardRight/layerGrowth/items/item{i + 1}/count");
		}
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/BoardRight/layerGrowth/items/item1/frame").onClick, OnShowTips1);
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/BoardRight/layerGrowth/items/item2/frame").onClick, OnShowTips2);
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/BoardRight/layerGrowth/items/item3/frame").onClick, OnShowTips3);
		m_labelMaxEvol = this.GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/items/LabelMaxEvol");
		m_EvolutionBtn = this.GetChildComponent<UIButton>("Mask/BoardRight/layerGrowth/btn_Evolution");
		EventDelegate.Add(m_EvolutionBtn.onClick, onBtnEvolutionClicked);
		m_layerSelect = GetChild("Mask/BoardLeft/select");
		// The left/right selector is only useful with two or more babies.
		if (BabyManager.Instance.MyBabyInfo.Count > 1)
		{
			m_layerSelect.SetActive(true);
		}
		else
		{
			m_layerSelect.SetActive(false);
		}
		m_btnLeft = this.GetChildComponent<UIButton>("Mask/BoardLeft/select/btnLeft");
		EventDelegate.Add(m_btnLeft.onClick, OnBtnLeft);
		m_btnRight = this.GetChildComponent<UIButton>("Mask/BoardLeft/select/btnRight");
		EventDelegate.Add(m_btnRight.onClick, OnBtnRight);
		m_SaveBtn = this.GetChildComponent<UIButton>("Mask/BoardLeft/btn_save");
		// The save button belongs to the items page, so it starts hidden until DoChangePage shows
		// that page.
		m_SaveBtn.gameObject.SetActive(value: false);
		EventDelegate.Add(m_SaveBtn.onClick, OnBtnSave);
		m_SaveRedDot = GetChild("Mask/BoardLeft/btn_save/redSpr");
		m_SaveRedDot.SetActive(value: false);
		for (int j = 0; j < 2; j++)
		{
			m_ToggleBaby[j] = this.GetChildComponent<UIToggle>($"Mask/BoardLeft/select/selectGrid/selectToggle{j + 1}");
			EventDelegate.Add(m_ToggleBaby[j].onChange, OnChangeBaby);
			// Marks the toggle whose baby matches m_babyId. The Count check keeps index 1 from
			// being read when only one baby exists.
			if (BabyManager.Instance.MyBabyInfo.Count > j && m_babyId == BabyManager.Instance.MyBabyInfo[j].id)
			{
				m_ToggleBaby[j].value = true;
			}
			else
			{
				m_ToggleBaby[j].value = false;
			}
		}
		if (CoupleHouse.CurrentHouse.GetBabyData(m_babyId).gender == GENDER.GENDER_MALE)
		{
			m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
		}
		else
		{
			m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
		}
		// Adds a dedicated avatar camera for the rectangle between the TopLeft and BottomRight
		// markers; the model is parented under it.
		CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Mask/BoardLeft/dizuo/AvatarShow/TopLeft").transform, GetChild("Mask/BoardLeft/dizuo/AvatarShow/BottomRight").transform);
		// Dragging on the show area rotates the model through OnDrag.
		UIEventListener.Get(GetChild("Mask/BoardLeft/dizuo/AvatarShow")).onDrag = OnDrag;
		m_Baby = Baby.CreateBaby(CoupleHouse.CurrentHouse.GetBabyData(m_babyId), CameraBaby.transform, true);
		Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
		m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
		// Higher evolution stages are drawn smaller: evol 3 gives 0.7, evol 2 gives 0.85, and
		// anything else gives 1. ChangeBaby repeats this table, so keep both in step.
		if (m_Baby.babyData.evol == 3)
		{
			m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
		}
		else if (m_Baby.babyData.evol == 2)
		{
			m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
		}
		else
		{
			m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		// Turns the model by -180 degrees on Y so it faces the camera.
		m_Baby.transform.localEulerAngles = new Vector3(0f, -180f, 0f);
		m_Baby.ShowName(true, true);
		RefreshBabyInfo();
		m_scrollView = this.GetChildComponent<UIScrollView>("Mask/BoardRight/layerItems/DragablePanel");
		m_panelRect = this.GetChildComponent<UIPanel>("Mask/BoardRight/layerItems/DragablePanel");
		m_loopSrollView = this.GetChildComponent<UIScrollViewLoop>("Mask/BoardRight/layerItems/DragablePanel");
		m_BagItem = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BabyBagItem") + ".prefab");
		secondClassificationScroll = this.GetChildComponent<UIScrollView>("Mask/BoardRight/layerItems/SecondClassification/Scroll View");
		secondClassificationGrid = this.GetChildComponent<UIGrid>("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid");
		scrollAdjust = this.GetChildComponent<UIScrollAdjust>("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid");
		secondClassificationPfb = GetChild("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid/Toggle");
		EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/BoardRight/layerItems/Shop").onClick, OnBtnBabyShopClicked);
		// Builds 10 hidden toggles from the template; DoChangePage decides how many to show and
		// labels them.
		for (int k = 0; k < 10; k++)
		{
			GameObject toggleObject = PrefabManager.Instantiate(secondClassificationPfb, secondClassificationGrid.transform);
			toggleObject.name = "item_" + k.ToString("00");
			toggleObject.SetActive(value: false);
			secondClassification.Add(toggleObject.GetComponent<UIToggle>());
		}
		foreach (UIToggle item in secondClassification)
		{
			EventDelegate.Add(item.onChange, OnSwitchSecondClassification);
		}
		// With fewer than two parameters the page toggles keep their prefab state.
		if (pars.Length <= 1)
		{
			return;
		}
		if ((int)pars[1] == 1)
		{
			m_toggleItems.value = true;
			m_toggleEvolution.value = false;
		}
		else
		{
			m_toggleEvolution.value = true;
			m_toggleItems.value = false;
		}
	}

	protected override void OnClose()
	{
		// Removes the avatar camera added in OnOpen when one was created.
		if (CameraBaby)
		{
			AvatarCameras.Instance.DelCamera(CameraBaby);
		}
	}

	/// <summary>
	/// Both page toggles call this on change. Only leaving for the growth page with unsaved edits
	/// asks for confirmation; every other case goes straight to DoChangePage(false).
	/// </summary>
	private void UpdatePages()
	{
		if (m_toggleEvolution.value && m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8422), new OnBoolChange(DoChangePage));
		}
		else
		{
			DoChangePage(b: false);
		}
	}

	/// <summary>
	/// b is the message box answer: true saves the edits first, false only clears the red dot.
	/// Clearing the dot does not restore the preview's parts.
	/// </summary>
	private void DoChangePage(bool b)
	{
		if (b)
		{
			OnBtnSave();
		}
		else
		{
			m_SaveRedDot.SetActive(value: false);
		}
		if (m_toggleEvolution.value)
		{
			m_layerEvolution.SetActive(value: true);
			m_layerItems.SetActive(value: false);
			m_SaveBtn.gameObject.SetActive(value: false);
			return;
		}
		m_layerEvolution.SetActive(value: false);
		m_layerItems.SetActive(value: true);
		m_SaveBtn.gameObject.SetActive(value: true);
		// classIndex and nameOffset are fixed at 0, so only the first class's three captions
		// (_SecondClassificationName[0..2]) are used.
		int classIndex = 0;
		int nameOffset = 0;
		int count = _SecondClassificationNum[classIndex];
		int index = 0;
		foreach (UIToggle item in secondClassification)
		{
			// Selects the first sub-tab and hides pool entries past count; with count 3, entries 3
			// to 9 stay inactive.
			item.value = index == 0;
			item.gameObject.SetActive(index < count);
			if (index < count)
			{
				item.transform.FindChild("Background/Label_fen").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[nameOffset + index]);
				item.transform.FindChild("Checkmark/Label_lv").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[nameOffset + index]);
			}
			index++;
		}
		// The scroll, grid and adjust component are reset after the visibility changes so the
		// visible tabs are laid out from the start.
		secondClassificationScroll.ResetPosition();
		secondClassificationGrid.Reposition();
		scrollAdjust.Repos();
		UpdateItems();
	}

	/// <summary>
	/// OnBtnLeft and OnBtnRight behave the same: with two babies there is only one other baby to go
	/// to. Unsaved edits bring up the confirm box first.
	/// </summary>
	private void OnBtnLeft()
	{
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8422), new OnBoolChange(DoChangeBaby));
		}
		else
		{
			DoChangeBaby(b: false);
		}
	}

	private void OnBtnRight()
	{
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8422), new OnBoolChange(DoChangeBaby));
		}
		else
		{
			DoChangeBaby(b: false);
		}
	}

	/// <summary>
	/// Picks the first baby whose id differs from m_babyId and turns on its toggle. The toggle's
	/// onChange handler, OnChangeBaby, then does the actual switch.
	/// </summary>
	private void DoChangeBaby(bool b)
	{
		if (b)
		{
			OnBtnSave();
		}
		else
		{
			m_SaveRedDot.SetActive(value: false);
		}
		for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
		{
			if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
			{
				m_ToggleBaby[i].value = true;
				break;
			}
		}
	}

	/// <summary>
	/// Reacts to any toggle change, but only acts on a toggle that is on and points to a different
	/// baby. Comparing ids stops the switch from running again for the current baby.
	/// </summary>
	private void OnChangeBaby()
	{
		for (int i = 0; i < 2; i++)
		{
			if (m_ToggleBaby[i].value && m_babyId != BabyManager.Instance.MyBabyInfo[i].id)
			{
				m_babyId = BabyManager.Instance.MyBabyInfo[i].id;
				ChangeBaby();
			}
		}
	}

	/// <summary>
	/// Rebuilds the preview from BabyManager's stored data, so any unsaved part edits on the old
	/// model are dropped with it.
	/// </summary>
	private void ChangeBaby()
	{
		if (m_Baby)
		{
			UnityEngine.Object.Destroy(m_Baby.gameObject);
		}
		m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), CameraBaby.transform, true);
		Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
		m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
		if (m_Baby.babyData.evol == 3)
		{
			m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
		}
		else if (m_Baby.babyData.evol == 2)
		{
			m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
		}
		else
		{
			m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		m_Baby.transform.localEulerAngles = new Vector3(0f, -180f, 0f);
		m_Baby.ShowName(true, true);
		RefreshBabyInfo();
		UpdateItems();
	}

	private void RefreshBabyInfo()
	{
		// Looks up the level table row for the baby's level; each bar is current value over that
		// row's cap. For example, feed 30 with a cap of 60 fills the bar to 0.5 and reads "30/60".
		BabyInfo baby = BabyManager.Instance.GetBaby(m_babyId);
		BabylevelInfo levelInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
		m_feedBar.value = (float)baby.feed / (float)levelInfo.feed;
		m_feedLabel.text = $"{baby.feed}/{levelInfo.feed}";
		m_happyBar.value = (float)baby.happy / (float)levelInfo.happy;
		m_happyLabel.text = $"{baby.happy}/{levelInfo.happy}";
		m_activityBar.value = (float)baby.activity / (float)levelInfo.activity;
		m_activityLabel.text = $"{baby.activity}/{levelInfo.activity}";
		m_labelName.text = baby.name;
		m_labelFatherName.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick;
		m_labelMatherName.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick;
		m_labelLevel.text = $"Lv {baby.level}";
		m_progressExp.value = (float)baby.exp / (float)levelInfo.exp;
		m_labelExp.text = $"{baby.exp}/{levelInfo.exp}";
		// At evol 3 or above the baby is fully evolved: cost items are hidden, the max label is
		// shown and the evolution button is disabled.
		if (baby.evol >= 3)
		{
			m_labelCondition1.gameObject.SetActive(value: true);
			m_labelCondition1.text = Helper.GetLanguage(8311);
			m_labelCondition2.gameObject.SetActive(value: false);
			m_labelMaxEvol.gameObject.SetActive(value: true);
			for (int i = 0; i < 3; i++)
			{
				m_ItemQualitys[i].gameObject.SetActive(value: false);
				m_Items[i].gameObject.SetActive(value: false);
				m_ItemCounts[i].gameObject.SetActive(value: false);
			}
			m_EvolutionBtn.enabled = false;
			return;
		}
		m_labelMaxEvol.gameObject.SetActive(value: false);
		m_EvolutionBtn.enabled = true;
		// The evolution table row is keyed by the combined number of stages already gained by all
		// the couple's babies, counting (evol - 1) per baby. Babies at evol 1 and 2 give 0 + 1 =
		// 1.
		int evolSum = 0;
		foreach (BabyInfo myBabyInfo in BabyManager.Instance.MyBabyInfo)
		{
			evolSum += myBabyInfo.evol - 1;
		}
		BabyEvolInfo evolInfo = Singleton<DataManager>.Instance._BabyEvoDatas.GetUnit(evolSum, true);
		if (evolInfo.closelevel > 0)
		{
			m_labelCondition1.text = string.Format(Helper.GetLanguage(8324), evolInfo.info, Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel);
			m_labelCondition1.gameObject.SetActive(value: true);
			if (evolInfo.babylevel > 0)
			{
				m_labelCondition2.text = string.Format(Helper.GetLanguage(8324), evolInfo.info2, baby.level);
				m_labelCondition2.gameObject.SetActive(value: true);
			}
			else
			{
				m_labelCondition2.gameObject.SetActive(value: false);
			}
		}
		else
		{
			m_labelCondition2.gameObject.SetActive(value: false);
			if (evolInfo.info2 != "0")
			{
				m_labelCondition1.text = string.Format(Helper.GetLanguage(8324), evolInfo.info2, baby.level);
				m_labelCondition1.gameObject.SetActive(value: true);
			}
			else
			{
				m_labelCondition1.gameObject.SetActive(value: false);
			}
		}
		int[] itemCodes = new int[3];
		int[] itemCounts = new int[3];
		itemCodes[0] = evolInfo.itemcode1;
		itemCodes[1] = evolInfo.itemcode2;
		itemCodes[2] = evolInfo.itemcode3;
		itemCounts[0] = evolInfo.itemcnt1;
		itemCounts[1] = evolInfo.itemcnt2;
		itemCounts[2] = evolInfo.itemcnt3;
		for (int j = 0; j < 3; j++)
		{
			// A slot is shown only when the row has both a nonzero item code and a positive count.
			// Its label reads owned/required; owning 2 of 5 gives "2/5".
			if (itemCodes[j] != 0 && itemCounts[j] > 0)
			{
				m_ItemQualitys[j].gameObject.SetActive(value: true);
				m_Items[j].gameObject.SetActive(value: true);
				m_ItemCounts[j].gameObject.SetActive(value: true);
				Item item = ItemDataManager.Instance.GetItem(itemCodes[j]);
				m_Items[j].mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
				// The alpha texture component is added the first time a slot is filled and reused
				// after that.
				UITextureAlpha textureAlpha = m_Items[j].gameObject.GetComponent<UITextureAlpha>();
				if (textureAlpha == null)
				{
					textureAlpha = m_Items[j].gameObject.AddComponent<UITextureAlpha>();
				}
				textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
				Helper.SetCommomItemQuality(m_ItemQualitys[j], item.Quality);
				m_ItemCounts[j].text = $"{BabyManager.Instance.GetItemCount(itemCodes[j])}/{itemCounts[j]}";
			}
			else
			{
				m_ItemQualitys[j].gameObject.SetActive(value: false);
				m_Items[j].gameObject.SetActive(value: false);
				m_ItemCounts[j].gameObject.SetActive(value: false);
			}
		}
	}

	/// <summary>
	/// Takes the first toggle that is on. If it is already the selected index, nothing is rebuilt;
	/// otherwise the selection is stored and the list is refreshed.
	/// </summary>
	private void OnSwitchSecondClassification()
	{
		int index = 0;
		foreach (UIToggle item in secondClassification)
		{
			if (item.value)
			{
				if (_SelectSecond == index)
				{
					break;
				}
				_SelectSecond = index;
				UpdateItems();
			}
			index++;
		}
	}

	/// <summary>
	/// Builds the bag list for the current sub-tab. The tab index is cast straight to
	/// BabyBagClassification, so the visible tab order must match that enum's values; an index that
	/// matches no case gives an empty list.
	/// </summary>
	public void UpdateItems()
	{
		BabyBagClassification classification = (BabyBagClassification)_SelectSecond;
		List<BagData> list = new List<BagData>();
		switch (classification)
		{
		case BabyBagClassification.BC_Body:
		{
			foreach (BabyAvatar babyAvatar in BabyManager.Instance.babyAvatars)
			{
				Item itemData = ItemDataManager.Instance.GetItem(babyAvatar.itemcode);
				// The body tab keeps owned avatar items with SubType 801 to 803; the decoration
				// tab below keeps 804 to 806.
				if (itemData.SubType == 801 || itemData.SubType == 803 || itemData.SubType == 802)
				{
					BagData bagData = new BagData(babyAvatar.itemcode, babyAvatar.sec);
					list.Add(bagData);
				}
			}
			break;
		}
		case BabyBagClassification.BC_Decoration:
		{
			foreach (BabyAvatar babyAvatar in BabyManager.Instance.babyAvatars)
			{
				Item itemData = ItemDataManager.Instance.GetItem(babyAvatar.itemcode);
				if (itemData.SubType == 804 || itemData.SubType == 805 || itemData.SubType == 806)
				{
					BagData bagData = new BagData(babyAvatar.itemcode, babyAvatar.sec);
					list.Add(bagData);
				}
			}
			break;
		}
		case BabyBagClassification.BC_Item:
		{
			foreach (BagData value in BabyManager.Instance._BagItems.Values)
			{
				list.Add(value);
			}
			break;
		}
		}
		// Sorted by CompareByUse, so higher-scoring items come first.
		list.Sort(CompareByUse);
		ShowShopItems(list);
	}

	/// <summary>
	/// Scores both items and sorts in descending order. Only Type 23 items score. They get a base
	/// 2^24, and for each owned avatar entry with that item code they get 2^20 if the gender fits
	/// this baby, 2^16 if it is assigned to a baby, and 2^12 if its Value is below the baby's evol.
	/// Items with equal scores compare as 0.
	/// </summary>
	private int CompareByUse(BagData left, BagData right)
	{
		Item[] items = new Item[2]
		{
			ItemDataManager.Instance.GetItem(left.ID),
			ItemDataManager.Instance.GetItem(right.ID)
		};
		uint[] scores = new uint[2]
		{
			0u,
			0u
		};
		for (int i = 0; i < 2; i++)
		{
			if (items[i].Type != 23)
			{
				continue;
			}
			scores[i] += 16777216u;
			foreach (BabyAvatar babyAvatar in BabyManager.Instance.babyAvatars)
			{
				if (babyAvatar.itemcode != items[i].ID)
				{
					continue;
				}
				// Gender.Both matches any baby; otherwise the item's gender byte must equal the
				// baby's gender value.
				if (items[i].Gender == Gender.Both || (byte)items[i].Gender == (byte)(int)BabyManager.Instance.GetBaby(m_babyId).gender)
				{
					scores[i] += 1048576u;
				}
				if (babyAvatar.babyid != 0)
				{
					scores[i] += 65536u;
				}
				if (items[i].Value < BabyManager.Instance.GetBaby(m_babyId).evol)
				{
					scores[i] += 4096u;
				}
			}
		}
		// A lower left score returns 1, which puts left after right.
		if (scores[0] < scores[1])
		{
			return 1;
		}
		if (scores[0] > scores[1])
		{
			return -1;
		}
		return 0;
	}

	/// <summary>
	/// Resets the scroll and moves the clipping panel back by its clip offset, then zeroes the
	/// offset so the list starts from the top. It then hands the boxed list to the loop view, which
	/// builds rows from m_BagItem through OnRefreshItem.
	/// </summary>
	private void ShowShopItems(List<BagData> list)
	{
		m_scrollView.ResetPosition();
		m_panelRect.transform.localPosition = new Vector3(m_panelRect.transform.localPosition.x, m_panelRect.transform.localPosition.y + m_panelRect.clipOffset.y, m_panelRect.transform.localPosition.z);
		m_panelRect.clipOffset = new Vector2(0f, 0f);
		m_loopSrollViewItems = list.ConvertAll((BagData data) => (object)data);
		m_loopSrollView.Init(m_BagItem, m_loopSrollViewItems, OnRefreshItem);
		m_scrollView.ResetPosition();
	}

	/// <summary>
	/// Fills one pooled row. Avatar items (Type 23) take their code and sec from the baby avatar
	/// entry; other items use BabyManager's bag entry. OnSelect is passed in as the row's click
	/// callback.
	/// </summary>
	private void OnRefreshItem(GameObject go, object data)
	{
		Item item = ItemDataManager.Instance.GetItem(((BagData)data).ID);
		BagData bagData = BabyManager.Instance.GetItem(((BagData)data).ID);
		if (item.Type == 23)
		{
			BabyAvatar babyAvatar = BabyManager.Instance.GetBabyAvatar(((BagData)data).ID);
			bagData = new BagData(babyAvatar.itemcode, babyAvatar.sec);
		}
		go.GetComponent<BabyBagItem>().SetData(bagData, OnSelect, m_babyId);
	}

	/// <summary>
	/// For a Type 23 item this toggles the part it fits. Picking the item already worn puts back
	/// the baby's default item for that part; any other pick wears it. The red dot then reflects
	/// whether the preview differs from the stored data.
	/// </summary>
	private void OnSelect(object obj)
	{
		if (obj != null)
		{
			Item item = obj as Item;
			switch (item.Type)
			{
			case 23:
			{
				BabyPart babyPart = BabyData.GetBabyPart(item.SubType);
				if (m_Baby.babyData.mParts[(int)babyPart] == item.ID)
				{
					foreach (int defaultItemId in BabyManager.Instance.GetBaby(m_babyId).defaultavatar)
					{
						Item defaultItem = ItemDataManager.Instance.GetItem(defaultItemId);
						if (BabyData.GetBabyPart(defaultItem.SubType) == babyPart)
						{
							m_Baby.babyData.mParts[(int)babyPart] = defaultItemId;
							break;
						}
					}
				}
				else
				{
					m_Baby.babyData.mParts[(int)babyPart] = item.ID;
				}
				m_Baby.ChangePart(babyPart, m_Baby.babyData.mParts[(int)babyPart]);
				CheckEquipChanged();
				break;
			}
			}
		}
		// The counter rises on every call, including a null selection, and the 10th call unloads
		// unused assets and resets it.
		times++;
		if (times >= 10)
		{
			times = 0;
			Common.ResourceManager.UnloadUnusedAssets();
		}
	}

	/// <summary>
	/// With unsaved edits the player chooses between saving and discarding before the window
	/// returns to the previous one.
	/// </summary>
	private void onBtnReturnClicked()
	{
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8422), new OnBoolChange(DoReturn));
		}
		else
		{
			DoReturn(b: false);
		}
	}

	private void DoReturn(bool b)
	{
		if (b)
		{
			OnBtnSave();
		}
		else
		{
			m_SaveRedDot.SetActive(value: false);
		}
		// Runs after OnBtnSave sends its request, so the reply can come in after this window has
		// been left.
		UIManager.ReturnOpenWindow();
	}

	private void onBtnHelpClicked()
	{
		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8320));
	}

	public void onBtnChangeNameClicked()
	{
		UIManager.OpenWindow("BabyModifyNameWindow", m_babyId);
	}

	/// <summary>
	/// Sends the evolution request for the shown baby; the result is handled in OnBabyEvolUpRes.
	/// </summary>
	public void onBtnEvolutionClicked()
	{
		CS_PacketBabyEvolReq request = new CS_PacketBabyEvolReq();
		request.id1 = PacketID.SOCIAL_PROTOCOL;
		request.id2 = PacketID2.SOCIAL_COUPLE_BABY_EVOLUP;
		request.babyid = m_babyId;
		Singleton<Client>.Instance._tcpClient.Channel.Send(request);
	}

	/// <summary>
	/// Timer callback from OnBabyEvolUpRes; pars carries the before and after BabyData snapshots.
	/// </summary>
	public void Evolution(object[] pars)
	{
		UIManager.OpenWindow("BabyEvolutionWindow", pars);
	}

	private void OnBabyInfoRes(MemoryStream ms)
	{
		RefreshBabyInfo();
	}

	/// <summary>
	/// The stream is rewound before ProtoBuf deserialisation. A nonzero res ends processing with no
	/// UI change.
	/// </summary>
	private void OnBabyEvolUpRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketBabyEvolRes response = Serializer.Deserialize<CS_PacketBabyEvolRes>(ms);
		if (response.res != 0)
		{
			return;
		}
		// Only the player who triggered the evolution gets the animation: the panels are hidden,
		// the platform is moved up and enlarged, and after the 1f timer delay Evolution opens the
		// evolution window with old and new data.
		if (response.usersn == RoleManager.Instance.UID)
		{
			topLeft.SetActive(value: false);
			topRight.SetActive(value: false);
			boardRight.SetActive(value: false);
			m_layerSelect.SetActive(value: false);
			iTween.moveTo(m_babyDizuo.gameObject, 1f, 0f, new Vector3(0f, 120f, 0f));
			iTween.scaleTo(m_babyDizuo.gameObject, 1f, 0f, new Vector3(1.25f, 1.25f, 1f));
			BabyData oldData = new BabyData(BabyManager.Instance.GetBaby(response.babyid));
			// A second copy of the stored data with only evol raised to the new value, so the two
			// snapshots differ in stage alone.
			BabyData babyData = new BabyData(BabyManager.Instance.GetBaby(response.babyid));
			babyData.evol = response.newevol;
			Singleton<TimerManager>.Instance.AddTimer(1f, Evolution, oldData, babyData);
		}
		// Any successful evolution, whoever triggered it, broadcasts MA_RefreshBaby to other
		// listeners.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
	}

	private void OnBabyRenameRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketBabyRenameRes response = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
		if (response.res == 0)
		{
			RefreshBabyInfo();
			// Only updates the preview's name tag when the renamed baby is the one on screen.
			if (response.babyid == m_babyId)
			{
				m_Baby.babyData.name = response.name;
				m_Baby.ShowName(true, true);
			}
		}
	}

	/// <summary>
	/// OnShowTips1 to 3 repeat the evolution-row lookup from RefreshBabyInfo and open an item tip
	/// for cost item 1, 2 or 3. They must use the same evolSum rule so the tip matches the slot.
	/// </summary>
	private void OnShowTips1()
	{
		BabyInfo baby = BabyManager.Instance.GetBaby(m_babyId);
		BabylevelInfo levelInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
		int evolSum = 0;
		foreach (BabyInfo myBabyInfo in BabyManager.Instance.MyBabyInfo)
		{
			evolSum += myBabyInfo.evol - 1;
		}
		BabyEvolInfo evolInfo = Singleton<DataManager>.Instance._BabyEvoDatas.GetUnit(evolSum, true);
		int itemcode = evolInfo.itemcode1;
		Item item = ItemDataManager.Instance.GetItem(itemcode);
		UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
	}

	private void OnShowTips2()
	{
		BabyInfo baby = BabyManager.Instance.GetBaby(m_babyId);
		BabylevelInfo levelInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
		int evolSum = 0;
		foreach (BabyInfo myBabyInfo in BabyManager.Instance.MyBabyInfo)
		{
			evolSum += myBabyInfo.evol - 1;
		}
		BabyEvolInfo evolInfo = Singleton<DataManager>.Instance._BabyEvoDatas.GetUnit(evolSum, true);
		int itemcode = evolInfo.itemcode2;
		Item item = ItemDataManager.Instance.GetItem(itemcode);
		UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
	}

	private void OnShowTips3()
	{
		BabyInfo baby = BabyManager.Instance.GetBaby(m_babyId);
		BabylevelInfo levelInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(baby.level, true);
		int evolSum = 0;
		foreach (BabyInfo myBabyInfo in BabyManager.Instance.MyBabyInfo)
		{
			evolSum += myBabyInfo.evol - 1;
		}
		BabyEvolInfo evolInfo = Singleton<DataManager>.Instance._BabyEvoDatas.GetUnit(evolSum, true);
		int itemcode = evolInfo.itemcode3;
		Item item = ItemDataManager.Instance.GetItem(itemcode);
		UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
	}

	/// <summary>
	/// Horizontal drag turns the model around its Y axis by -dir.x degrees; vertical movement is
	/// ignored.
	/// </summary>
	private void OnDrag(GameObject go, Vector2 dir)
	{
		Vector3 eulerAngles = m_Baby.transform.localRotation.eulerAngles;
		eulerAngles += new Vector3(0f, 0f - dir.x, 0f);
		m_Baby.transform.localRotation = Quaternion.Euler(eulerAngles);
	}

	/// <summary>
	/// Compares all 9 part slots of a fresh BabyData from BabyManager with the preview. The first
	/// difference sets the red dot and returns true; if none differ, the dot is cleared.
	/// </summary>
	private bool CheckEquipChanged()
	{
		BabyData babyData = new BabyData(BabyManager.Instance.GetBaby(m_babyId));
		for (int i = 0; i < 9; i++)
		{
			if (babyData.mParts[i] != m_Baby.babyData.mParts[i])
			{
				m_SaveRedDot.SetActive(value: true);
				return true;
			}
		}
		m_SaveRedDot.SetActive(value: false);
		return false;
	}

	/// <summary>
	/// Does nothing unless the red dot shows unsaved edits. Only parts that are not in the baby's
	/// default avatar list are sent, so slots left on defaults add no item code.
	/// </summary>
	private void OnBtnSave()
	{
		if (!m_SaveRedDot.activeSelf)
		{
			return;
		}
		CS_PacketBabyAvatarReq request = new CS_PacketBabyAvatarReq();
		request.id1 = PacketID.SOCIAL_PROTOCOL;
		request.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
		request.babyid = m_babyId;
		for (int i = 0; i < 9; i++)
		{
			if (!BabyManager.Instance.GetBaby(m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts[i]))
			{
				request.itemcode.Add(m_Baby.babyData.mParts[i]);
			}
		}
		Singleton<Client>.Instance._tcpClient.Channel.Send(request);
	}

	private void OnBtnBabyShopClicked()
	{
		// A global config value of 0 keeps the shop closed and shows a tip instead.
		if (Helper.GetGlobalConfig("BABY_SHOP_OPEN") == 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(8301), 0.5f, null);
		}
		else
		{
			// Called with false, so any unsaved flag is cleared without saving before the shop
			// opens.
			DoGoShop(b: false);
		}
	}

	private void DoGoShop(bool b)
	{
		if (b)
		{
			OnBtnSave();
		}
		else
		{
			m_SaveRedDot.SetActive(value: false);
		}
		UIManager.OpenWindow("BabyShopWindow", m_babyId);
	}

	private void OnBabyEquipRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketBabyAvatarRes response = Serializer.Deserialize<CS_PacketBabyAvatarRes>(ms);
		// On success it refreshes the list and runs CheckEquipChanged again, which clears the red
		// dot once the stored data matches the preview.
		if (response.res == 0)
		{
			TopUI.Instance.ShowTip(8423, 0.5f, null);
			UpdateItems();
			CheckEquipChanged();
		}
	}

	/// <summary>
	/// Answers a query from other UI: pars[0] is an item id and pars[1] an object[] whose slot 0 is
	/// set to true if the preview wears that item. It never writes false, so the caller must set
	/// the default itself.
	/// </summary>
	private void OnAvatarSelectCheck(object[] pars)
	{
		int itemId = (int)pars[0];
		object[] result = pars[1] as object[];
		int[] mParts = m_Baby.babyData.mParts;
		foreach (int part in mParts)
		{
			if (part == itemId)
			{
				result[0] = true;
				break;
			}
		}
	}
}
