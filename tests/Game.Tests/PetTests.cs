using System.Linq;
using BELROREN;
using GameServer;
using UnityEngine;
using Xunit;

// Pets from the hall: the lobby menu's pet button opens the pet window, which shows the pets the server hatched from
// the pet items of the bag; a food fed raises the mood by its value, a game's experience levels the equipped pet at
// the petlevellist threshold up to its star's cap, and a star up (its petstarup cost paid) raises the cap.
[Collection("Start")]
public class PetTests
{
	private const int Puppy = 500011, Biscuit = 100101, Horn = 100004, StarStone = 100201, Scooter = 600001, Throne = 600101, Rattle = 100332, Milk = 100331;   // Biscuit: mood +10
	private const string Board = "NormalUI/PetWindow/Mask/Board/";
	private readonly StartHarness _h;
	private readonly Account _account;
	private readonly Wallet _wallet;

	public PetTests(StartHarness h)
	{
		_h = h;
		_h.EnterHall("petowner");
		_account = _h.Server.Accounts.Values.First(a => a.Usersn == RoleManager.Instance.UID);
		_wallet = Shop.Of(_h.Server, _account.Usersn);
		// Each test starts with a new puppy (as bought in the shop) and two biscuits.
		Pets.Of(_account).Pets.Clear();
		Give(Puppy, 1);
		Give(Biscuit, 2);
		Told(1);
	}

	// The server's pets as the client asks for them (as at the login); the client's list emptied first, so that the wait
	// is for this answer and not the last test's pets (an answer coming later fills an open pet window twice).
	private void Told(int pets)
	{
		PetManager.Instance.pets.Clear();
		PetManager.Instance.petInfoReq();
		_h.Until(() => PetManager.Instance.pets.Count == pets);
	}

	private void Give(int itemcode, int count)
	{
		_wallet.Bag[itemcode] = new PacketItemInfo { itemcode = itemcode, itemcnt = count, in_intime = true };
	}

