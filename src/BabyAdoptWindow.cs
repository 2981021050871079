/*
 * Runs the baby adoption screen. On open it wires the buttons, shows the new-baby panel, hides the
 * old-baby panel, and builds 3D baby previews, each drawn by its own avatar camera fitted to a UI
 * rectangle. BabyManager decides which previews exist: with no current baby it offers boy, girl
 * and random, plus up to two old babies to call back; with a baby it offers only the opposite
 * gender. Clicks send adopt or callback requests over the shared TCP client. The replies play a
 * reveal built from iTween moves and TimerManager delays that ends by showing the OK button, and
 * OnClose removes the cameras OnOpen created.
 */
using UnityEngine;

/// <summary>
/// Every scene reference is looked up by child path in OnOpen, so these fields stay null until the
/// window has been opened at least once.
/// </summary>
public class BabyAdoptWindow : UIWindow  {

	private UIButton btnAdoptRandom;
	private UIButton btnAdoptBoy;
	private UIButton btnAdoptGirl;
	private UIButton btnCallBackBaby1;
	private UIButton btnCallBackBaby2;
	private UIButton btnOldBaby;
	private UIButton btnNewBaby;
	private GameObject layerOldBaby;
	private GameObject layerNewBaby;
	private UIButton btnOk;
	/// <summary>
	/// Each camera is created only by the OnOpen branch that needs its preview, so any of them can
	/// be null; the toggling and cleanup code checks them with Unity's implicit bool first.
	/// </summary>
	private Camera CameraBoy;
	private Camera CameraGirl;
	private Camera CameraRandom;
	private Camera CameraOldBaby1;
	private Camera CameraOldBaby2;
	private Baby babyboy;
	private Baby babygirl;
	private Baby babyrandom;
	private Baby oldbaby1;
	private Baby oldbaby2;
	/// <summary>
	/// The model that PlayAnimation acts on. The response handlers, or CreateRandomBaby, set it
	/// before the delayed PlayAnimation timer fires.
	/// </summary>
	private Baby m_Baby;
	private GameObject boyLayer;
	private GameObject girlLayer;
	private GameObject randomLayer;
	private GameObject oldBabyLayer1;
	private GameObject oldBabyLayer2;
	private GameObject genderboy;
	private GameObject gendergirl;
	private GameObject genderrandom;

	private GameObject topleft;
	private GameObject rendombabysprite;

	/// <summary>
	/// Ids of the first two OldBabyInfo entries, captured in OnOpen so OnBabyCallBackRes can tell
	/// which preview slot the reply refers to; an unfilled slot keeps the default 0.
	/// </summary>
	private int[] oldbabyid = new int[2];

	protected override void OnInit()
	{
		// Registered once per window object rather than per open; OnDestroy unregisters the same
		// two handlers with the same id pair.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_ADOPT, OnBabyAdoptRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, OnBabyCallBackRes);
	}

