/*
 * Runs a claw-machine minigame window. On open it places a 3D machine prefab under the 3D UI root,
 * moves the shared 3D camera to a fixed view, and asks the server for the prize list and token
 * count. Once that info arrives, prize prefabs are spawned at slot positions. Steering messages
 * set m_dir, which OnUpdate applies each frame, and Grab sends a token-use request while timed
 * coroutines lower, close, lift and return the claw. The outcome is settled by server round trips:
 * an is-get check picks the catch or drop animation, and a get-item request leads to the reward
 * window. The flags isGetInfo, isResetStart and isAnimPlaying decide which buttons respond, and
 * closing restores the camera values saved at open.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using BELROREN;


public class WaWaJiWindow : UIWindow 
{
    /// <summary>
    /// Euler angles the camera is snapped to in RotateWawaJi once its yaw passes +90 (max) or −90
    /// (min); used together with the two positions below.
    /// </summary>
    Vector3 eulerAnglesMax = new Vector3 (30f, 90f, 0);
    Vector3 eulerAnglesMin = new Vector3 (30f, -90f, 0);
	Vector3 zhuaziOriPos;

	/// <summary>
	/// Camera local positions paired with eulerAnglesMax (right, past +90 yaw) and eulerAnglesMin
	/// (left, past −90 yaw).
	/// </summary>
	Vector3 lastRightCameraPos = new Vector3 (-1250f, 376f, 662f);
	Vector3 latLeftCameraPos = new Vector3(1274f, 376f, 638f);
	Vector2 posStart;
	Vector2 posDrag;

	/// <summary>
	/// Camera values captured in InitElement before this window overrides them, and written back in
	/// OnClickClose and OnClose.
	/// </summary>
	Vector3 CameraOriPos;
	Vector3 CameraOriRotation;
	float CameraOriClipOfFar;
	float CameraOriFOV;

	Vector3 ZhuaZiTargetPos;

	/// <summary>
	/// Camera pose, far clip and field of view applied when the window opens.
	/// </summary>
	Vector3 CameraStartPos = new Vector3(0, 376, -614);
	Vector3 CameraStartRotation = new Vector3(30, 0, 0);
	float CameraStartClipOfFar = 30;
	float CameraStartFOV = 37.3f;

	Animator ZhuaZiAnim;
	private Camera CameraGo;
    private GameObject WawaJi;
    private Transform ZhuaZi;
    private GameObject WawaPfb;
    private GameObject BallDrag;
    private GameObject WawaJiDrag;

    private UIButton btnClose;
    private UIButton btnBegin;
    private UIButton btnGrap;
    private UIButton btnMyWaWa;
    private UIButton btnTip;
    private UIButton btnActivity;
    private UIButton btnRank;
    private UIButton btnJiFenExchange;

    private WaWaJiCountDown timeCoundDown;
    private UISprite sprStart;
    private UISprite sprGrap;
    /// <summary>
    /// Three coin sprites that PlayCoinAnim shows one after another.
    /// </summary>
    private GameObject[] coinSpr = new GameObject[3];
    private Rigidbody[] rigidBody = new Rigidbody[10];
    /// <summary>
    /// Claw colliders turned off during a failed grab so held prizes can fall, then turned back on
    /// at the end of that sequence.
    /// </summary>
    private BoxCollider[] zhuaZiBoxCollider = new BoxCollider[3];

    private GameObject Ball;
    private GameObject Stick;
    private GameObject WaWaJiRotationPos;

    private CatchWaWa checkIfGetWawa;
    private GotWaWa mGotWaWaControl;
    private Riches mRiches;

    private EffectTarget btnStartEffect;
    private EffectTarget btnGrapEffect;

    /// <summary>
    /// ZhuaZiSpeed is the local distance the claw moves per frame while a direction is held;
    /// MoveSpeed turns horizontal drag delta into degrees of camera orbit.
    /// </summary>
    float ZhuaZiSpeed = 0.005f;
    float MoveSpeed = 0.1f;
    /// <summary>
    /// Local x/z limits that MoveZhuaZi checks before each step; a step is taken while the position
    /// is still inside the limit, so the claw can end up to one step past it.
    /// </summary>
    float maxX;
    float minX = -0.45f;
    float maxZ = 0.04f;
    float minZ = -0.5f;
    /// <summary>
    /// Prize ids from the latest info response; WaWaGosPool holds the objects spawned for them and
    /// is emptied and refilled on each response.
    /// </summary>
    List<int> WaWaIdLst;
    List<GameObject> WaWaGosPool = new List<GameObject>();

    /// <summary>
    /// Remaining grab tokens, set from server responses and decremented locally when a grab is
    /// confirmed.
    /// </summary>
    int Token;
    int BuyCount;
    /// <summary>
    /// Slot transforms found at "pos/pp1", "pos/pp2", ... inside the machine, filled in WaitInit.
    /// </summary>
    Transform[] Pos = new Transform[10];

    /// <summary>
    /// isResetStart is set by Start and cleared when a round ends; isGetInfo is set once the first
    /// info response arrives; isAnimPlaying is true from Grab until the outcome has been shown.
    /// </summary>
    bool isResetStart;
    bool isGetInfo;
    bool isAnimPlaying;

    #region Unity Functions

    /// <summary>
    /// Each handler registered here has a matching Unregister in OnDestroy; a new packet handler
    /// needs an entry in both.
    /// </summary>
    protected override void OnInit ()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_INFO, OnGotWaWaJiInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_ISGET, OnCheckGotRewardOrNot);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GRAB, OnUseTokenRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GETITEM, OnGotWaWaReward);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, OnMoveZhuaZi);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);

        base.OnInit();
    }

    protected override void OnDestroy ()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_INFO, OnGotWaWaJiInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_ISGET, OnCheckGotRewardOrNot);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GRAB, OnUseTokenRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_GETITEM, OnGotWaWaReward);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WaWaJiZhuaZi, MsgAction.MA_WaWaJiZhuaZi, OnMoveZhuaZi);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);

        base.OnDestroy();
    }

    protected override void OnOpen (params object[] pars)
    {
		TopUI.Instance.HideAll ();
		TopUI.Instance.Show (TopName.Riches);

        base.OnOpen (pars);
        // InitElement must run before the info request, because OnGotWaWaJiInfo uses mRiches,
        // timeCoundDown, sprStart and btnStartEffect, which InitElement looks up.
        InitElement();
        RequestWaWaJiInfo();

		SceneManager.Instance.CurrentController.SilentNoTime();
		// Starts the per-frame OnUpdate calls that drive claw movement.
		StartUpdate ();
	}

	protected override bool OnUpdate(float time)
	{
		// The claw keeps moving every frame in the last chosen direction until m_dir is set back
		// to NoMove.
		if (m_dir != ZhuaZiDir.NoMove) {
			MoveZhuaZi (m_dir);
		}
		return false;
	}

	/// <summary>
	/// Claw movement directions as MoveZhuaZi applies them in the claw's local space; NoMove leaves
	/// the claw still.
	/// </summary>
	private enum ZhuaZiDir{
		Left = 0,
		Right = 1,
		Up = 2,
		Down = 3,
		NoMove = 4,
	}

	/// <summary>
	/// Written by OnMoveZhuaZi, read each frame by OnUpdate, and reset to NoMove by Grab and by
	/// steering outside a round.
	/// </summary>
	ZhuaZiDir m_dir = ZhuaZiDir.NoMove;
    #endregion

    #region Self Functions
    /// <summary>
    /// 初始化控件
    /// </summary>
    void InitElement() 
    {
		// Every later lookup with WawaJi as root relies on child paths inside this prefab.
		WawaJi = PrefabManager.Instantiate(Common.ResourceManager.Load<GameObject>("wawaji/wawaji.prefab"), ThreeDUI.Instance.transform);

		AudioClip clip;
		// Sound 2063 is loaded and looped on the window root's AudioSource for as long as the
		// window plays it.
		clip = Common.ResourceManager.Load<AudioClip>("Sound/" + 2063 + ".mp3");
		AudioSource a = this.Root.GetComponent<AudioSource>();
		a.clip = clip;
		a.loop = true;
		a.Play();

		WawaJi.transform.localPosition = new Vector3 (0, -850, 540);
		WawaJi.transform.localRotation = new Quaternion(0f,180f,0f,0f);
		WawaJi.transform.localScale = new Vector3 (1000, 1000, 1000);
        WawaJi.SetActive(true);

        ZhuaZi = Helper.GetGo(WawaJi, "wawaji/zhuazi/wawaji (2)").transform;
		// The claw is forced to local height 0.52 before its position is saved as zhuaziOriPos,
		// the home point it returns to after each grab.
		ZhuaZi.localPosition = new Vector3 (ZhuaZi.localPosition.x, 0.52f, ZhuaZi.localPosition.z);
		zhuaziOriPos = ZhuaZi.transform.localPosition;
		ZhuaZiAnim = Helper.GetElement<Animator>(WawaJi, "wawaji");
		WaWaJiRotationPos = Helper.GetGo (WawaJi, "RotationPos");

		// The shared 3D camera state is saved first so it can be restored when the window closes.
		CameraGo = ThreeDUI.Instance.Camera3D;
		CameraOriPos = CameraGo.transform.localPosition;
		CameraOriRotation = CameraGo.transform.localEulerAngles;
		CameraOriClipOfFar = CameraGo.farClipPlane;
		CameraOriFOV = CameraGo.fieldOfView;

		CameraGo.transform.localPosition = CameraStartPos;
		CameraGo.transform.localEulerAngles = CameraStartRotation;
		CameraGo.farClipPlane = CameraStartClipOfFar;
		CameraGo.fieldOfView = CameraStartFOV;

		mRiches = Helper.GetElement<Riches>(TopUI.Instance.gameObject, "Riches/Riches");
        BallDrag = Helper.GetGo(this.Root, "Mask/ballDragBox");
        WawaJiDrag = Helper.GetGo(this.Root, "Mask/WawaJiDragBox");

        btnBegin = Helper.GetElement<UIButton>(this.Root, "Mask/btnStart");
        btnGrap = Helper.GetElement<UIButton>(this.Root, "Mask/btnGrap");
        btnTip = Helper.GetElement<UIButton>(this.Root, "Mask/btnTip");
        btnMyWaWa = Helper.GetElement<UIButton>(this.Root, "Mask/Container/btnMyWaWa");
        btnActivity = Helper.GetElement<UIButton>(this.Root, "Mask/Container/btnActivity");
        btnRank = Helper.GetElement<UIButton>(this.Root, "Mask/Container/btnRank");
        btnJiFenExchange = Helper.GetElement<UIButton>(this.Root, "Mask/Container/btnJiFenExchange");

        timeCoundDown = Helper.GetElement<WaWaJiCountDown>(this.Root, "Mask/TopLeft/LabTime");
        btnClose = Helper.GetElement<UIButton>(this.Root, "Mask/TopLeft/ButtonBack");

        Ball = Helper.GetGo(this.Root, "Mask/ballDragBox/btnBall");
        Stick = Helper.GetGo(this.Root, "Mask/ballDragBox/stick");
        checkIfGetWawa = Helper.GetElement<CatchWaWa>(WawaJi, "wawaji/zhuazi/wawaji (2)/triger");
        mGotWaWaControl = Helper.GetElement<GotWaWa>(WawaJi, "trigerd");

        sprStart = btnBegin.GetComponent<UISprite>();
        sprGrap = btnGrap.GetComponent<UISprite>();
        btnStartEffect = btnBegin.GetComponent<EffectTarget>();
        btnGrapEffect = btnGrap.GetComponent<EffectTarget>();
        // The start button effect is shown at first; OnGotWaWaJiInfo hides it again if the player
        // has no tokens.
        btnStartEffect.ShowEffect();

        zhuaZiBoxCollider[0] = Helper.GetElement<BoxCollider>(WawaJi, "wawaji/zhuazi/Object169 (2)/Object174/GameObject (1)");
        zhuaZiBoxCollider[1] = Helper.GetElement<BoxCollider>(WawaJi, "wawaji/zhuazi/Object169 (2)/Object175/GameObject (2)");
        zhuaZiBoxCollider[2] = Helper.GetElement<BoxCollider>(WawaJi, "wawaji/zhuazi/Object169 (2)/Object176/GameObject (5)");

        for (int i = 0; i < coinSpr.Length; i++)
        {
            // Coin sprites live at "Mask/CoinAnim/1" to "Mask/CoinAnim/3".
            coinSpr[i] = Helper.GetGo(Root, "Mask/CoinAnim/" + (i + 1));
        }

        EventDelegate.Add(btnBegin.onClick, OnClickStart);
        EventDelegate.Add(btnGrap.onClick, OnClickGrap);
        EventDelegate.Add(btnTip.onClick, OnClickOpenTip);
        EventDelegate.Add(btnClose.onClick, OnClickClose);
        EventDelegate.Add(btnMyWaWa.onClick, OnClickMyWaWa);
        EventDelegate.Add(btnActivity.onClick, OnClickGotoActivity);
        EventDelegate.Add(btnRank.onClick, OnClickRank);
        EventDelegate.Add(btnJiFenExchange.onClick, OnClickJiFen);

        // Dragging this box orbits the camera; claw steering arrives separately through the
        // OnMoveZhuaZi message.
        UIEventListener.Get(WawaJiDrag).onDrag = OnDargWawaJi;

        // The activity button is visible only while activity 2899 is open, the same id
        // OnClickGotoActivity opens.
        bool isOpen = ActivityMgr.Ins.CheckActivityIsOpenByGid(2899);
        this.btnActivity.gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// 初始化娃娃
    /// </summary>
    void InitWaWa()
    {
        // Old prizes are destroyed back to front and the list cleared, so a repeated info response
        // replaces prizes instead of adding more; spawning is deferred to WaitInit.
        for (int i = WaWaGosPool.Count - 1; i >= 0; i--)
        {
            GameObject go = WaWaGosPool[i];
            UnityEngine.Object.DestroyImmediate(go);
        }
        WaWaGosPool.Clear();

        Game.Instance.StartCoroutine(WaitInit());
    }

	/// <summary>
	/// After 0.5 s, spawns one prefab per prize id at slot pp(j+1), named by its id. j goes up by
	/// one per prize; once it reaches 9, j %= 10 keeps it at 9, so the tenth and later prizes all
	/// use slot pp10.
	/// </summary>
	IEnumerator WaitInit()
	{
		yield return new WaitForSeconds(0.5f);
        int j = 0;
		for (int i = 0; i < WaWaIdLst.Count; i++)
		{
			Pos[j] = Helper.GetGo(WawaJi, "pos/pp" + (j+1)).transform;
			WawaPfb = Common.ResourceManager.Load<GameObject>("wawaji/" + WaWaIdLst[i] + ".prefab");
            GameObject go = PrefabManager.Instantiate(WawaPfb, WawaJi.transform);
            go.transform.position = Pos[j].position;
            go.name = WaWaIdLst[i].ToString();
			Rigidbody p;
			p = go.GetComponent<Rigidbody>();
            // Each prize prefab needs a Rigidbody, since its drag and mass are set without a null
            // check; high angular drag and mass 50 keep prizes from spinning or being easily
            // pushed.
            p.angularDrag = 100;
            p.mass = 50;
			j++;
            if (j >= 9)
            {
                j %= 10;
            }
            WaWaGosPool.Add(go);
		}
	}

	void PlayZhuaZiAnim(string animName)
	{
		ZhuaZiAnim.Play (animName);
	}

    // button control
    void MoveZhuaZi(ZhuaZiDir _dir)
    {
        switch (_dir)
        {
            case ZhuaZiDir.Left:
                if (ZhuaZi.transform.localPosition.x < maxX)
                {
                    ZhuaZi.transform.localPosition += -Vector3.left * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Right:
                if (ZhuaZi.transform.localPosition.x > minX)
                {
                    ZhuaZi.transform.localPosition += -Vector3.right * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Up:
                if (ZhuaZi.transform.localPosition.z > minZ)
                {
                    ZhuaZi.transform.localPosition += -Vector3.forward * ZhuaZiSpeed;
                }
                break;
            case ZhuaZiDir.Down:
                if (ZhuaZi.transform.localPosition.z < maxZ)
                {
                    ZhuaZi.transform.localPosition += -Vector3.back * ZhuaZiSpeed;
                }
                break;
			case ZhuaZiDir.NoMove:
				break;
        }
    }

	void RotateWawaJi(float _dx)
	{
        // Yaw is brought into −180..180 so the range test works, e.g. 300° becomes −60°.
        float _xEuler = ThreeDUI.Instance.Camera3D.transform.eulerAngles.y;
        _xEuler = _xEuler > 180 ? _xEuler - 360 : _xEuler;

		if (_xEuler >= -90 && _xEuler <= 90)
		{
            // Within ±90° the camera orbits the machine's RotationPos about world up by dx × 0.1
            // degrees, so a 50-pixel drag turns it 5°.
            ThreeDUI.Instance.Camera3D.transform.RotateAround(WaWaJiRotationPos.transform.position, Vector3.up, _dx * MoveSpeed);
		}
		else
		{
            // Past the limit the camera snaps to the preset pose at exactly ±90°, which is inside
            // the range, so the next drag orbits again.
            if (_xEuler > 90)
            {
                ThreeDUI.Instance.Camera3D.transform.localPosition = lastRightCameraPos;
                ThreeDUI.Instance.Camera3D.transform.eulerAngles = eulerAnglesMax;
            }
            else if (_xEuler < -90)
            {
                ThreeDUI.Instance.Camera3D.transform.localPosition = latLeftCameraPos;
                ThreeDUI.Instance.Camera3D.transform.eulerAngles = eulerAnglesMin;

            }
		}
	}
	#endregion

	#region Click Callback
    void OnDargWawaJi(GameObject go, Vector2 dir)
    {
        RotateWawaJi(dir.x);
    }
	/// <summary>
	/// Maps a steering vector to a claw direction that depends on camera yaw, so a push on screen
	/// moves the claw the way it looks from the current view. Within ±65° x picks Right/Left and y
	/// picks Up/Down; beyond +65° or below −65° the axes are swapped with opposite signs. The
	/// larger of |x| and |y| wins and ties go to y. Example at yaw 0: (3, 1) gives Right, (1, 3)
	/// gives Up.
	/// </summary>
	ZhuaZiDir GetDir(Vector2 dragtmp, float cameray)
	{
		float x = dragtmp.x;
		float y = dragtmp.y;
		ZhuaZiDir dir = ZhuaZiDir.NoMove;
		if (dragtmp == Vector2.zero) {
			dir = ZhuaZiDir.NoMove;
		} else {
			float _xEuler = cameray;
			_xEuler = _xEuler > 180 ? _xEuler - 360 : _xEuler;
			if (_xEuler > 65) {
				if (x > 0) {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Down;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Right;
						} else if (y < 0) {
							dir = ZhuaZiDir.Left;
						}
					}
				} else {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Up;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Right;
						} else if (y < 0) {
							dir = ZhuaZiDir.Left;
						}
					}
				}
			} else if (_xEuler < -65) {
				if (x > 0) {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Up;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Left;
						} else if (y < 0) {
							dir = ZhuaZiDir.Right;
						}
					}
				} else {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Down;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Left;
						} else if (y < 0) {
							dir = ZhuaZiDir.Right;
						}
					}
				}
			} else {
				if (x > 0) {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Right;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Up;
						} else if (y < 0) {
							dir = ZhuaZiDir.Down;
						}
					}
				} else {
					if (Mathf.Abs (x) > Mathf.Abs (y)) {
						dir = ZhuaZiDir.Left;
					} else {
						if (y > 0) {
							dir = ZhuaZiDir.Up;
						} else if (y < 0) {
							dir = ZhuaZiDir.Down;
						}
					}
				}
			}
		}
		return dir;
	}

	void OnMoveZhuaZi(params object[] pars)
	{
		// Steering is accepted only after Start and before Grab. Otherwise m_dir is reset to
		// NoMove.
		if (isResetStart == false || isAnimPlaying == true) {
			m_dir = ZhuaZiDir.NoMove;
			return;
		}
		// pars[0] must hold a Vector2, or the cast throws; yaw is read now so steering follows the
		// current orbit.
		Vector2 dragtmp = (Vector2)pars [0];
		m_dir = GetDir (dragtmp, this.CameraGo.transform.eulerAngles.y);
	}

	/// <summary>
	/// 移动爪子
	/// </summary>
	IEnumerator MoveZhuaZiSound()
	{
		yield return new WaitForSeconds(0.8f);
	}

	/// <summary>
	/// 关闭游戏界面
	/// </summary>
	void OnClickClose() 
	{
		// Tears down as OnClose does, then returns to the previous window and sends the room
		// position POS_NONE.
		UnityEngine.Object.DestroyImmediate (WawaJi);
		CameraGo.transform.localPosition = CameraOriPos;
		CameraGo.transform.localEulerAngles = CameraOriRotation;
		CameraGo.farClipPlane = CameraOriClipOfFar;
		CameraGo.fieldOfView = CameraOriFOV;

		SceneManager.Instance.CurrentController.Silent ( false, 100f );

		mRiches.HideWaWaIcon();

		UIManager.ReturnOpenWindow();
		Room.SendRoomEnterPos (SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
	}

	/// <summary>
	/// 开始游戏
	/// </summary>
	void OnClickStart() 
	{
		// Start does nothing until info has arrived, while a round is already started, or during
		// the grab sequence.
		if (!isGetInfo 
			|| isResetStart
            || isAnimPlaying)
		{
			return;
		}

		if (Token <= 0) 
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9353), 0.5f);
			return;
		}

		// The token is not spent here; it is taken only when the server confirms the grab in
		// OnUseTokenRes, while PlayCoinAnim just shows Token − 1 as a preview.
		isResetStart = true;
        sprStart.spriteName = "pic_wawaji_kaishi2";
        btnStartEffect.HideEffect();

        Game.Instance.StartCoroutine(PlayCoinAnim());
	}

    /// <summary>
    /// Shows each coin for 0.2 s, waits 0.6 s more (1.2 s in all), then switches Grab to its active
    /// look and previews one token as spent.
    /// </summary>
    IEnumerator PlayCoinAnim()
    {
        SoundController.Instance.PlaySoundEffect(2066);
        for (int i = 0; i < coinSpr.Length; i++)
        {
            coinSpr[i].gameObject.SetActive(true);
            yield return new WaitForSeconds(0.2f);
            coinSpr[i].gameObject.SetActive(false);
        }

		yield return new WaitForSeconds(0.6f);

        sprGrap.spriteName = "pic_wawaji_zhuaqu";
        btnGrapEffect.ShowEffect();
        mRiches.ShowWaWaIcon(Token - 1);
    }

	void OnClickGrap() 
	{
		// Grab needs a started round, no grab already running, and at least one token.
		if (!isResetStart) 
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9354), 0.5f);
			return;
		}

		if (isAnimPlaying) 
		{
			return;
		}

		if (Token <= 0) 
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9353), 0.5f);
			return;
		}

        sprGrap.spriteName = "pic_wawaji_zhuaqu2";
        btnGrapEffect.HideEffect();
        // The grab request is sent and the animation starts right away without waiting for the
        // reply; the token count changes when the reply arrives.
        RequestWaWaTokenUse();
        isAnimPlaying = true;
        m_dir = ZhuaZiDir.NoMove;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);

        // These three run side by side from this moment: PlayAnim1 lowers the claw to y 0.3 over 2
        // s and closes it at 2.2 s, GetUpZhuaZi raises it to y 0.48 from 3.2 s over 2 s, and
        // CheckIfGotWawa reads the trigger at 4.7 s, midway through the lift. Changing one delay
        // shifts this overlap.
        Game.Instance.StartCoroutine(PlayAnim1());
        Game.Instance.StartCoroutine(GetUpZhuaZi());
        Game.Instance.StartCoroutine(CheckIfGotWawa());
    }
        
    IEnumerator PlayAnim1()
    {
		Vector3 temp = new Vector3(ZhuaZi.localPosition.x, 0.3f, ZhuaZi.localPosition.z);
		iTween.moveTo(ZhuaZi.gameObject, 2.0f, 0, temp);
        SoundController.Instance.PlaySoundEffect(2068);
		yield return new WaitForSeconds(2.2f);
        PlayZhuaZiAnim("wawaji01");
        SoundController.Instance.PlaySoundEffect(2069);
    }

    /// <summary>
    /// Runs after the server confirms a catch. After 1 s the claw slides back to home x over 1.5 s,
    /// then to the full home position over the next 1.5 s by iTween delay; it opens at 3.2 s, and 2
    /// s later the GotWaWa trigger's id decides between claiming the item and a failure reset.
    /// </summary>
    IEnumerator PlayAnimGrpWaWa()
    {
        yield return new WaitForSeconds(1f);

        // grap wawa
		Vector3 temp = new Vector3 (this.zhuaziOriPos.x, ZhuaZi.gameObject.transform.localPosition.y, ZhuaZi.gameObject.transform.localPosition.z);
		iTween.moveTo(ZhuaZi.gameObject, 1.5f, 0, temp );
		iTween.moveTo (ZhuaZi.gameObject, 1.5f, 1.5f, zhuaziOriPos);
        yield return new WaitForSeconds(3.2f);

        PlayZhuaZiAnim("wawaji02");
        SoundController.Instance.PlaySoundEffect(2069);

        yield return new WaitForSeconds(2);

        if (mGotWaWaControl.GotId != 0)
        {
            RequestGetItemReq(mGotWaWaControl.GotId);
            // Cleared right after sending so the next round starts with no id.
            mGotWaWaControl.GotId = 0;
        }
        else
        {
			TopUI.Instance.ShowTip(Helper.GetLanguage(9352), 0.5f);
            isResetStart = false;

            sprStart.spriteName = "pic_wawaji_kaishi";
            btnStartEffect.ShowEffect();

            isAnimPlaying = false;
            timeCoundDown.SetPlayingStatus(isAnimPlaying);
        }
	}

    /// <summary>
    /// Drop sequence for an empty trigger or a server refusal. Claw colliders are switched off and
    /// gravity turned on for rigidbodies gathered by CatchWaWa so held prizes fall; entries that
    /// compare false, such as destroyed objects, are skipped. The claw then returns home, the round
    /// resets, and the colliders are switched on again at the end.
    /// </summary>
    IEnumerator PlayAnim2NotGotWaWa()
    {
        PlayZhuaZiAnim("wawaji03");

        for (int i = 0; i < zhuaZiBoxCollider.Length; i++)
        {
            zhuaZiBoxCollider[i].enabled = false;
        }

        for (int i = 0; i < checkIfGetWawa.rigidbodies.Count; i++)
        {
            if (checkIfGetWawa.rigidbodies[i])
            {
			checkIfGetWawa.rigidbodies[i].useGravity = true;
            }
        }

        yield return new WaitForSeconds(1f);

		Vector3 vec = new Vector3 (this.zhuaziOriPos.x, ZhuaZi.gameObject.transform.localPosition.y, ZhuaZi.gameObject.transform.localPosition.z);
		iTween.moveTo(ZhuaZi.gameObject, 1.5f, 0, vec );
		iTween.moveTo (ZhuaZi.gameObject, 1.5f, 1.5f, zhuaziOriPos);
		yield return new WaitForSeconds(3.2f);

        PlayZhuaZiAnim("wawaji02");
        SoundController.Instance.PlaySoundEffect(2069);

        yield return new WaitForSeconds(1);

	    TopUI.Instance.ShowTip(Helper.GetLanguage(9352), 0.5f);
        isResetStart = false;
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect();

        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);

        mGotWaWaControl.GotId = 0;
        for (int i = 0; i < zhuaZiBoxCollider.Length; i++)
        {
            zhuaZiBoxCollider[i].enabled = true;
        }
    }

    IEnumerator GetUpZhuaZi()
    {
        // The target is taken before PlayAnim1 lowers the claw, so only its height changes to 0.48
        // while x and z stay where the player steered.
        ZhuaZiTargetPos = new Vector3(this.ZhuaZi.localPosition.x, 0.48f, this.ZhuaZi.localPosition.z);
        yield return new WaitForSeconds(3.2f);
        iTween.moveTo(ZhuaZi.gameObject, 2.0f, 0, this.ZhuaZiTargetPos);
    }

    IEnumerator CheckIfGotWawa()
    {
		yield return new WaitForSeconds(4.7f);
        // Only the first id caught by the trigger is sent; the server's reply in
        // OnCheckGotRewardOrNot picks the animation.
        if (checkIfGetWawa.GrapIds.Count > 0)
        {
            RequestGrapWaWa(checkIfGetWawa.GrapIds[0]);
        }
        else
        {
            Game.Instance.StartCoroutine(PlayAnim2NotGotWaWa());
        }
    }

	void OnClickOpenTip() 
	{
		UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), null, null, Helper.GetLanguage(9349));
    }

    void OnClickRank()
    {
        UIManager.OpenWindow(UINames.WaWaJiRankWindow.ToString());
    }

    void OnClickJiFen()
    {
        UIManager.OpenWindow(UINames.WaWaExchangeWindow.ToString()); 
    }

    void OnClickGotoActivity()
    {
        UIManager.OpenWindow(UINames.ActivityNewWindow.ToString(), 2899);
    }

    void OnClickMyWaWa()
    {
        PersonalDetail.curSelectType = 7;
        UIManager.OpenWindow(UINames.PersonalWindow.ToString(), RoleManager.Instance.SelfData);
    }
	#endregion

	#region Net Msg
    void RequestWaWaTokenUse()
    {
        // The grab request carries only its packet ids.
        CS_PacketClawToyGrabReq req = new CS_PacketClawToyGrabReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CLAWTOY_GRAB;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnUseTokenRes(MemoryStream ms)
    {
        CS_PacketClawToyGrabRes res = Serializer.Deserialize<CS_PacketClawToyGrabRes>(ms);

        // On success the local count is lowered and, once it hits 0, the start button is dimmed.
        if (Helper.CheckServerErrorCode(res.res))
        {
            Token--;

            mRiches.ShowWaWaIcon(Token);

            if (Token <= 0)
            {
                sprStart.spriteName = "pic_wawaji_kaishi2";
                btnStartEffect.HideEffect();
            }
        }
    }

    void RequestWaWaJiInfo()
    {
        CS_PacketClawToyInfoReq req = new CS_PacketClawToyInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CLAWTOY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnGotWaWaJiInfo(MemoryStream ms)
    {
        CS_PacketClawToyInfoRes res = Serializer.Deserialize<CS_PacketClawToyInfoRes>(ms);
		// Stores the prize list and counts, sets isGetInfo so Start can work, and rebuilds the
		// prizes.
		WaWaIdLst = res.itemId;
        Token = res.tokens;
        BuyCount = res.buys;
        isGetInfo = true;
        InitWaWa();

        mRiches.ShowWaWaIcon(Token);
        mRiches.SetBuyWaWaCoinCount(BuyCount);

        // Countdown length is refresh time minus current server time, e.g. 1000 − 940 = 60.
        timeCoundDown.StartCountDown(res.refreshtime - (long)Singleton<Client>.Instance.ServerTime);

        if (Token <= 0)
        {
            sprStart.spriteName = "pic_wawaji_kaishi2";
            btnStartEffect.HideEffect();
        }
    }

    void RequestGrapWaWa(int _id)
    {
        CS_PacketClawToyIsGetReq req = new CS_PacketClawToyIsGetReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CLAWTOY_ISGET;
		req.itemId = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnCheckGotRewardOrNot(MemoryStream ms)
    {
        CS_PacketClawToyIsGetRes res = Serializer.Deserialize<CS_PacketClawToyIsGetRes>(ms);

        // bGet false plays the drop sequence; true plays the return-home sequence that then claims
        // the item.
        if (!res.bGet)
        {
            Game.Instance.StartCoroutine(PlayAnim2NotGotWaWa());
        }
        else
        {
            Game.Instance.StartCoroutine(PlayAnimGrpWaWa());
        }
    }

    void RequestGetItemReq(int _id)
    {
        CS_PacketClawToyGetItemReq req = new CS_PacketClawToyGetItemReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CLAWTOY_GETITEM;
        req.itemId = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnGotWaWaReward(MemoryStream ms)
    {
        CS_PacketClawToyGetItemRes res = Serializer.Deserialize<CS_PacketClawToyGetItemRes>(ms);
        Item _item = ItemDataManager.Instance.GetItem(res.itemId);
        // Items of type 19 play sound 2071, all others 2070; then the round resets and the reward
        // window shows the single item with count 1.
        if (_item.Type == 19)
        {
            SoundController.Instance.PlaySoundEffect(2071);
        }
        else
        {
            SoundController.Instance.PlaySoundEffect(2070);
        }
        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);

        isResetStart = false;
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect();
        
        List<int> _ids = new List<int>();
        List<int> _counts = new List<int>();
        _ids.Add(res.itemId);
        _counts.Add(1);
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), _ids, _counts);

    }

    /// <summary>
    /// After 4 s, ends the round, restores the start button, and clears both trigger records.
    /// </summary>
    IEnumerator ResetGotStatus()
    {
        yield return new WaitForSeconds(4.0f);
        isResetStart = false;
        sprStart.spriteName = "pic_wawaji_kaishi";
        btnStartEffect.ShowEffect();
        isAnimPlaying = false;
        timeCoundDown.SetPlayingStatus(isAnimPlaying);

        checkIfGetWawa.GrapIds.Clear();
        mGotWaWaControl.GotId = 0;
    }
    #endregion

    /// <summary>
    /// 关闭游戏时的销毁工作
    /// </summary>
    protected override void OnClose ()
    {
        // The camera must be restored after the machine is destroyed and before base.OnClose runs.
        UnityEngine.Object.DestroyImmediate(WawaJi);
        CameraGo.transform.localPosition = CameraOriPos;
        CameraGo.transform.localEulerAngles = CameraOriRotation;
        CameraGo.farClipPlane = CameraOriClipOfFar;
        CameraGo.fieldOfView = CameraOriFOV;

        SceneManager.Instance.CurrentController.Silent (false, 100f);
        mRiches.HideWaWaIcon();

        base.OnClose ();
    }

    /// <summary>
    /// Formats seconds as hours and minutes with hours wrapping at 24: 3725 s gives h = 1, m = 2
    /// with text 9356; 125 s gives h = 0, m = 2, shown as 3 because m + 1 rounds up the partial
    /// minute.
    /// </summary>
    string GetTimeText(uint seconds)
    {
        uint h = (seconds / 60) / 60 % 24;
        uint m = (seconds / 60) % 60;
        if (h != 0)
        {
            return string.Format(Helper.GetLanguage(9356), h, m);
        }
        else
        {
            return string.Format(Helper.GetLanguage(9357), m+1);
        }
    }

    #region 购买娃娃币
    void buyWaWaCoinRes(MemoryStream ms)
    {
        // The stream is rewound before reading so deserialization starts at its first byte.
        ms.Position = 0;

        CS_PacketClawToyTokenBuyRes res = Serializer.Deserialize<CS_PacketClawToyTokenBuyRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            // Token takes the server's total. While a round has started but Grab has not yet been
            // sent, the icon keeps the Token − 1 preview that PlayCoinAnim set.
            Token = res.tokens;
            if (isResetStart && !isAnimPlaying)
            {
                mRiches.ShowWaWaIcon(Token - 1);
            }
            else
            {
                mRiches.ShowWaWaIcon(Token);
            }
            // The start button is re-lit only if tokens are available and no round is in progress.
            if (Token > 0 && !isResetStart)
            {
                sprStart.spriteName = "pic_wawaji_kaishi";
                btnStartEffect.ShowEffect();
            }
        }
    }
    #endregion
    #region 抓娃娃可获得翻牌数请求

    void OnGetTumblerRes(MemoryStream ms)
    {
        ms.Position = 0;
        // Reads the tumbler reply registered in OnInit; res.idx has to be a valid index into the
        // room's list for the write below.
        var res = Serializer.Deserialize<CS_PacketBudaowenRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // A user serial is set only once, at the index the server gives.
            if (!Room.CurrentRoom.TumblersUsnLst.Contains(res.usersn))
            {
                Room.CurrentRoom.TumblersUsnLst[res.idx] = res.usersn;
            }
        }
    }
    #endregion
}