	private static string Label(string path)
	{
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	private static string Text(string path)
	{
		return GameObject.Find(Board + path).GetComponent<UILabel>().text;
	}

	private void OpenPets()
	{
		_h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
		_h.Until(() => _h.Windows.Contains("HallMenuWindow"));
		_h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnPet");
		_h.Until(() => _h.Windows.Contains("PetWindow") && PetManager.Instance.pets.Count == 1 && _h.Windows.Contains("PetAvatarBoardWindow"));
		_h.Wait(0.2f);
	}

	private void ClosePets()
	{
		_h.Click(Board + "TopLeft/btn_close");
		_h.Until(() => !_h.Windows.Contains("PetWindow"));
	}

	// With no pet, the menu's pet button shows the no-pet tip instead of the window.
	[Fact]
	public void WithNoPetThePetButtonTellsSo()
	{
		_wallet.Bag.Remove(Puppy);
		Pets.Of(_account).Pets.Clear();
		Told(0);
		_h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
		_h.Until(() => _h.Windows.Contains("HallMenuWindow"));
		_h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnPet");
		Assert.Contains(TopUI.Instance.GetComponentsInChildren<UILabel>(true), l => l.text == "You have no pet yet.");
		Assert.DoesNotContain("PetWindow", _h.Windows);
	}

	[Fact]
	public void AFedPetGainsWhatTheFoodGivesAndLevelsAtTheTablesThreshold()
	{
		OpenPets();
		Assert.Equal("30/100", Text("Right/Feed/Information/lab_feed_degree"));
		Assert.False(_wallet.Bag.ContainsKey(Puppy));

		_h.Click(Board + "Right/Feed/food_view/food_0");
		_h.Until(() => Text("Right/Feed/Information/lab_feed_degree") == "40/100");
		Assert.Equal("1", Text("Right/Feed/food_view/food_0/lab_count"));
		Assert.Equal(1, _wallet.Bag[Biscuit].itemcnt);

		// Equipped, the pet takes a game's experience: 120 passes level 1's 100.
		_h.Click(Board + "Left/btn_equip");
		_h.Until(() => PetManager.Instance.currentPet != null);
		ClosePets();
		Pets.Exp(_account, 120);
		OpenPets();
		Assert.Equal("2/5", Text("Right/Feed/Information/lab_level"));
		Assert.Equal("20/150", Text("Right/Feed/Information/pet_exp/lab_exp"));
		Assert.True(PetManager.Instance.isLevelUp);
		ClosePets();
	}

	[Fact]
	public void FoodThePetCantEatOrDoesntHoldIsRefusedAndTheLevelStopsAtItsStarsCapUntilAStarUp()
	{
		OpenPets();
		PetInfo pet = PetManager.Instance.pets[0];
		// A horn is no food; three biscuits are more than the bag holds: the mood stays.
		Give(Horn, 1);
		foreach (int[] food in new[] { new[] { Horn, 1 }, new[] { Biscuit, 3 } })
		{
			Singleton<Client>.Instance._tcpClient.Channel.Send(new CS_PacketPetFeedReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_PET_FEED, petuid = pet.id, itemcode = food[0], itemcnt = food[1] });
		}
		_h.Wait(1);
		Assert.Equal(30, pet.feed);
		Assert.Equal("30/100", Text("Right/Feed/Information/lab_feed_degree"));
		Assert.Equal(2, _wallet.Bag[Biscuit].itemcnt);

		// Far more experience than star 1's cap of level 5 needs: level 5, its bar full.
		_h.Click(Board + "Left/btn_equip");
		_h.Until(() => PetManager.Instance.currentPet != null);
		ClosePets();
		Pets.Exp(_account, 5000);
		OpenPets();
		Assert.Equal("5/5", Text("Right/Feed/Information/lab_level"));
		Assert.Equal("330/330", Text("Right/Feed/Information/pet_exp/lab_exp"));

		// The star up costs 500 gold and a star stone: refused without the stone (a lottery draw may have left
		// some in the bag), then paid; the pet's form becomes star 2's, whose cap is 10.
		_wallet.Gold = 3000;
		_wallet.Bag.Remove(StarStone);
		_h.Click(Board + "Right/Upgrade/btn_upgrade");
		_h.Wait(1);
		Assert.Equal(1, PetManager.Instance.pets[0].maxevol);
		Give(StarStone, 1);
		_h.Click(Board + "Right/Upgrade/btn_upgrade");
		_h.Until(() => Text("Right/Feed/Information/lab_level") == "5/10");
		Assert.Equal(500012, PetManager.Instance.pets[0].itemcode);
		Assert.Equal(2500, _wallet.Gold);
		Assert.False(_wallet.Bag.ContainsKey(StarStone));
		ClosePets();
	}

	// The material's tip, opened again, lists its lines once, as the first time.
	[Fact]
	public void TheMaterialsTipOpenedAgainListsItsLinesOnce()
	{
		const string Tip = "NormalUI/ConstellationTipWindow/Mask/Background/";
		OpenPets();
		int[] rows = new int[2];
		for (int i = 0; i < 2; i++)
		{
			_h.Click(Board + "TopRight/Material/Button");
			_h.Until(() => _h.Windows.Contains("ConstellationTipWindow"));
			rows[i] = GameObject.Find(Tip + "Board/Scroll View/Grid").GetComponentsInChildren<UILabel>().Count(l => l.gameObject.name == "Label" && l.transform.parent.name == "labItem(Clone)");
			_h.Click(Tip + "OKOne");
			_h.Until(() => !_h.Windows.Contains("ConstellationTipWindow"));
		}
		Assert.True(rows[0] > 0);
		Assert.Equal(rows[0], rows[1]);
		ClosePets();
	}