	protected override void OnDestroy ()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_ADOPT, OnBabyAdoptRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, OnBabyCallBackRes);
	}

	protected override void OnOpen( params object[] pars )
	{
		TopUI.Instance.Show( TopName.Riches );
		EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopLeft/Return").onClick, OnReturnClicked);

		btnOk=this.GetChildComponent<UIButton>("Container/BtnOk");
		EventDelegate.Add(btnOk.onClick,OnBtnOkClicked);
		// Hidden until a reveal finishes; ShowOkBtn turns it on from a timer, and it is the only
		// exit left once a reveal starts.
		btnOk.gameObject.SetActive(false);
		topleft=this.GetChild("Container/TopLeft");

		btnAdoptRandom=this.GetChildComponent<UIButton>("Container/NewBaby/RandomBaby/BtnAdopt");
		EventDelegate.Add(btnAdoptRandom.onClick,OnAdoptRandomClicked);

		btnAdoptBoy=this.GetChildComponent<UIButton>("Container/NewBaby/Boy/BtnAdopt");
		EventDelegate.Add(btnAdoptBoy.onClick,OnAdoptBoyClicked);

		btnAdoptGirl=this.GetChildComponent<UIButton>("Container/NewBaby/Girl/BtnAdopt");
		EventDelegate.Add(btnAdoptGirl.onClick,OnAdoptGirlClicked);

		btnCallBackBaby1=this.GetChildComponent<UIButton>("Container/OldBaby/Baby1/BtnAdopt");
		EventDelegate.Add(btnCallBackBaby1.onClick,OnCallBackBaby1Clicked);

		btnCallBackBaby2=this.GetChildComponent<UIButton>("Container/OldBaby/Baby2/BtnAdopt");
		EventDelegate.Add(btnCallBackBaby2.onClick,OnCallBackBaby2Clicked);

		btnOldBaby=this.GetChildComponent<UIButton>("Container/NewBaby/BtnCallBack");
		EventDelegate.Add(btnOldBaby.onClick,OnOldBabyClicked);

		btnNewBaby=this.GetChildComponent<UIButton>("Container/OldBaby/BtnNewBaby");
		EventDelegate.Add(btnNewBaby.onClick,OnNewBabyClicked);

		// The window always starts on the new-baby panel; OnOldBabyClicked and OnNewBabyClicked
		// swap the two panels.
		layerOldBaby=this.GetChild("Container/OldBaby");
		layerOldBaby.SetActive(false);
		layerNewBaby=this.GetChild("Container/NewBaby");
		layerNewBaby.SetActive(true);
		// Boy and girl show the same ADOPT_MCASH config price; the random button's price label is
		// not set here.
		this.GetChildComponent<UILabel>("Container/NewBaby/Girl/BtnAdopt/labPrice").text=Helper.GetGlobalConfig("ADOPT_MCASH").ToString();
		this.GetChildComponent<UILabel>("Container/NewBaby/Boy/BtnAdopt/labPrice").text=Helper.GetGlobalConfig("ADOPT_MCASH").ToString();
		rendombabysprite=this.GetChild ("Container/NewBaby/RandomBaby/spriteRandom");

		boyLayer=this.GetChild("Container/NewBaby/Boy");
		girlLayer=this.GetChild("Container/NewBaby/Girl");
		randomLayer=this.GetChild("Container/NewBaby/RandomBaby");
		oldBabyLayer1=this.GetChild("Container/OldBaby/Baby1");
		oldBabyLayer2=this.GetChild("Container/OldBaby/Baby2");
		genderboy=this.GetChild("Container/NewBaby/Boy/gender");
		gendergirl=this.GetChild("Container/NewBaby/Girl/gender");
		genderrandom=this.GetChild ("Container/NewBaby/RandomBaby/gender");

		// Re-enables everything a previous reveal may have hidden (buttons, slots, gender icons,
		// the random placeholder sprite), so a reopened window starts from the full layout.
		topleft.SetActive(true);
		btnNewBaby.gameObject.SetActive(true);
		btnAdoptRandom.gameObject.SetActive(true);
		btnAdoptBoy.gameObject.SetActive(true);
		btnAdoptGirl.gameObject.SetActive(true);
		btnCallBackBaby1.gameObject.SetActive(true);
		btnCallBackBaby2.gameObject.SetActive(true);
		boyLayer.SetActive(true);
		girlLayer.SetActive(true);
		randomLayer.SetActive(true);
		oldBabyLayer1.SetActive(true);
		oldBabyLayer2.SetActive(true);
		genderboy.SetActive(true);
		gendergirl.SetActive(true);
		genderrandom.SetActive(true);
		rendombabysprite.SetActive(true);

		// Three layouts: no current baby shows all three adoption choices plus callbacks; an
		// existing boy leaves only the girl slot; an existing girl leaves only the boy slot. Only
		// the first MyBabyInfo entry is examined.
		if (BabyManager.Instance.MyBabyInfo.Count == 0) 
		{
			//Camera 男娃

			CameraBoy=AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),
				this.GetChild ("Container/NewBaby/Boy/AvatarShow/TopLeft").transform,
				this.GetChild ("Container/NewBaby/Boy/AvatarShow/BottomRight").transform);
			// CreateBaby parents the model under the camera transform. The shared local offset (0,
			// -0.06, 0.67) puts it in front of the lens, and the -180 yaw turns it half a turn
			// about the vertical axis.
			babyboy = Baby.CreateBaby (new BabyData (BELROREN.GENDER.GENDER_MALE), CameraBoy.transform, true);
			// Gives the model the camera's layer so it matches what that avatar camera draws. Each
			// preview below repeats this same create, layer, offset, scale and rotation sequence.
			Helper.SetLayer (babyboy.gameObject, CameraBoy.gameObject.layer);
			babyboy.transform.localPosition = new Vector3(0,-0.06f,0.67f);
			babyboy.transform.localScale = new Vector3 (1, 1, 1);

			babyboy.transform.localEulerAngles=new Vector3(0,-180,0);

			//Camera 女娃

			CameraGirl=AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),
				this.GetChild ("Container/NewBaby/Girl/AvatarShow/TopLeft").transform,
				this.GetChild ("Container/NewBaby/Girl/AvatarShow/BottomRight").transform);
			babygirl = Baby.CreateBaby (new BabyData (BELROREN.GENDER.GENDER_FEMALE), CameraGirl.transform, true);
			Helper.SetLayer (babygirl.gameObject, CameraGirl.gameObject.layer);
			babygirl.transform.localPosition = new Vector3(0,-0.06f,0.67f);
			babygirl.transform.localScale = new Vector3 (1, 1, 1);
			babygirl.transform.localEulerAngles=new Vector3(0,-180,0);

			//Camera 随机宝宝
			CameraRandom=AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),GetChild ("Container/NewBaby/RandomBaby/AvatarShow/TopLeft").transform,GetChild ("Container/NewBaby/RandomBaby/AvatarShow/BottomRight").transform);
			//Camera 旧宝宝
			if (BabyManager.Instance.OldBabyInfo.Count > 0) 
			{
				// The toggle to the call-back panel is shown only when old babies exist.
				btnOldBaby.gameObject.SetActive (true);
				// Always true inside this branch, so slot 1 is filled whenever any old baby
				// exists.
				if (BabyManager.Instance.OldBabyInfo.Count >= 1) 
				{
					oldbabyid [0] = BabyManager.Instance.OldBabyInfo [0].id;
					CameraOldBaby1 = AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),
						this.GetChild ("Container/OldBaby/Baby1/AvatarShow/TopLeft").transform,
						this.GetChild ("Container/OldBaby/Baby1/AvatarShow/BottomRight").transform);
					oldbaby1 = Baby.CreateBaby (new BabyData (BabyManager.Instance.OldBabyInfo [0]), CameraOldBaby1.transform, true);
					Helper.SetLayer (oldbaby1.gameObject, CameraOldBaby1.gameObject.layer);
					oldbaby1.transform.localPosition = new Vector3 (0, -0.06f, 0.67f);
					// The preview scale shrinks with evol: 3 gives 0.7, 2 gives 0.85, and any
					// other value keeps 1.
					if (oldbaby1.babyData.evol == 3) {
						oldbaby1.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
					} else if (oldbaby1.babyData.evol == 2) {
						oldbaby1.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
					} else {
						oldbaby1.transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					oldbaby1.transform.localEulerAngles=new Vector3(0,-180,0);
					// The gender icon, call-back button and base sprites all switch together on
					// the stored gender; anything other than male takes the second set.
					UISprite gender = this.GetChildComponent<UISprite> ("Container/OldBaby/Baby1/gender");
					if (BabyManager.Instance.OldBabyInfo [0].gender == BELROREN.GENDER.GENDER_MALE) {
						gender.spriteName = "pic_child_bbk";
						btnCallBackBaby1.GetComponent<UISprite> ().spriteName = "bt_child_nanbaby";
						this.GetChildComponent<UISprite> ("Container/OldBaby/Baby1/dizuo").spriteName = "pic_child_nanbaby_bg";
					} else {
						gender.spriteName = "pic_child_nbk";
						btnCallBackBaby1.GetComponent<UISprite> ().spriteName = "bt_child_nvbaby";
						this.GetChildComponent<UISprite> ("Container/OldBaby/Baby1/dizuo").spriteName = "pic_child_nvbaby_bg";
					}
					this.GetChildComponent<UILabel>("Container/OldBaby/Baby1/gender/label").text=BabyManager.Instance.OldBabyInfo [0].name;
					// Callback price = level × BABY_GETBACK_COST_LEVEL, plus
					// BABY_GETBACK_COST_STAR1 at evol 2 or BABY_GETBACK_COST_STAR2 at evol 3. For
					// example, level 10 with a per-level cost of 5 at evol 2 gives 50 + STAR1;
					// evol 1 adds nothing.
					int price1 = 0;
					price1 += (BabyManager.Instance.OldBabyInfo [0].level) * Helper.GetGlobalConfig ("BABY_GETBACK_COST_LEVEL");
					if ((int)(BabyManager.Instance.OldBabyInfo[0].evol)==2) {
						price1 +=  Helper.GetGlobalConfig ("BABY_GETBACK_COST_STAR1");
					} else if ((int)(BabyManager.Instance.OldBabyInfo[0].evol) ==3) {
						price1 +=  Helper.GetGlobalConfig ("BABY_GETBACK_COST_STAR2");
					}
					this.GetChildComponent<UILabel> ("Container/OldBaby/Baby1/BtnAdopt/labPrice").text = price1.ToString ();
				}
				if (BabyManager.Instance.OldBabyInfo.Count >= 2) 
				{
					// Same setup as slot 1, driven by the second OldBabyInfo entry.
					oldbabyid [1] = BabyManager.Instance.OldBabyInfo [1].id;
					CameraOldBaby2 = AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),
						this.GetChild ("Container/OldBaby/Baby2/AvatarShow/TopLeft").transform,
						this.GetChild ("Container/OldBaby/Baby2/AvatarShow/BottomRight").transform);
					oldbaby2 = Baby.CreateBaby (new BabyData (BabyManager.Instance.OldBabyInfo [1]), CameraOldBaby2.transform, true);
					Helper.SetLayer (oldbaby2.gameObject, CameraOldBaby2.gameObject.layer);
					oldbaby2.transform.localPosition = new Vector3 (0, -0.06f, 0.67f);

					if (oldbaby2.babyData.evol == 3) {
						oldbaby2.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
					} else if (oldbaby2.babyData.evol == 2) {
						oldbaby2.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
					} else {
						oldbaby2.transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					oldbaby2.transform.localEulerAngles=new Vector3(0,-180,0);
					UISprite gender = this.GetChildComponent<UISprite> ("Container/OldBaby/Baby2/gender");
					if (BabyManager.Instance.OldBabyInfo [1].gender == BELROREN.GENDER.GENDER_MALE) {
						gender.spriteName = "pic_child_bbk";
						btnCallBackBaby2.GetComponent<UISprite> ().spriteName = "bt_child_nanbaby";
						this.GetChildComponent<UISprite> ("Container/OldBaby/Baby2/dizuo").spriteName = "pic_child_nanbaby_bg";
					} else {
						gender.spriteName = "pic_child_nbk";
						btnCallBackBaby2.GetComponent<UISprite> ().spriteName = "bt_child_nvbaby";
						this.GetChildComponent<UISprite> ("Container/OldBaby/Baby2/dizuo").spriteName = "pic_child_nvbaby_bg";
					}
					this.GetChildComponent<UILabel>("Container/OldBaby/Baby2/gender/label").text=BabyManager.Instance.OldBabyInfo [1].name;
					int price2 = 0;
					price2 += (BabyManager.Instance.OldBabyInfo [1].level) * Helper.GetGlobalConfig ("BABY_GETBACK_COST_LEVEL");
					if ((int)(BabyManager.Instance.OldBabyInfo[1].evol)==2) {
						price2 +=  Helper.GetGlobalConfig ("BABY_GETBACK_COST_STAR1");
					} else if ((int)(BabyManager.Instance.OldBabyInfo[1].evol) ==3) {
						price2 +=  Helper.GetGlobalConfig ("BABY_GETBACK_COST_STAR2");
					}
					this.GetChildComponent<UILabel> ("Container/OldBaby/Baby2/BtnAdopt/labPrice").text = price2.ToString ();
				}
				else {
					// With exactly one old baby, slot 1 takes the random slot's local position and
					// slot 2 is hidden, so the single choice is not shown off to one side.
					oldBabyLayer1.transform.localPosition = randomLayer.transform.localPosition;
					oldBabyLayer2.SetActive (false);
				}
			}
			else {
				// No old babies means no way to reach the old-baby panel.
				btnOldBaby.gameObject.SetActive (false);
			}


		}
		else if (BabyManager.Instance.MyBabyInfo [0].gender == BELROREN.GENDER.GENDER_MALE)
		{
			// Only the girl preview is built here, so CameraBoy and CameraRandom stay null for
			// this open.
			CameraGirl=AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),GetChild ("Container/NewBaby/Girl/AvatarShow/TopLeft").transform,GetChild ("Container/NewBaby/Girl/AvatarShow/BottomRight").transform);
			babygirl = Baby.CreateBaby (new BabyData(BELROREN.GENDER.GENDER_FEMALE), CameraGirl.transform,true);
			Helper.SetLayer (babygirl.gameObject, CameraGirl.gameObject.layer);
			babygirl.transform.localPosition = new Vector3(0,-0.06f,0.67f);
			babygirl.transform.localScale = new Vector3 (1, 1, 1);
			babygirl.transform.localEulerAngles=new Vector3(0,-180,0);

			// The remaining girl slot takes the random slot's local position, and the boy, random
			// and call-back entries are hidden.
			girlLayer.transform.localPosition = randomLayer.transform.localPosition;
			boyLayer.SetActive (false);
			randomLayer.SetActive (false);
			btnOldBaby.gameObject.SetActive (false);
		}
		else if (BabyManager.Instance.MyBabyInfo [0].gender == BELROREN.GENDER.GENDER_FEMALE)
		{
			// The mirror of the branch above: only the boy preview is built.
			CameraBoy=AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (),GetChild ("Container/NewBaby/Boy/AvatarShow/TopLeft").transform,GetChild ("Container/NewBaby/Boy/AvatarShow/BottomRight").transform);
			babyboy = Baby.CreateBaby (new BabyData(BELROREN.GENDER.GENDER_MALE),CameraBoy.transform,true);
			Helper.SetLayer (babyboy.gameObject, CameraBoy.gameObject.layer);
			babyboy.transform.localPosition = new Vector3(0,-0.06f,0.67f);
			babyboy.transform.localScale = new Vector3 (1, 1, 1);
			babyboy.transform.localEulerAngles=new Vector3(0,-180,0);

			boyLayer.transform.localPosition = randomLayer.transform.localPosition;
			girlLayer.SetActive (false);
			randomLayer.SetActive (false);
			btnOldBaby.gameObject.SetActive (false);
		}

		// Old-baby cameras start off because their panel starts hidden; OnOldBabyClicked turns
		// them back on.
		if (CameraOldBaby1) {
			CameraOldBaby1.gameObject.SetActive (false);
		}
		if (CameraOldBaby2) {
			CameraOldBaby2.gameObject.SetActive (false);
		}
	}

	protected override void OnClose()
	{
		// Every camera OnOpen may have created is handed back to AvatarCameras; the preview models
		// were parented under these camera transforms.
		if (CameraBoy) {
			AvatarCameras.Instance.DelCamera (CameraBoy);
		}
		if (CameraGirl) {
			AvatarCameras.Instance.DelCamera (CameraGirl);
		}
		if (CameraRandom) {
			AvatarCameras.Instance.DelCamera (CameraRandom);
		}
		if (CameraOldBaby1) {
			AvatarCameras.Instance.DelCamera (CameraOldBaby1);
		}
		if (CameraOldBaby2) {
			AvatarCameras.Instance.DelCamera (CameraOldBaby2);
		}
	}

	private void OnReturnClicked()
	{
		// With no baby the player is sent on to the couple house; otherwise the window just
		// returns to the previous one.
		if (BabyManager.Instance.MyBabyInfo.Count==0) {
			CoupleHouse.SendEnterCoupleHouse (false);
		} else {
			BELROREN.UIManager.ReturnOpenWindow ();
		}
	}

	private void OnOldBabyClicked()
	{
		// Each panel's avatar cameras are switched along with the panel, so only the visible
		// panel's previews are drawn.
		layerOldBaby.SetActive (true);
		layerNewBaby.SetActive (false);
		if (CameraBoy) {
			CameraBoy.gameObject.SetActive (false);
		}
		if (CameraGirl) {
			CameraGirl.gameObject.SetActive (false);
		}
		if (CameraRandom) {
			CameraRandom.gameObject.SetActive (false);
		}
		if (CameraOldBaby1) {
			CameraOldBaby1.gameObject.SetActive (true);
		}
		if (CameraOldBaby2) {
			CameraOldBaby2.gameObject.SetActive (true);
		}
	}

	private void OnNewBabyClicked()
	{
		// The reverse of OnOldBabyClicked. OnBabyAdoptRes also calls it to force the new-baby
		// panel and its cameras on before a reveal.
		layerOldBaby.SetActive (false);
		layerNewBaby.SetActive (true);
		if (CameraBoy) {
			CameraBoy.gameObject.SetActive (true);
		}
		if (CameraGirl) {
			CameraGirl.gameObject.SetActive (true);
		}
		if (CameraRandom) {
			CameraRandom.gameObject.SetActive (true);
		}
		if (CameraOldBaby1) {
			CameraOldBaby1.gameObject.SetActive (false);
		}
		if (CameraOldBaby2) {
			CameraOldBaby2.gameObject.SetActive (false);
		}
	}

	private void OnAdoptRandomClicked()
	{
		// GENDER_NONE leaves the choice to the server; the reply's babyinfo.gender carries the
		// gender actually given.
		SendBabyAdoptReq (BELROREN.GENDER.GENDER_NONE);
	}

	private void OnAdoptBoyClicked()
	{
		SendBabyAdoptReq (BELROREN.GENDER.GENDER_MALE);
	}

	private void OnAdoptGirlClicked()
	{
		SendBabyAdoptReq (BELROREN.GENDER.GENDER_FEMALE);
	}

	private void OnCallBackBaby1Clicked()
	{
		// Reads OldBabyInfo at click time rather than the ids cached in oldbabyid.
		SendBabyCallBackReq (BabyManager.Instance.OldBabyInfo [0].id);
	}

	private void OnCallBackBaby2Clicked()
	{
		SendBabyCallBackReq (BabyManager.Instance.OldBabyInfo [1].id);
	}

	private void OnBtnOkClicked()
	{
		// The OK button closes back to the previously open window.
		BELROREN.UIManager.ReturnOpenWindow ();
	}

	//收养宝宝
	private void SendBabyAdoptReq(BELROREN.GENDER gender)
	{
		// The id1/id2 pair matches the one registered in OnInit, so the server's answer is
		// dispatched to OnBabyAdoptRes.
		BELROREN.CS_PacketBabyAdoptReq cs = new BELROREN.CS_PacketBabyAdoptReq ();
		cs.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
		cs.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_ADOPT;
		cs.gender=gender;
		Singleton<Client>.Instance._tcpClient.Channel.Send <BELROREN.CS_PacketBabyAdoptReq>(cs);
	}
	private void OnBabyAdoptRes (System.IO.MemoryStream ms) 
	{
		// Deserialization reads from the current position, so the stream is rewound to read the
		// whole payload.
		ms.Position=0;
		BELROREN.CS_PacketBabyAdoptRes cs=ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketBabyAdoptRes>(ms);
		int m_res = (int)cs.res;
		// A non-zero result leaves the window exactly as it was, with no message.
		if (m_res ==0) {
			// The panel is forced to new babies and navigation (the call-back toggle and top-left
			// return) is hidden, so the player cannot leave until OK appears.
			OnNewBabyClicked ();
			SoundController.Instance.PlaySoundEffect (2013);
			btnOldBaby.gameObject.SetActive (false);
			topleft.SetActive (false);
			// Branches on the gender echoed in the reply, not on which button was pressed.
			switch (cs.gender) {
			case BELROREN.GENDER.GENDER_NONE:

				// Random reveal timeline: the effect spawns at 1.9 s, the model is created with
				// the server-chosen gender and animated at 2 s, and OK appears at 4 s. Meanwhile
				// the random slot moves to the origin and grows to 1.25 over 1 s.
				Singleton<TimerManager>.Instance.AddTimer (2f, CreateRandomBaby, cs.babyinfo.gender);
				Singleton<TimerManager>.Instance.AddTimer (1.9f, ShowRandomEffect);
				// The other two slots and their cameras are hidden so only the random slot remains
				// during the reveal.
				girlLayer.SetActive (false);
				boyLayer.SetActive (false);
				btnAdoptRandom.gameObject.SetActive (false);
				genderrandom.SetActive (false);
				if (CameraBoy) {
					CameraBoy.gameObject.SetActive (false);
				}
				if (CameraGirl) {
					CameraGirl.gameObject.SetActive (false);
				}
				iTween.moveTo (randomLayer, 1f, 0f, new Vector3 (0, 0, 0));
				iTween.scaleTo (randomLayer, 1f, 0f, new Vector3 (1.25f, 1.25f, 1f));

				Singleton<TimerManager>.Instance.AddTimer (4f, ShowOkBtn);
				break;

			case BELROREN.GENDER.GENDER_MALE:
				girlLayer.SetActive (false);
				randomLayer.SetActive (false);
				btnAdoptBoy.gameObject.SetActive (false);
				genderboy.SetActive (false);
				if (CameraGirl) {
					CameraGirl.gameObject.SetActive (false);
				}
				// Boy reveal: the slot moves to the origin and grows to 1.25 over 2 s, the
				// animation plays at 2 s and OK appears at 3 s.
				iTween.moveTo (boyLayer, 2f, 0f, new Vector3 (0, 0, 0));
				iTween.scaleTo (boyLayer, 2f, 0f, new Vector3 (1.25f, 1.25f, 1f));
				// The existing preview is reused as the revealed baby. m_Baby must be set before
				// the 2 s PlayAnimation timer fires.
				m_Baby = babyboy;
				Singleton<TimerManager>.Instance.AddTimer (2f, PlayAnimation);
				Singleton<TimerManager>.Instance.AddTimer (3f, ShowOkBtn);
				break;

			case BELROREN.GENDER.GENDER_FEMALE:

				boyLayer.SetActive (false);
				randomLayer.SetActive (false);
				btnAdoptGirl.gameObject.SetActive (false);
				gendergirl.SetActive (false);
				if (CameraBoy) {
					CameraBoy.gameObject.SetActive (false);
				}
				// Same timeline as the boy branch, applied to the girl slot.
				iTween.moveTo (girlLayer, 2f, 0f, new Vector3 (0, 0, 0));
				iTween.scaleTo (girlLayer, 2f, 0f, new Vector3 (1.25f, 1.25f, 1f));
				m_Baby = babygirl;
				Singleton<TimerManager>.Instance.AddTimer (2f, PlayAnimation);
				Singleton<TimerManager>.Instance.AddTimer (3f, ShowOkBtn);

				break;
			}
		}
	}

	//领取宝宝
	private void SendBabyCallBackReq(int babyid)
	{
		// Uses the callback id pair registered in OnInit, so the reply reaches OnBabyCallBackRes.
		BELROREN.CS_PacketBabyCallbackReq cs = new BELROREN.CS_PacketBabyCallbackReq ();
		cs.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
		cs.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_CALLBACK;
		cs.babyid = babyid;
		Singleton<Client>.Instance._tcpClient.Channel.Send <BELROREN.CS_PacketBabyCallbackReq>(cs);
	}
	private void OnBabyCallBackRes (System.IO.MemoryStream ms) 
	{
		// Rewound for the same reason as in OnBabyAdoptRes.
		ms.Position=0;
		BELROREN.CS_PacketBabyCallbackRes cs=ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketBabyCallbackRes>(ms);
		int m_res = (int)cs.res;
		if (m_res ==0) {
			// Forces the old-baby panel and its cameras on, then hides the new-baby toggle and
			// top-left return until the reveal ends.
			OnOldBabyClicked ();
			SoundController.Instance.PlaySoundEffect (2013);
			btnNewBaby.gameObject.SetActive (false);
			topleft.SetActive (false);
			// The returned id is compared with the ids captured in OnOpen to choose which slot to
			// animate; the other slot and its camera are hidden.
			if (cs.babyid == oldbabyid [0]) {
				oldBabyLayer2.SetActive (false);
				btnCallBackBaby1.gameObject.SetActive (false);
				if (CameraOldBaby2) {
					CameraOldBaby2.gameObject.SetActive (false);
				}
				iTween.moveTo (oldBabyLayer1, 2f, 0f, new Vector3 (0, 0, 0));
				iTween.scaleTo (oldBabyLayer1, 2f, 0f, new Vector3 (1.25f, 1.25f, 1f));
				m_Baby = oldbaby1;
				Singleton<TimerManager>.Instance.AddTimer (2f, PlayAnimation);
				Singleton<TimerManager>.Instance.AddTimer (3f, ShowOkBtn);
			} else if (cs.babyid == oldbabyid [1]) {
				oldBabyLayer1.SetActive (false);
				btnCallBackBaby2.gameObject.SetActive (false);
				if (CameraOldBaby1) {
					CameraOldBaby1.gameObject.SetActive (false);
				}
				iTween.moveTo (oldBabyLayer2, 2f, 0f, new Vector3 (0, 0, 0));
				iTween.scaleTo (oldBabyLayer2, 2f, 0f, new Vector3 (1.25f, 1.25f, 1f));
				m_Baby = oldbaby2;
				Singleton<TimerManager>.Instance.AddTimer (2f, PlayAnimation);
				Singleton<TimerManager>.Instance.AddTimer (3f, ShowOkBtn);
			}
			else {
				// An id that matches neither slot skips the reveal and returns straight to the
				// previous window.
				BELROREN.UIManager.ReturnOpenWindow ();
			}
		}
	}
	#region 随机领取宝宝ui动画