	// An item as the shop's purchase leaves it, put in use or taken off as the bag's slot does (BagItem.OnUse: the bag
	// window's list shows no slots yet); the userinfo that follows tells the role.
	private void Use(int itemcode, bool inuse)
	{
		Give(itemcode, 1);
		_wallet.Bag[itemcode].expireddate = (uint)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 7 * 86400;
		Singleton<Client>.Instance._tcpClient.Channel.Send(new CS_PacketItemEquipReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_EQUIP, itemcode = itemcode, inuse = inuse });
		_h.Until(() => _wallet.Bag[itemcode].inuse == inuse);
		Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
	}

	// The bag's role board shows the role as it is.
	private Role BagBoard()
	{
		_h.Wait(2);
		_h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
		_h.Until(() => _h.Windows.Contains("HallMenuWindow"));
		_h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnBag");
		_h.Until(() => _h.Windows.Contains("BagWindow") && RoleManager.Instance.Extra != null);
		return RoleManager.Instance.Extra;
	}

	[Fact]
	public void AMountRiddenAndAThroneSatOnShowOnTheRole()
	{
		Use(Scooter, true);
		_h.Until(() => RoleManager.Instance.SelfData.MountID == Scooter);
		Role board = BagBoard();
		Assert.Equal(Scooter, board.MountID);
		Assert.Equal(board.transform, board.GetComponentInChildren<Mount>().transform.parent);
		_h.Click("NormalUI/BagWindow/Mask/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));

		// A throne sat on puts the scooter away on the board, the role at three quarters of its size; then taken off.
		Use(Throne, true);
		_h.Until(() => RoleManager.Instance.SelfData.BaozuoID == Throne);
		board = BagBoard();
		Assert.Equal(Throne, board.BaozuoID);
		Assert.Equal(0, board.MountID);
		Assert.Equal(0.75f, board.transform.localScale.x);
		_h.Click("NormalUI/BagWindow/Mask/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
		Use(Throne, false);
		RoleManager.Instance.SelfData.BaozuoID = 0;   // as BagItem's take-off does
		// The scooter taken off too, so the rooms of the tests after this one show the role on foot.
		Use(Scooter, false);
	}

	[Fact]
	public void AMarriedCoupleAdoptsABabyInItsHouseWhichGrowsWithFeedingAndFinishesATask()
	{
		// A couple with a peer (its letter accepted from the rose), married on the server (no wedding is held here).
		int me = _account.Usersn;
		SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "babypeer", _h);
		peer.Send(new CS_PacketCoupleConfessionReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_CONFESSION, targetsn = me, content = "Be mine" });
		_h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
		_h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonAccept");
		_h.Until(() => RoleManager.Instance.SelfData.CoupleID != 0);
		UIManager.CloseWindow("ConfessOKJumpWindow");
		Couple.Find(_h.Server, me).Status = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
		int gold = _wallet.Gold = 1000;
		Give(Rattle, 1);
		Give(Milk, 1);
		GameNetHandler.Instance.GetSelfUserInfoReq();
		_h.Until(() => RoleManager.Instance.SelfData.CoupleStatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);

		// The couple house: with no baby its adopt window opens; a boy is adopted.
		_h.Until(() => PlayerInput.Lookup("CoupleHouse") != null);
		_h.Click("CoupleHouse");
		_h.Until(() => _h.Windows.Contains("BabyAdoptWindow") && !_h.Windows.Contains("CoupleHouseWindow"));
		_h.Click("NormalUI/BabyAdoptWindow/Container/NewBaby/Boy/BtnAdopt");
		_h.Until(() => BabyManager.Instance.MyBabyInfo.Count == 1);
		BabyInfo baby = BabyManager.Instance.MyBabyInfo[0];
		Assert.Equal(GENDER.GENDER_MALE, baby.gender);
		Assert.Equal(30, baby.feed);
		// The adopt window's OK goes back to the house's window, which shows the baby's bars and its buttons.
		const string bars = "NormalUI/CoupleHouseWindow/Container/TopRight/";
		_h.Until(() => PlayerInput.Lookup("NormalUI/BabyAdoptWindow/Container/BtnOk") != null);
		_h.Click("NormalUI/BabyAdoptWindow/Container/BtnOk");
		_h.Until(() => _h.Windows.Contains("CoupleHouseWindow") && !_h.Windows.Contains("BabyAdoptWindow"));
		Assert.NotNull(PlayerInput.Lookup("NormalUI/CoupleHouseWindow/Container/BottomRight/Grid/btnTask"));
		Assert.Equal("30/100", Label(bars + "BabyFeed/progressBar/label"));

		// The partner feeds it four milk bottles (30 each): full at its level's 100, and their 120 growth make it level 2.
		Shop.Of(_h.Server, peer.Usersn).Bag[Milk] = new PacketItemInfo { itemcode = Milk, itemcnt = 4, in_intime = true };
		peer.Send(new CS_PacketBabyFeedReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_FEED, babyid = baby.id, itemcode = Milk, itemcnt = 4 });
		Assert.Equal(ret_error_code.SUCCESS, peer.Next<CS_PacketBabyFeedRes>(PacketID2.SOCIAL_COUPLE_BABY_FEED, _h).res);
		_h.Until(() => BabyManager.Instance.MyBabyInfo[0].feed == 100);
		_h.Until(() => BabyManager.Instance.MyBabyInfo[0].level == 2);
		Assert.Equal(20, BabyManager.Instance.MyBabyInfo[0].exp);
		// No food left: refused; nor is a pet's cake baby food.
		Shop.Of(_h.Server, peer.Usersn).Bag[100102] = new PacketItemInfo { itemcode = 100102, itemcnt = 1, in_intime = true };
		peer.Send(new CS_PacketBabyFeedReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_FEED, babyid = baby.id, itemcode = Milk, itemcnt = 1 });
		Assert.Equal(ret_error_code.NONE, peer.Next<CS_PacketBabyFeedRes>(PacketID2.SOCIAL_COUPLE_BABY_FEED, _h).res);
		peer.Send(new CS_PacketBabyFeedReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_FEED, babyid = baby.id, itemcode = 100102, itemcnt = 1 });
		Assert.Equal(ret_error_code.NONE, peer.Next<CS_PacketBabyFeedRes>(PacketID2.SOCIAL_COUPLE_BABY_FEED, _h).res);

		// A task from the house's task board: the first (feed 10, half an hour) is started, finished at once (no charge
		// under an hour) and its reward taken: its 20 experience (star 1) go to the baby, and it leaves the board.
		_h.Click("NormalUI/CoupleHouseWindow/Container/BottomRight/Grid/btnTask");
		_h.Until(() => _h.Windows.Contains("BabyTaskWindow") && BabyManager.Instance.m_TaskList.Count == 2);
		const string row = "NormalUI/BabyTaskWindow/Mask/BoardRight/bg/task_list/Grid/TaskInfo(Clone)/";
		_h.Click(row + "btn_Start");
		_h.Until(() => BabyManager.Instance.m_TaskList[0].babyid == baby.id && BabyManager.Instance.MyBabyInfo[0].feed == 90);
		// The baby is on a task: the partner can't send it on another.
		peer.Send(new CS_PacketBabyTaskTakeReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, taskid = 2, babyid = baby.id });
		Assert.Equal(ret_error_code.NONE, peer.Next<CS_PacketBabyTaskTakeRes>(PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, _h).res);
		_h.Click(row + "btn_Finish");
		_h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
		_h.Until(() => PlayerInput.Lookup(row + "btn_Reward") != null);
		_h.Click(row + "btn_Reward");
		_h.Until(() => BabyManager.Instance.m_TaskList.Count == 1 && BabyManager.Instance.MyBabyInfo[0].exp == 40 && _h.Windows.Contains("CommonRewardWindow"));
		UIManager.CloseWindow("CommonRewardWindow", true);
		_h.Click("NormalUI/BabyTaskWindow/Mask/TopLeft/Return");

		// Level 2 is the first form's growth (babyevol): the growth window's evolve grows it to the second form.
		_h.Click("NormalUI/CoupleHouseWindow/Container/BottomRight/Grid/btnGrowth");
		_h.Until(() => _h.Windows.Contains("BabyGrowthWindow"));
		_h.Click("NormalUI/BabyGrowthWindow/Mask/BoardRight/Top/ToggleGrowth");
		Assert.Equal("Lv 2", Label("NormalUI/BabyGrowthWindow/Mask/BoardRight/layerGrowth/level/labellevel"));
		Assert.Equal("40/200", Label("NormalUI/BabyGrowthWindow/Mask/BoardRight/layerGrowth/level/progressBar/label"));
		// The growth window's name button names it: the partner hears the new name.
		_h.Click("NormalUI/BabyGrowthWindow/Mask/BoardRight/layerGrowth/name/btnChangeName");
		_h.Until(() => _h.Windows.Contains("BabyModifyNameWindow"));
		_h.Type("NormalUI/BabyModifyNameWindow/Mask/Board/input_name", "Sunny");
		_h.Click("NormalUI/BabyModifyNameWindow/Mask/Board/btn_ok");
		_h.Until(() => BabyManager.Instance.MyBabyInfo[0].name == "Sunny" && !_h.Windows.Contains("BabyModifyNameWindow"));
		Assert.Equal("Sunny", peer.Next<CS_PacketBabyRenameRes>(PacketID2.SOCIAL_COUPLE_BABY_RENAME, _h).name);
		_h.Click("NormalUI/BabyGrowthWindow/Mask/BoardRight/layerGrowth/btn_Evolution");
		_h.Until(() => BabyManager.Instance.MyBabyInfo[0].evol == 2 && _h.Windows.Contains("BabyEvolutionWindow"));
		// The partner hears it; the next form asks a couple level of 5: refused.
		Assert.Equal(2, peer.Next<CS_PacketBabyEvolRes>(PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, _h).newevol);
		peer.Send(new CS_PacketBabyEvolReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, babyid = baby.id });
		Assert.Equal(ret_error_code.NONE, peer.Next<CS_PacketBabyEvolRes>(PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, _h).res);
		UIManager.CloseWindow("BabyEvolutionWindow", true);
		UIManager.ReturnOpenWindow();   // the growth window's return, hidden under the evolution (a Lua window)

		// Played with the rattle of the bag (its value, 20): happier on the house's bar (level 2's 120), the rattle used; the
		// partner hears it.
		_h.Click(bars + "BabyHappy/button");
		_h.Until(() => _h.Windows.Contains("BabyPlayWindow"));
		_h.Click("NormalUI/BabyPlayWindow/Mask/Board/Grid/" + Rattle);
		_h.Until(() => Label(bars + "BabyHappy/progressBar/label") == "20/120");
		Assert.False(_wallet.Bag.ContainsKey(Rattle));
		Assert.Equal(20, peer.Next<CS_PacketBabyPlayRes>(PacketID2.SOCIAL_COUPLE_BABY_PLAY, _h).addhappy);
		UIManager.CloseWindow("BabyPlayWindow", true);
		// The partner comes into the house (its role shows in the player's) and plays with a rattle of its own: the
		// player's bar shows it too.
		peer.Send(new CS_PacketBabyInRoomReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_INROOM, inRoom = true, posx = -1, posz = 0.5f });
		_h.Until(() => CoupleHouse.CurrentHouse.GetRole(peer.Usersn) != null && CoupleHouse.CurrentHouse.GetRole(me) != null);
		Shop.Of(_h.Server, peer.Usersn).Bag[Rattle] = new PacketItemInfo { itemcode = Rattle, itemcnt = 1, in_intime = true };
		peer.Send(new CS_PacketBabyPlayReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_PLAY, babyid = baby.id, itemcode = Rattle, itemcnt = 1 });
		_h.Until(() => Label(bars + "BabyHappy/progressBar/label") == "40/120");

		// Fed through the house's feed window with the milk of the bag: its 30 fill the bar from 90 to level 2's 120.
		_h.Click(bars + "BabyFeed/button");
		_h.Until(() => _h.Windows.Contains("BabyFeedWindow"));
		_h.Click("NormalUI/BabyFeedWindow/Mask/Board/Grid/" + Milk);
		_h.Until(() => Label(bars + "BabyFeed/progressBar/label") == "120/120");
		Assert.False(_wallet.Bag.ContainsKey(Milk));
		_h.Click("NormalUI/BabyFeedWindow/Mask/Board/btn_close");

		// Out with the baby: the house's out asks first (BabyOutConfirmWindow), then the baby goes with the role.
		_h.Click("NormalUI/CoupleHouseWindow/Container/TopRight/BabyActivity/button");
		_h.Until(() => _h.Windows.Contains("BabyOutConfirmWindow"));
		_h.Click("NormalUI/BabyOutConfirmWindow/Mask/Background/OK");
		_h.Until(() => BabyManager.Instance.MyBabyInfo[0].usersn == me);

		// The baby shop (open by the config): the boy's cap put in the cart and paid for its gold, the baby's for its days.
		const string shop = "NormalUI/BabyShopWindow/Mask/BottomRight/ShopBaby/loopSrollView/itemParent/";
		_h.Click("NormalUI/CoupleHouseWindow/Container/BottomRight/Grid/btnShop");
		_h.Until(() => _h.Windows.Contains("BabyShopWindow") && PlayerInput.Lookup(shop + "item_00") != null);
		Assert.Equal("300", Label(shop + "item_00/goldCost"));
		_h.Click(shop + "item_00/buy");
		_h.Click("NormalUI/BabyShopWindow/Mask/LeftBottom/Cart");
		_h.Until(() => _h.Windows.Contains("CartWindow"));
		_h.Click("NormalUI/CartWindow/Mask/Button/Pay");
		_h.Until(() => BabyManager.Instance.babyAvatars.Exists(a => a.itemcode == 230101 && a.babyid == baby.id));
		Assert.Equal(gold - 300, _wallet.Gold);
		_h.Click("NormalUI/BabyShopWindow/Mask/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("CoupleHouseWindow") && !_h.Windows.Contains("BabyShopWindow"));

		// Back to the community: the house window's return leaves the house.
		_h.Click("NormalUI/CoupleHouseWindow/Container/TopLeft/Return");
		_h.Until(() => CoupleHouse.CurrentHouse == null && _h.Windows.Contains("CommunityWindow"));
		Assert.DoesNotContain(_h.Windows, w => w.StartsWith("Baby") || w == "CoupleHouseWindow" || w == "EmptyWindowForReOpen");
		peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
		_h.Until(() => RoleManager.Instance.SelfData.CoupleID == 0);
	}
	// The couple house's bed and chairs: a touch on the bed takes the role there, lying, and the partner in the house is
	// told; the leave button stands it up and a chair takes it next. The chair taken is refused to the partner, whose
	// place on the bed shows here. The joystick's walk in the house goes to the partner too.
	[Fact]
	public void InTheCoupleHouseTheBedAndAChairAreTakenAndLeftAndThePartnerIsToldEach()
	{
		int me = _account.Usersn;
		SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "housepeer", _h);
		peer.Send(new CS_PacketCoupleConfessionReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_CONFESSION, targetsn = me, content = "Home" });
		_h.Until(() => _h.Windows.Contains("RecvConfessionWindow"));
		_h.Click("NormalUI/RecvConfessionWindow/Mask/Background/ButtonAccept");
		_h.Until(() => RoleManager.Instance.SelfData.CoupleID != 0);
		UIManager.CloseWindow("ConfessOKJumpWindow");
		Couple.Find(_h.Server, me).Status = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
		GameNetHandler.Instance.GetSelfUserInfoReq();
		_h.Until(() => RoleManager.Instance.SelfData.CoupleStatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE && PlayerInput.Lookup("CoupleHouse") != null);
		// The partner has adopted their baby: the house opens on its window.
		peer.Send(new CS_PacketBabyAdoptReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_ADOPT, gender = GENDER.GENDER_FEMALE });
		Assert.Equal(ret_error_code.SUCCESS, peer.Next<CS_PacketBabyAdoptRes>(PacketID2.SOCIAL_COUPLE_BABY_ADOPT, _h).res);
		_h.Click("CoupleHouse");
		_h.Until(() => _h.Windows.Contains("CoupleHouseWindow") && CoupleHouse.CurrentHouse.GetRole(me) != null);
		peer.Send(new CS_PacketBabyInRoomReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_INROOM, inRoom = true, posx = 0.5f, posz = 0.5f });
		_h.Until(() => CoupleHouse.CurrentHouse.GetRole(peer.Usersn) != null && CoupleHouse.CurrentHouse.GetRole(me) != null);
		Role mine = CoupleHouse.CurrentHouse.GetRole(me);

		_h.Wait(PlayerInput.Drag("NormalUI/CoupleHouseWindow/Container/Left/Controller", 0, 80, 1));
		CS_PacketBabyWalkRes walk;
		while (!(walk = peer.Next<CS_PacketBabyWalkRes>(PacketID2.SOCIAL_COUPLE_ROOM_WALK, _h)).finalstep) { }
		Assert.Equal(me, walk.usersn);
		Vector3 stood = mine.GetPosition();
		Assert.True(Vector3.Distance(stood, new Vector3(walk.posx, walk.posy, walk.posz)) < 0.01f);

		_h.Touch("Scene/bed/bed1");
		_h.Until(() => CoupleHouse.CurrentHouse.GetSlotInfo(me).pos == SOCIAL_ROOM_POS.POS_HOUSE_BED);
		Assert.Equal("bed1", mine.transform.parent.name);
		CS_PacketHouseEnterPosRes told = peer.Next<CS_PacketHouseEnterPosRes>(PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, _h);
		Assert.Equal(new[] { me, (int)SOCIAL_ROOM_POS.POS_HOUSE_BED }, new[] { told.usersn, (int)told.pos });
		_h.Click("NormalUI/CoupleHouseWindow/Container/BottomRight/Leave");
		_h.Until(() => CoupleHouse.CurrentHouse.GetSlotInfo(me).pos == SOCIAL_ROOM_POS.POS_NONE);
		Assert.Equal(SOCIAL_ROOM_POS.POS_NONE, peer.Next<CS_PacketHouseEnterPosRes>(PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, _h).pos);
		Assert.Same(RoleManager.Instance.RoleRoot.transform, mine.transform.parent);
		_h.Touch("Scene/yizi/yizi2");
		_h.Until(() => CoupleHouse.CurrentHouse.GetSlotInfo(me).pos == SOCIAL_ROOM_POS.POS_HOUSE_CHAIR && mine.transform.parent.name == "yizi2");
		Assert.Equal(1, peer.Next<CS_PacketHouseEnterPosRes>(PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, _h).point);

		peer.Send(new CS_PacketHouseEnterPosReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, pos = SOCIAL_ROOM_POS.POS_HOUSE_CHAIR, point = 1 });
		Assert.Equal(ret_error_code.NONE, peer.Next<CS_PacketHouseEnterPosRes>(PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, _h).res);
		peer.Send(new CS_PacketHouseEnterPosReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, pos = SOCIAL_ROOM_POS.POS_HOUSE_BED, point = 0 });
		_h.Until(() => CoupleHouse.CurrentHouse.GetSlotInfo(peer.Usersn).pos == SOCIAL_ROOM_POS.POS_HOUSE_BED && CoupleHouse.CurrentHouse.GetRole(peer.Usersn).transform.parent.name == "bed1");

		_h.Click("NormalUI/CoupleHouseWindow/Container/BottomRight/Leave");
		_h.Until(() => CoupleHouse.CurrentHouse.GetSlotInfo(me).pos == SOCIAL_ROOM_POS.POS_NONE);
		_h.Click("NormalUI/CoupleHouseWindow/Container/TopLeft/Return");
		_h.Until(() => CoupleHouse.CurrentHouse == null && _h.Windows.Contains("CommunityWindow"));
		peer.Send(new CS_PacketCoupleBreakReq { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BREAK, title = "", content = "" });
		_h.Until(() => RoleManager.Instance.SelfData.CoupleID == 0);
	}

	// In a dance room the mount panel lists the scooter held (as the shop's purchase leaves it); the row chosen is put on
	// the room's own role (as the bag's use puts it on its board's), the server holds it in use, and the panel closes.
	[Fact]
	public void TheRoomsMountPanelPutsTheRideChosenOnTheRole()
	{
		const string rows = "NormalUI/MountWindow/Mask/Board/Scroll View/Grid/";
		Give(Scooter, 1);
		Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
		_h.Until(() => BagDataManager.Instance.IsContainsThisItemById(Scooter));
		_h.Wait(2);
		_h.CreateRoom("Dance", "Rides");
		_h.Until(() => Room.CurrentRoom.GetMyRole() != null);
		_h.Click("NormalUI/DanceWaitingWindow/Container/TopRight/ButtonMount");
		_h.Until(() => PlayerInput.Lookup(rows + "mount_0") != null);
		Assert.Equal("Cloud Scooter", Label(rows + "mount_0/lab_name"));
		Assert.Null(PlayerInput.Lookup(rows + "mount_1"));
		_h.Click(rows + "mount_0");
		_h.Until(() => _wallet.Bag[Scooter].inuse);
		Role me = Room.CurrentRoom.GetMyRole();
		Assert.Equal(Scooter, me.MountID);
		Assert.Equal(me.transform, me.GetComponentInChildren<Mount>().transform.parent);
		Assert.Null(PlayerInput.Lookup("NormalUI/MountWindow"));
		_h.Click("NormalUI/DanceWaitingWindow/Container/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
		Use(Scooter, false);
	}

	// A ride another player of the room puts on (ITEM_EQUIP, as its mount panel sends it) is drawn on that player where
	// it stands, without its leaving the room and coming back.
	[Fact]
	public void ARidePutOnInTheRoomIsSeenByAnotherPlayerInIt()
	{
		_h.CreateRoom("Dance", "Seen");
		RoomTests.Player rider = new RoomTests.Player(_h.Port, "ridepeer");
		rider.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "ridepeer", gender = GENDER.GENDER_FEMALE });
		rider.Expect<CS_PacketCreateCharRes>(PacketID2.GAME_CREATE_CHAR);
		RoomTests.Buy(rider, 1600001);
		rider.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		_h.Until(() => PlayerInput.Lookup("Role Root/ridepeer") != null);
		Vector3 there = PlayerInput.Lookup("Role Root/ridepeer").transform.position + new Vector3(0.5f, 0, 1f);
		rider.Send(new CS_PacketRoomWalkReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_WALK, finalstep = true, posx = there.x, posy = there.y, posz = there.z, dirz = 1 });
		_h.Until(() => Vector3.Distance(PlayerInput.Lookup("Role Root/ridepeer").transform.position, there) < 0.05f);
		rider.Send(new CS_PacketItemEquipReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_EQUIP, itemcode = Scooter, inuse = true });
		_h.Until(() => PlayerInput.Lookup("Role Root/ridepeer/mount_600001") != null, 2);
		Assert.True(Vector3.Distance(PlayerInput.Lookup("Role Root/ridepeer").transform.position, there) < 0.05f);
		_h.Click("NormalUI/DanceWaitingWindow/Container/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}
}