//随机领取宝宝特效
	void ShowRandomEffect( params object[] pars)
	{
		// The effect is parented under the random camera and given its layer. It sits slightly
		// above the model offset (-0.03 vs -0.06 on y), and runs 0.1 s before CreateRandomBaby.
		GameObject effect = PrefabManager.Load<GameObject> ("Effect/fx_p/fx_3d/fx_baobaosuiji", CameraRandom.transform);
		effect.transform.localPosition = new Vector3 (0, -0.03f, 0.67f);
		effect.transform.localScale = new Vector3 (1, 1, 1);
		Helper.SetLayer (effect, CameraRandom.gameObject.layer);
	}
//创建型随机宝宝
	void CreateRandomBaby(params object[] pars)
	{
		// pars[0] is the gender passed to AddTimer in OnBabyAdoptRes, the value the server chose.
		BELROREN.GENDER cwgender = (BELROREN.GENDER)pars [0];
		// Built only after the reply, unlike the boy and girl previews, which exist from OnOpen.
		babyrandom = Baby.CreateBaby (new BabyData(cwgender),CameraRandom.transform,true);
		Helper.SetLayer (babyrandom.gameObject, CameraRandom.gameObject.layer);
		babyrandom.transform.localPosition = new Vector3(0,-0.06f,0.67f);
		babyrandom.transform.localScale = new Vector3 (1, 1, 1);
		babyrandom.transform.localEulerAngles=new Vector3(0,-180,0);
		m_Baby = babyrandom;
		// Hides the placeholder sprite the random slot showed until now, then plays the animation
		// at once rather than through a separate timer.
		rendombabysprite.SetActive (false);

		PlayAnimation (null);
	}
//领取确认按钮
	void ShowOkBtn(params object[] pars)
	{
		// Ends the reveal; OnBtnOkClicked leaves the window from here.
		btnOk.gameObject.SetActive (true);
	}
//播放宝宝动作
	void PlayAnimation(params object[] pars)
	{
		// Acts on whichever model m_Baby points to when the timer fires, and pairs the clip with a
		// sound effect.
		m_Baby.PlayAnimation ("daiji_02");
		SoundController.Instance.PlaySoundEffect (2076);
	}
	#endregion
}
