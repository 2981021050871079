/*
 * Drives one avatar in the scene. It loads a shared body skeleton and dresses it by loading item
 * prefabs and rebinding their skinned meshes onto that skeleton by bone name. It swaps skin-color
 * texture variants and cycles face textures in a coroutine loop. Outfit state lives in two places:
 * the RoleData avatar array, indexed by RolePart and then IndependentPart, and the _Parts map from
 * slot name to spawned objects. SetData rebuilds everything, while UpdateData reloads only the
 * slots that differ. For the local user, BeginMoving opens a walk packet, SetAngle and
 * ReportPositionOnTime fill and send it, and EndMoving closes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Common;
using BELROREN;

/// <summary>
/// Awake builds the body, skeleton and controller references, and later members assume they exist.
/// SetData must run before anything that reads mRoleData, such as UpdateColor, ChangePart or the
/// movement methods.
/// </summary>
public class Role : LuaBehaviour
{

    /// <summary>
    /// Renderer whose first material texture is swapped for expression frames and mouth states. It
    /// is set only when the Face part is installed, so OpenMouth, CloseMouth and LoopExpression
    /// need a face to have been loaded first.
    /// </summary>
    private SkinnedMeshRenderer mFace;
    private int mCurrentCount = 0;

    public RoleController mController;
	public AudioSource mAudioSource;

    /// <summary>
    /// Used only as the modulus for mCurrentCount at the end of each ReportPositionOnTime cycle.
    /// </summary>
    private int REPORT_COUNT = 20;

    public Gender mGender = Gender.Boy;
    /// <summary>
    /// Skin color currently applied to textures. GetSkinTexture maps values 0 to 9 to texture
    /// variants, and ChangePart treats 0 as leaving prefab textures untouched.
    /// </summary>
    private int mColor;
    /// <summary>
    /// Color override set by ChangeColor; -1 means no override, so UpdateColor falls back to the
    /// role data color.
    /// </summary>
    private int mSpecifyColor = -1;


    private RoleData mRoleData;
    /// <summary>
    /// Maps a slot name (a RolePart or IndependentPart name, or "Effect") to every object spawned
    /// for it. One slot can own several objects, such as multi-bone bindings, item effects and
    /// halos, so RemovePart destroys them together.
    /// </summary>
    private Dictionary<string, List<GameObject>> _Parts = new Dictionary<string, List<GameObject>>();
    
    //修正鞋跟高度
    private float mShoesHeight;
    /// <summary>
    /// Heel lift applied when the shoes item has Heel set. mShoesHeight holds the lift now in
    /// effect; it is added when positions go in and subtracted when positions are reported.
    /// </summary>
    private static float ShoesHeight = 0.02f;

    //表情
    private Texture mMouthOpen;
    private Texture mMouthClosed;
    private bool mPlayExpression;
    /// <summary>
    /// Expression frames. The last entry repeats the first, so each cycle ends back on the first
    /// frame (see CheckExpression).
    /// </summary>
    private Texture[] mExpressions;
    /// <summary>
    /// Delay between expression frames. BLINK_LOOP_TIME is both the hold on the final frame and the
    /// upper bound of the random start delay.
    /// </summary>
    private float BLINK_QUATER_TIME = 0.05f;
    private float BLINK_LOOP_TIME = 3f;

    /// <summary>
    /// Skeleton of the loaded body. All part meshes, effects and hangings are bound to bones looked
    /// up here by name.
    /// </summary>
    private Bones mBodyBones;

    private GameObject mBody;
    private DanceAnimator mDanceAnimatior;
    //名字
    private Boolean mShowName;
    private Transform mNamePosition;
    private UserNameBoard mNameBoard;
    private Vector3 mPrevPosition;
    private Pet mPet;
    private Pet2 mPet2;
    private Baby mBaby;
    private Mount mMount;
    private Mount mBaozuo;
    /// <summary>
    /// Handles kept so CheckExpression and StopExpression can stop the delayed start and the
    /// running frame loop.
    /// </summary>
    private Coroutine mBeginCoroutine;
    private Coroutine mLoopCoroutine;

    /// <summary>
    /// Local pose saved by PlayBaby before freezing and restored by UnFrozen. Vector3.zero means
    /// nothing is saved.
    /// </summary>
    private Vector3 m_Position = Vector3.zero;
    private Vector3 m_Rotation = Vector3.zero;

    /// <summary>
    /// Pending room walk packet. It is non-null only while the local user walks in a room, and it
    /// collects position and direction samples until ReportPositionOnTime or EndMoving sends it.
    /// </summary>
    CS_PacketRoomWalkReq mywalkmsg = null;
     /// <summary>
     /// Couple-house counterpart of mywalkmsg, created by BeginMoving when there is no current room
     /// but a current house.
     /// </summary>
     CS_PacketBabyWalkReq myWalkMsginCoupleHouse = null;
    private CharacterController mCharacterController;
    /// <summary>
    /// Animation sequence looped by PlayAnimationRandTimeLoopPipe. PlayAnimation sets it to null,
    /// which ends that loop at its next step.
    /// </summary>
    private AnimRandTimeCell[] mAnimRandTimeCell = null;

    /// <summary>
    /// 定帽
    /// </summary>
    private bool mFrozen = false;
    /// <summary>
    /// While true, SetAngle, BeginMoving, EndMoving and MoveAndTryToUseObj return immediately.
    /// </summary>
    private float mFrozenTime = 0;

    public PacketSlotUserInfo player = null;
    /// <summary>
    /// Objects attached by AddHangings, keyed by their GetHashCode value, which is also the handle
    /// returned to callers.
    /// </summary>
    Dictionary<int, GameObject> mhangings = new Dictionary<int, GameObject>();

    /// <summary>
    /// Set by BeginMoving and MoveAndTryToUseObj and cleared by EndMoving. Animation choices check
    /// it together with the controller's own mMoving flag.
    /// </summary>
    public bool isMoving = false;

    void Awake()
    {
        // Builds the body and registers the reset handler before any other call reaches this
        // component.
        Initialize();
    }
    void  OnEnable()
    {
        // Unity stops coroutines when an object is deactivated, so enabling the object tries to
        // start the expression loop again.
        PlayExpression();
    }
    // Update is called once per frame
    void Update()
    {
        if (mShowName)
        {
            // The name board is repositioned every frame while names are shown, to follow camera
            // movement.
            CheckNameBoard();
        }
    }
    void OnDestroy()
    {
        // Matches the Register call in Initialize, so the dispatcher does not call AppReset on a
        // destroyed role.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        if (null != mNameBoard)
        {
            // Hides the board through ShowName before destroying its object.
            ShowName(false);
            Destroy(mNameBoard.gameObject);
        }

        // Companions are destroyed explicitly here. The baby is parented to this role's parent, so
        // it would not go with the role otherwise.
        if (null != mPet)
        {
            Destroy(mPet.gameObject);
        }

        if (null != mPet2)
        {
            Destroy(mPet2.gameObject);
        }
        if (null != mBaby)
        {
            Destroy(mBaby.gameObject);

        }
        player = null;
    }
    void Initialize()
    {
        mShowName = false;
        mCurrentCount = 0;
        mShoesHeight = 0f;


        // The body prefab is loaded under this object. Its Bones component is the skeleton every
        // part rebinds to, and its "Name" bone anchors the name board.
        string bodyName = "Avatar/Body";
        mBody = PrefabManager.Load<GameObject>(bodyName, this.gameObject.transform);
        mBodyBones = mBody.GetComponent<Bones>();
        mNamePosition = mBodyBones.GetBone("Name");
        mController = gameObject.GetComponent<RoleController>();
        mAudioSource = gameObject.GetComponent<AudioSource>();
        // RoleController and DanceAnimator drive the same body Animator.
        mController.SetAnimator(mBody.GetComponent<Animator>());
        //每次清空所有部件
        _Parts = new Dictionary<string, List<GameObject>>();


        mDanceAnimatior = GetComponent<DanceAnimator>();

        if (mDanceAnimatior == null)
        {
            // Adds a DanceAnimator only when the object has none.
            mDanceAnimatior = gameObject.AddComponent<DanceAnimator>();
        }
        mDanceAnimatior.SetAnimator(mBody.GetComponent<Animator>());

        mCharacterController = GetComponent<CharacterController>();

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

    }
    private void IgnoreGravity(bool ignore)
    {
        mController.IgnoreGravity(ignore);
    }
    /// <summary>
    /// Applies per-gender setup: root scale (0.95 for Girl, 1 otherwise), the hand part, the common
    /// animator controller and the mouth textures. SetData calls this before UpdateColor, so the
    /// recolor at the end uses the previous mColor until UpdateColor runs.
    /// </summary>
    private void SetGender(Gender gender)
    {
        mGender = gender;
        GameObject newface;
        if (mGender == Gender.Girl)
        {
            transform.localScale = Vector3.one * 0.95f;
            newface = PrefabManager.Load<GameObject>("Avatar/hand_1501", gameObject.transform);
			// Goes through the GameObject overload of ChangePart, which installs the object
			// without writing an item id into the avatar array.
			ChangePart (RolePart.Hand, newface);

            mController.SetAnimatorController(ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/g_common.controller"));
            mMouthOpen = ResourceManager.Load<Texture>("Texture/SkinColor/face_1500_k2.tga");
            mMouthClosed = ResourceManager.Load<Texture>("Texture/SkinColor/face_1500_k.tga");
        }
        else
        {
            transform.localScale = Vector3.one;
            newface = PrefabManager.Load<GameObject>("Avatar/hand_1001", gameObject.transform);
			ChangePart ( RolePart.Hand, newface);

            mController.SetAnimatorController(ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/b_common.controller"));

            mMouthOpen = ResourceManager.Load<Texture>("Texture/SkinColor/face_1000_k2.tga");
            mMouthClosed = ResourceManager.Load<Texture>("Texture/SkinColor/face_1000_k.tga");
        }
        {
            // GetSkinTexture returns null when no skin color entry matches the texture name. In
            // that case the gender default texture is kept.
            Texture texture = GetSkinTexture(mMouthOpen.name, mColor);
            if (texture)
            {
                mMouthOpen = texture;
            }
            texture = GetSkinTexture(mMouthClosed.name, mColor);
            if (texture)
            {
                mMouthClosed = texture;
            }
        }
    }

    /// <summary>
    /// Stops any running expression loop, builds the new frame array, then starts playback. A null
    /// expression clears the frames, and PlayExpression then does nothing.
    /// </summary>
    private void CheckExpression(Expression expression)
    {
        if (mLoopCoroutine != null)
        {
            StopCoroutine(mLoopCoroutine);
            mLoopCoroutine = null;
        }
        if (mBeginCoroutine != null)
        {
            StopCoroutine(mBeginCoroutine);
            mBeginCoroutine = null;
        }
        mPlayExpression = false;

        if (expression == null)
            mExpressions = null;
        else
        {
            // One extra slot holds a repeat of the first frame.
            mExpressions = new Texture[expression.Textures.Length +1];
            for (int i = 0; i < expression.Textures.Length; i++)
            {
                // Array.IndexOf returns the first occurrence, so a texture name listed more than
                // once reuses the frame resolved for it earlier. For example, names {a,b,a} give
                // frames {A,B,A,A}: index 2 copies index 0, and the extra slot copies index 0
                // again.
                int preIndex = Array.IndexOf(expression.Textures, expression.Textures[i]);
                if (preIndex < i)
                    mExpressions[i] = mExpressions[preIndex];
                else
                {
                    Texture texture = GetSkinTexture(expression.Textures[i], mColor);
                    // When GetSkinTexture finds no match, the slot stays null.
                    if (texture)
                        mExpressions[i] = texture;
                }
            }
            // Closes the cycle on the first frame.
            mExpressions[expression.Textures.Length] = mExpressions[0];
        }
        PlayExpression();
    }
    /// <summary>
    /// 取消表情
    /// </summary>
    public void StopExpression()
    {
		// Stops both the delayed start and the frame loop. The face keeps whatever frame was last
		// shown.
		if (mLoopCoroutine != null)
		{
			StopCoroutine(mLoopCoroutine);
			mLoopCoroutine = null;
		}
		if (mBeginCoroutine != null)
		{
			StopCoroutine(mBeginCoroutine);
			mBeginCoroutine = null;
		}
		mPlayExpression = false;
    }
    /// <summary>
    /// 切换性别
    /// </summary>
    /// <param name="gender">Gender.</param>
    /// <param name="ignoreGravity">If set to <c>true</c> ignore gravity.</param>
    public void ChangeGender(Gender gender, bool ignoreGravity,bool showBaozuo=false)
    {
        // Acts only when the gender differs. It flips mGender between Boy and Girl instead of
        // copying the argument. It prefers the local user's saved data when that data has the new
        // gender, and otherwise uses that gender's default item list. SetData then rebuilds the
        // avatar completely.
        if (mGender != gender)
        {
            mGender = mGender == Gender.Boy ? Gender.Girl : Gender.Boy;
            if (RoleManager.Instance.SelfData != null && RoleManager.Instance.SelfData.Gender == mGender)
            {
                SetData(RoleData.Create(RoleManager.Instance.SelfData), ignoreGravity,showBaozuo);
            }
            else
            {
                int[] items = RoleManager.Instance.GetDefaultItems(mGender);
                SetData(RoleData.Create(mGender, items), ignoreGravity,showBaozuo);
            }
        }
    }
    //改变自己颜色
    public void ChangeColor(int color)
    {
		// The override stays until SetData or UpdateData reset mSpecifyColor to -1.
		mSpecifyColor = color;
		UpdateColor ();
    }
    public void UpdateColor(bool force = false)
    {
		// Recolors only when the target color differs from mColor. The target is mSpecifyColor
		// when set, otherwise the role data color. When it differs, every body and part texture,
		// expression frame and mouth texture is swapped to the variant for the new color.
		mRoleData.CheckColor();
		if ((mSpecifyColor != -1 && mColor != mSpecifyColor)
			|| mColor != mRoleData.mColor )
		{
			if (mSpecifyColor != -1) {
				mColor = mSpecifyColor;
			}else{
				mColor = mRoleData.mColor;
			}
			//body
			SkinnedMeshRenderer[] meshRenders = (SkinnedMeshRenderer[])this.GetComponentsInChildren<SkinnedMeshRenderer>();
	        foreach (SkinnedMeshRenderer sm in meshRenders)
	        {
	            // Reading .materials in Unity gives this renderer its own material instances, so
	            // other objects sharing the material are not recolored.
	            foreach (Material material in sm.materials)
	            {
	                if (material.mainTexture)
	                {
	                    Texture texture = GetSkinTexture(material.mainTexture.name,mColor);
	                    if (texture)
	                    {
	                        material.mainTexture = texture;
	                    }
	                }
	            }
			}

			//表情
			if(mExpressions != null){
				// Each frame is matched by its own texture name, so frames switch between color
				// variants in place.
				int length = mExpressions.Length;
				for(int i = 0 ; i < length;i++){
					Texture texture = GetSkinTexture(mExpressions[i].name,mColor);
					if (texture)
					{
						mExpressions[i] = texture;
					}	
				}
			}
			//嘴巴
			{
				// The mouth textures are recolored separately because they are not kept on any
				// material while unused.
				Texture texture = GetSkinTexture(mMouthOpen.name,mColor);
				if(texture){
					mMouthOpen = texture;						  
				}
				texture = GetSkinTexture(mMouthClosed.name,mColor);
				if(texture){
					mMouthClosed = texture;						  
				}
			}
			
		}
    }

    /// <summary>
    /// Scans the skin color table in order, and the first entry whose TextrueName is a prefix of
    /// the texture name decides the result. The variant is chosen by the mColor field (0 to 9) and
    /// loaded from Texture/SkinColor/. If a prefix matches but mColor is outside 0 to 9, the scan
    /// continues, and with no later match the method returns null. For example, a texture named
    /// "X_k" matches an entry named "X", and mColor 2 loads that entry's TextrueName2 texture.
    /// </summary>
    private Texture GetSkinTexture(string texturename,int color)
    {
		foreach(SkinColor sc in Singleton<DataManager>.Instance._SkinColorDatas.GetUnits()){
            if (texturename.StartsWith(sc.TextrueName))
            {
                if (mColor == 0)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName0);
                }
                else if (mColor == 1)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName1);
                }
                else if (mColor == 2)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName2);
                }
                else if (mColor == 3)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName3);
                }
                else if (mColor == 4)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName4);
                }
                else if (mColor == 5)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName5);
                }
                else if (mColor == 6)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName6);
                }
                else if (mColor == 7)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName7);
                }
                else if (mColor == 8)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName8);
                }
                else if (mColor == 9)
                {
                    return ResourceManager.Load<Texture>("Texture/SkinColor/" + sc.TextrueName9);
                }
            }
        }
        return null;
    }
    /// <summary>
    /// 移动到目标点，添加路径节点
    /// </summary>
    /// <param name="position">Position.</param>
    /// <param name="direction">Direction.</param>
    /// <param name="end">If set to <c>true</c> end.</param>
    public void MoveTo(Vector3 position, Vector3 direction, bool end)
    {
		// Raises the target by the heel lift, so route nodes use the same raised space as
		// SetPosition.
		position += new Vector3(0,mShoesHeight,0);
		mController.AddRouteNode(new RouteNode(position, direction, end));
		// Named StopCoroutine only stops coroutines that were started by name, which
		// TakeActionOnPos does for the splash effect.
		StopCoroutine ("ShowWaterEffect");
    }
    /// <summary>
    /// Projects the Name bone through the scene camera to the screen, then back into world space
    /// through the camera found under the board's grandparent. When the role is behind the scene
    /// camera (dot product of 0 or less), the board gets the fixed position (0,1000,0) instead of a
    /// projection.
    /// </summary>
    private void CheckNameBoard()
    {
        if (null != mNameBoard)
        {
			float sc = CameraControl.Instance.GetNameboardScaling(this.transform);
			sc = !float.IsPositiveInfinity (sc) ? sc : 1f;
            // Prefers a camera on a parent of this role and falls back to the main camera.
            Camera c = this.gameObject.GetComponentInParent<Camera>();
            if (c==null)
            {
                c=CameraControl.Instance.MainCamera;
            }
            
			Vector3 pos = new Vector3 (0, 1000, 0);

            Vector3 dir = this.transform.position - c.transform.position;
			float f = Vector3.Dot(dir ,c.transform.forward);

            if (f > 0)
            {
                Camera rc = mNameBoard.transform.parent.parent.GetComponentInChildren<Camera>();
                pos = c.WorldToScreenPoint(mNamePosition.position);
                pos = rc.ScreenToWorldPoint(pos);
            }
			mNameBoard.UpdatePosition (pos);
        }
    }
    public void SetPosition(Vector3 position)
    {
        // SetPosition and GetPosition undo each other. With a 0.02 heel, SetPosition at y=1 puts
        // the transform at y=1.02, and GetPosition then returns y=1.
        transform.position = position + Vector3.up * mShoesHeight;
    }
    public void SetDirection(Vector3 direction)
    {
        transform.LookAt(transform.position + direction);
    }
    public Vector3 GetPosition()
    {
        return transform.position + Vector3.down * mShoesHeight;
    }
    public void setRotation(Vector3 angles)
    {
        transform.eulerAngles = angles;
    }
    public Vector3 GetRotation()
    {
        return transform.eulerAngles;
    }
    public void Rotate(float deltaRadian)
    {
        // The input is in radians and is turned into degrees around the role's own up axis.
        transform.rotation *= Quaternion.AngleAxis(deltaRadian * Mathf.Rad2Deg, transform.up);
    }
    /// <summary>
    /// Faces the role at an angle measured from the camera's horizontal heading. Vector2.Angle
    /// returns 0 to 180 degrees from +Z, so a negative camera x is mirrored to give a full 0 to 360
    /// heading. For example, a camera forward of (-1,0,0) gives 90, mirrored to 270, so angle 0
    /// turns the role toward -X.
    /// </summary>
    public void SetAngle(float angle)
    {
        if (mFrozen || Data.mDriver != 0)
        {
            return;
        }
        Vector3 cameradir = CameraControl.Instance.MainCamera.transform.forward;
        float cameraangel = Vector2.Angle(new Vector2(0, 1), new Vector2(cameradir.x, cameradir.z));
        if (cameradir.x < 0)
        {
            cameraangel = 360 - cameraangel;
        }
        transform.rotation = Quaternion.Euler(new Vector3(0, cameraangel + angle, 0));
        // Each turn adds a position sample (heel lift removed) and the new facing to the pending
        // packet. The next periodic report or EndMoving sends them.
        if (mywalkmsg != null)
        {
            PositionInfo info = new PositionInfo();
            info.x = gameObject.transform.position.x;
            info.y = gameObject.transform.position.y - mShoesHeight;
            info.z = gameObject.transform.position.z;
            mywalkmsg.pos.Add(info);
            PositionInfo dirinfo = new PositionInfo();
            dirinfo.x = gameObject.transform.forward.x;
            dirinfo.y = gameObject.transform.forward.y;
            dirinfo.z = gameObject.transform.forward.z;
            mywalkmsg.dir.Add(dirinfo);
        }
        if (myWalkMsginCoupleHouse != null)
        {
            PositionInfo info = new PositionInfo();
            info.x = gameObject.transform.position.x;
            info.y = gameObject.transform.position.y - mShoesHeight;
            info.z = gameObject.transform.position.z;
            myWalkMsginCoupleHouse.pos.Add(info);
            PositionInfo dirinfo = new PositionInfo();
            dirinfo.x = gameObject.transform.forward.x;
            dirinfo.y = gameObject.transform.forward.y;
            dirinfo.z = gameObject.transform.forward.z;
            myWalkMsginCoupleHouse.dir.Add(dirinfo);
        }
    }
    /// <summary>
    /// Does nothing while frozen or while driving. Any photo pose is cleared first, both locally
    /// and toward the room. Only the local user starts position reporting and opens a walk packet;
    /// a current room takes precedence over a couple house.
    /// </summary>
    public void BeginMoving()
    {
        if (mFrozen || Data.mDriver != 0)
        {
			return;
		}
		if (player != null) {
			if (player.action != 0) {
                player.action = 0;
				// TakeAction with 0 plays the idle pose for the current mount or baozuo, or the
				// flying or standby state. It returns early if the role is seated or already
				// moving.
				TakeAction(player.action);
				Room.SendRoomTakePos (player.action);
			}
		}


        isMoving = true;
        
        // Starts the controller's movement with the value 0.55.
        mController.BeginMoving(0.55f);
        if (RoleManager.Instance.UID == mRoleData.ID)
        {
            // Started by name so that EndMoving can stop it by name.
            StartCoroutine("ReportPositionOnTime");
            if (Room.CurrentRoom != null)
            {
                mywalkmsg = new CS_PacketRoomWalkReq();
                mywalkmsg.id1 = PacketID.ROOM_PROTOCOL;
                mywalkmsg.id2 = PacketID2.ROOM_WALK;
            }
            else
            {
            if (CoupleHouse.CurrentHouse != null)
            {
                myWalkMsginCoupleHouse = new CS_PacketBabyWalkReq();
                myWalkMsginCoupleHouse.id1 = PacketID.SOCIAL_PROTOCOL;
                myWalkMsginCoupleHouse.id2 = PacketID2.SOCIAL_COUPLE_ROOM_WALK;
            }
            }
        }
		StopCoroutine ("ShowWaterEffect");
    }

    /// <summary>
    /// Does nothing while frozen or driving. Otherwise it stops the controller. Each open walk
    /// packet gets a server tick, finalstep set to true and the final position and facing, and is
    /// then sent and set to null. Setting it to null stops SetAngle from adding samples afterwards.
    /// </summary>
    public void EndMoving()
    {
        if (mFrozen || Data.mDriver != 0)
        {
            return;
        }

        isMoving = false;
        mController.EndMoving();
        if (mywalkmsg != null)
        {
            mywalkmsg.tick = Singleton<GameNetHandler>.Instance.ServerSynchroTime();
            mywalkmsg.finalstep =true;
            mywalkmsg.posx = gameObject.transform.position.x;
            mywalkmsg.posy = gameObject.transform.position.y - mShoesHeight;
            mywalkmsg.posz = gameObject.transform.position.z;
            mywalkmsg.dirx = gameObject.transform.forward.x;
            mywalkmsg.diry = gameObject.transform.forward.y;
            mywalkmsg.dirz = gameObject.transform.forward.z;
            PositionInfo info = new PositionInfo();
            info.x = gameObject.transform.position.x;
            info.y = gameObject.transform.position.y - mShoesHeight;
            info.z = gameObject.transform.position.z;
            mywalkmsg.pos.Add(info);
            PositionInfo dirinfo = new PositionInfo();
            dirinfo.x = gameObject.transform.forward.x;
            dirinfo.y = gameObject.transform.forward.y;
            dirinfo.z = gameObject.transform.forward.z;
            mywalkmsg.dir.Add(dirinfo);
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomWalkReq>(mywalkmsg);

            mywalkmsg = null;
        }

        if (myWalkMsginCoupleHouse != null)
        {
            myWalkMsginCoupleHouse.tick = Singleton<GameNetHandler>.Instance.ServerSynchroTime();
            myWalkMsginCoupleHouse.finalstep = true;
            myWalkMsginCoupleHouse.posx = gameObject.transform.position.x;
            myWalkMsginCoupleHouse.posy = gameObject.transform.position.y - mShoesHeight;
            myWalkMsginCoupleHouse.posz = gameObject.transform.position.z;
            myWalkMsginCoupleHouse.dirx = gameObject.transform.forward.x;
            myWalkMsginCoupleHouse.diry = gameObject.transform.forward.y;
            myWalkMsginCoupleHouse.dirz = gameObject.transform.forward.z;
            PositionInfo info = new PositionInfo();
            info.x = gameObject.transform.position.x;
            info.y = gameObject.transform.position.y - mShoesHeight;
            info.z = gameObject.transform.position.z;
            myWalkMsginCoupleHouse.pos.Add(info);
            PositionInfo dirinfo = new PositionInfo();
            dirinfo.x = gameObject.transform.forward.x;
            dirinfo.y = gameObject.transform.forward.y;
            dirinfo.z = gameObject.transform.forward.z;
            myWalkMsginCoupleHouse.dir.Add(dirinfo);
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBabyWalkReq>(myWalkMsginCoupleHouse);

            myWalkMsginCoupleHouse = null;
        }
        if (RoleManager.Instance.UID == mRoleData.ID)
        {
            // Ends the periodic reports started by BeginMoving or MoveAndTryToUseObj.
            StopCoroutine("ReportPositionOnTime");
        }
    }
    /// <summary>
    /// 定帽
    /// </summary>
    public void Frozen(float time = 0)
    {
        // Freezing also dismounts; UnFrozen restores the mount from role data.
        mFrozen = true;
        mFrozenTime = time;
        mController.Frozen();
		ChangeMount (0);
    }
    /// <summary>
    /// Restores the mount and, when PlayBaby saved a pose, puts the local position and rotation
    /// back and clears the saved pose.
    /// </summary>
    public void UnFrozen()
    {
        mFrozen = false;
        mController.UnFrozen();
		ChangeMount (mRoleData.MountID);

		if (m_Position != Vector3.zero) {
			transform.localPosition = m_Position;
			transform.localEulerAngles = m_Rotation;
			m_Position = Vector3.zero;
			m_Rotation = Vector3.zero;
		}
    }
    //表情播放
    private void PlayExpression()
    {
        // Needs frames to exist and the object to be active in the hierarchy, since Unity cannot
        // start coroutines on inactive objects.
        if (mExpressions != null && !mPlayExpression  && this.gameObject.activeInHierarchy)
        {
            mBeginCoroutine =  StartCoroutine(BeginExpression());
        }
    }
    private IEnumerator BeginExpression()
    {
		// A random delay between 0 and BLINK_LOOP_TIME spreads out the start of expression loops
		// across roles.
		yield return new WaitForSeconds(UnityEngine.Random.Range(0, BLINK_LOOP_TIME));
        mLoopCoroutine = StartCoroutine(LoopExpression(0));
    }

	private IEnumerator LoopExpression(int index)
	{
		// Each step shows one frame, waits, then starts a new coroutine for the next index,
		// wrapping with the modulo. Every frame except the last waits BLINK_QUATER_TIME, and the
		// last waits BLINK_LOOP_TIME. With frames {A,B,A,A}, indices 0 to 2 wait 0.05 s, index 3
		// waits 3 s, and index 4 wraps to 0.
		index = index % mExpressions.Length;
		mFace.materials[0].mainTexture = mExpressions[index];
		object time = (index + 1 != mExpressions.Length) ? CoroutineTimeManager.Instance[BLINK_QUATER_TIME] : CoroutineTimeManager.Instance[BLINK_LOOP_TIME];
		yield return time;
		mLoopCoroutine = StartCoroutine (LoopExpression (index + 1));
    }
    //修改骨骼
    private void ModifyBones(string name, GameObject part)
    {
        // Rebinds every skinned mesh in the part onto the body skeleton by matching root bone and
        // bone names. The meshes are moved under a new empty object named after the slot beneath
        // the body, and that empty object is registered as the slot's part.
        SkinnedMeshRenderer[] meshRenders = (SkinnedMeshRenderer[])part.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        //產生性别特殊路径
        GameObject RootGo = PrefabManager.CreateEmptyGameObject(name, mBody.transform, true);
        foreach (SkinnedMeshRenderer sm in meshRenders)
        {
			sm.rootBone = mBodyBones.GetBone(sm.rootBone.name);

			var bones = new List<Transform>();
            foreach (Transform transform in sm.bones)
            {
				bones.Add (mBodyBones.GetBone (transform.name));
            }
			sm.bones = bones.ToArray();
            sm.gameObject.transform.parent = RootGo.transform;
            sm.gameObject.transform.localPosition = Vector3.zero;
        }
        AddPart(name, RootGo);
        // The renderers have already been moved out, so destroying the loaded part root removes
        // only what is left.
        Destroy(part);
    }
    //改变固定物件
    private void ChangePart(RolePart site, GameObject part)
    {
        // For the Face slot, the first skinned renderer becomes mFace. The expression comes from
        // the item in the Effect slot, and the mouth starts closed when frames exist.
        if (site == RolePart.Face)
        {
            SkinnedMeshRenderer[] meshRenders = (SkinnedMeshRenderer[])part.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            mFace = meshRenders[0];
            int ExpressionId = mRoleData.Avatar[(int)RolePart.Effect];
            Item item = ItemDataManager.Instance.GetItem(ExpressionId);
            CheckExpression(ExpressionManager.Instance.GetExpression(item.Avatar));
            if (mExpressions != null)
            {
                CloseMouth();
            }
        }
        // A one-piece outfit excludes coat and pants. Putting on a coat or pants removes the
        // one-piece and loads the default for the other piece when that slot is empty, so the body
        // is never left half-dressed.
        if (site == RolePart.One)
        {
            RemovePart(RolePart.Coat);
            RemovePart(RolePart.Pant);
        }
        else if (site == RolePart.Coat || site == RolePart.Pant)
        {
            RemovePart(RolePart.One);
            if (site == RolePart.Coat && mRoleData.Avatar[(int)RolePart.Pant] == 0)
            {
                ChangePart(RolePart.Pant, mRoleData.DefaultAvatar[(int)RolePart.Pant]);
            }
            else if (site == RolePart.Pant && mRoleData.Avatar[(int)RolePart.Coat] == 0)
            {
                ChangePart(RolePart.Coat, mRoleData.DefaultAvatar[(int)RolePart.Coat]);
            }

        }
        string name = site.ToString();
        // Objects from the slot's previous item are destroyed before the new part is reset to the
        // root and rebound.
        RemovePart(name);
        part.transform.parent = this.transform;
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;
        ModifyBones(name, part);
    }

	/// <summary>
	/// Slots below RolePart.Count1 are RolePart values. Higher slots are IndependentPart values
	/// offset by Count1; for example, site Count1+2 is IndependentPart value 2.
	/// </summary>
	public void ChangePart(int site, int id)
	{
		if (site < (int)RolePart.Count1) {
			ChangePart ((RolePart)site, id);
		} else {
			ChangePart ((IndependentPart)( site - (int)RolePart.Count1), id);
		}
	}

    /// <summary>
    /// Looks for index Count1+site in the avatar array and returns null when the array is too short
    /// to hold it.
    /// </summary>
    public Item GetIndepentPart(IndependentPart site)
    {
        Item item = null;
        int newSite = (int)RolePart.Count1 + (int)site;
        for (int i = 0; i < mRoleData.Avatar.Length; i++)
        {
            if (i == newSite)
            {
                item = ItemDataManager.Instance.GetItem(mRoleData.Avatar[i]);
                break;
            }
        }
        return item;
    }

    //需要改变的
    private void ChangePart(RolePart site, int id)
    {
		// An id of 0 is ignored, so nothing is removed. Otherwise the old slot objects are
		// removed, the id is recorded and the prefab is loaded. Textures are recolored when mColor
		// is not 0, and the part is installed. Any exception is logged together with the id; the
		// old part stays removed.
		if (id > 0) {
			RemovePart (site);
			mRoleData.Avatar [(int)site] = id;
			Item item = ItemDataManager.Instance.GetItem (id);
			try {
				GameObject part = PrefabManager.Load<GameObject> ("Avatar/" + item.Avatar, gameObject.transform);
				if (mColor != 0) {
					SkinnedMeshRenderer[] meshes = part.GetComponentsInChildren<SkinnedMeshRenderer> ();
					foreach (SkinnedMeshRenderer smr in meshes) {
						foreach (Material material in smr.materials) {
							Texture texture = GetSkinTexture (material.mainTexture.name, mColor);
							if (texture) {
								material.mainTexture = texture;
							}
						}
					}
				}
				ChangePart (site, part);
				// The heel lift follows the new shoes. Under gravity, the controller gets the new
				// height and Ring objects are lowered by it so they stay on the ground. The root
				// always moves by the difference: going from flat to heel moves it up 0.02, and
				// back moves it down 0.02.
				if (site == RolePart.Shoes) {
					float old = mShoesHeight;
					mShoesHeight = item.Heel ? ShoesHeight : 0;
					if (mController.UseGravity) {
						mController.SetShoesHeight (mShoesHeight);

						if (_Parts.ContainsKey (IndependentPart.Ring.ToString ())) {
							List<GameObject> ringlist = _Parts [IndependentPart.Ring.ToString ()];
							foreach (GameObject ringgo in ringlist) {
								ringgo.transform.localPosition = new Vector3 (0, -mShoesHeight, 0);
							}
						}
					}

					gameObject.transform.localPosition += Vector3.up * (mShoesHeight - old);
				}

				// Each effect entry maps a prefab name under Effect/fx_p/fx_3d/ to a bone name. A
				// missing bone is logged and skipped. Effects are registered under the same slot,
				// so they are removed with the part.
				if (item.EffectInfo.Count > 0) {
					foreach (var cell in item.EffectInfo) {
						if (GetPartParentTransform (cell.Value) == null) {
							Debugger.LogError ("Can't find bone '" + cell.Value + "'!! at item : " + item.ID);
							continue;
						}
						GameObject go = PrefabManager.Load<GameObject> ("Effect/fx_p/fx_3d/" + cell.Key, GetPartParentTransform (cell.Value));
						AddPart (site.ToString (), go);
					}
				}
			} catch (System.Exception e) {
				Debugger.LogError (id);
				Debugger.LogError (e);
			}
		}
    }
    /// <summary>
    /// Always removes the slot and writes the id first, so passing 0 clears the slot. With several
    /// bindings, each named child of the prefab is moved onto its bone and the leftover root is
    /// destroyed. With one binding, the whole prefab goes onto that bone, or onto the same name
    /// with a "_b" or "_g" gender suffix if the bone is missing.
    /// </summary>
    private void ChangePart(IndependentPart site, int id)
    {
        RemovePart(site);
        int newSite = (int)RolePart.Count1 + (int)site;
        mRoleData.Avatar[newSite] = id;
        if (id == 0)
        {
            return;
        }
        Item item = ItemDataManager.Instance.GetItem(id);
        string name = site.ToString();
        GameObject data = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, this.gameObject.transform);
        if (item.BindingInfo.Count > 1)
        {
            foreach (KeyValuePair<string, string> var in item.BindingInfo)
            {
                try
                {
                    // A key with no matching child makes the following lines throw; the catch logs
                    // the error and moves on to the next binding.
                    Transform dataRoot = data.transform.FindChild(var.Key);
                    if (GetPartParentTransform(var.Value) == null)
                    {
                        Debugger.LogError("Can't find bone '" + var.Value + "'!!");
                        continue;
                    }
                    dataRoot.parent = GetPartParentTransform(var.Value);
                    dataRoot.localPosition = Vector3.zero;
                    dataRoot.localRotation = Quaternion.identity;
                    dataRoot.localScale = Vector3.one;
                    AddPart(name, dataRoot.gameObject);
                }
                catch (System.Exception e)
                {
                    Debugger.LogError(e);
                }
            }
            Destroy(data);
        }
        else if (item.BindingInfo.Count == 1)
        {
            IEnumerator i = item.BindingInfo.GetEnumerator();
            i.MoveNext();
            string key = ((KeyValuePair<string, string>)(i.Current)).Value;
            Transform bp = GetPartParentTransform(key);
            if (null == bp)
            {
                bp = GetPartParentTransform(key + (mRoleData.Gender == Gender.Boy ? "_b" : "_g"));
                if (null == bp)
                {
                    // If neither bone exists, the prefab is still attached below with a null
                    // parent, which places it at the scene root.
                    Debugger.LogError("Can't find bone '" + key + "'!!");
                }
            }

            data.transform.parent = bp;
            data.transform.localPosition = Vector3.zero;
            data.transform.localRotation = Quaternion.identity;
            data.transform.localScale = Vector3.one;
            AddPart(name, data);
        }

        // A halo effect sits under the role root, lowered by the heel lift, and is registered
        // under the same slot.
        if (!string.IsNullOrEmpty(item.Halo))
        {
            GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/" + item.Halo, this.transform);
            go.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
            AddPart(name, go);
        }
    }
    /// <summary>
    /// Rebuilds the Ring slot from the role's state. A swimming role gets a fixed effect at height
    /// 0.546. An unseated role gets a red or blue team ring, using a different effect when team
    /// mode is 2 in the current room or in a replay. In single-team mode the role's own ring item
    /// is reinstalled. Any other seated position leaves the ring removed.
    /// </summary>
    public void UpdateHola()
    {
        RemovePart(IndependentPart.Ring);
        if ((player != null) && (player.pos == SOCIAL_ROOM_POS.POS_SWIM))
        {
            GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_lanyi", this.transform);
            go.transform.localPosition = new Vector3(0, 0.546f, 0);
            AddPart(IndependentPart.Ring.ToString(),go);
        }
        else {
            if (((player == null) || (player.pos == SOCIAL_ROOM_POS.POS_NONE)))
            {
                if (mRoleData.mTeamIdx == TEAMIDX.TEAM_RED)
                {
                    if ((Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.teammode == 2)
                        || (Singleton<GameRecordManager>.Instance.IsReplay
                        && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode == 2))
                    {
                        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qlguanghuan_hong", this.transform);
                        go.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                        AddPart(IndependentPart.Ring.ToString(), go);
                    }
                    else
                    {
                        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_guanghuan_hong", this.transform);
                        go.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                        AddPart(IndependentPart.Ring.ToString(), go);
                    }
                }
                else if (mRoleData.mTeamIdx == TEAMIDX.TEAM_BLUE)
                {
                    if ((Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.teammode == 2)
                        || (Singleton<GameRecordManager>.Instance.IsReplay
                        && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode == 2))
                    {
                        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qlguanghuan_lan", this.transform);
                        go.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                        AddPart(IndependentPart.Ring.ToString(), go);

                    }
                    else
                    {
                        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_guanghuan_lan", this.transform);
                        go.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                        AddPart(IndependentPart.Ring.ToString(), go);
                    }
                }
                else if (mRoleData.mTeamIdx == TEAMIDX.TEAM_SINGLE)
                {
                    ChangePart(IndependentPart.Ring, mRoleData.GetAvatar(IndependentPart.Ring));
                }
            }
        }
    }
    /// <summary>
    /// The name "parent" maps to the role root, which lets item data attach objects outside the
    /// skeleton.
    /// </summary>
    public Transform GetPartParentTransform(string name)//骨骼
    {
        if (name.Equals("parent"))
        {
            return this.transform;
        }
        else
        {
            return mBodyBones[name];
        }
    }
    /// <summary>
    /// Also sets the slot's id in the role data to 0. The IndependentPart and string overloads
    /// leave the avatar array untouched.
    /// </summary>
    public void RemovePart(RolePart part)
    {
        mRoleData.Avatar[(int)part] = 0;
        RemovePart(part.ToString());
    }
    public void RemovePart(IndependentPart site)
    {
        string name = site.ToString();
        RemovePart(name);
    }
    /// <summary>
    /// Keeps only the first object registered for the slot and destroys the rest, starting from the
    /// end. With three objects, indices 2 and then 1 are destroyed.
    /// </summary>
    public void RemoveToMuchPart(IndependentPart site)
    {
        string name = site.ToString();
        if (_Parts.ContainsKey(name))
        {
            while (_Parts[name].Count > 1)
            {
                Destroy(_Parts[name][_Parts[name].Count - 1]);
                _Parts[name].RemoveAt(_Parts[name].Count - 1);
            }
        }
    }
    /// <summary>
    /// Unity's Destroy takes effect at the end of the frame. The key is dropped afterwards, so the
    /// next AddPart starts a new list.
    /// </summary>
    private void RemovePart(string name)
    {
        if (_Parts.ContainsKey(name))
        {
            foreach (GameObject go in _Parts[name])
            {

                Destroy(go);
            }
            _Parts.Remove(name);
        }
    }
    private void AddPart(string name, GameObject go)
    {
        if (!_Parts.ContainsKey(name))
        {
            List<GameObject> goList = new List<GameObject>();
            _Parts.Add(name, goList);
        }
        _Parts[name].Add(go);
    }
    private void RemoveAll()
    {
        foreach (KeyValuePair<string, List<GameObject>> var in _Parts)
        {
            if (var.Value == null)
                continue;
            foreach (GameObject go in var.Value)
            {
                Destroy(go);
            }
        }
        _Parts.Clear();
    }

    /// <summary>
    /// Runs until stopped by name. Each RoleController.DURATION interval, every open walk packet
    /// gets a tick, finalstep set to false and the current position (heel lift removed) and facing,
    /// and is sent. A fresh packet with the same ids then replaces it, so later SetAngle samples go
    /// into the next batch.
    /// </summary>
    private IEnumerator ReportPositionOnTime()
    {
		while (true)
        {

			yield return CoroutineTimeManager.Instance[RoleController.DURATION];

            if (this.mywalkmsg != null)
            {
                this.mywalkmsg.tick = Singleton<GameNetHandler>.Instance.ServerSynchroTime();
                this.mywalkmsg.finalstep = false;
                this.mywalkmsg.posx = gameObject.transform.position.x;
                this.mywalkmsg.posy = gameObject.transform.position.y - mShoesHeight;
                this.mywalkmsg.posz = gameObject.transform.position.z;
                this.mywalkmsg.dirx = gameObject.transform.forward.x;
                this.mywalkmsg.diry = gameObject.transform.forward.y;
                this.mywalkmsg.dirz = gameObject.transform.forward.z;

                PositionInfo info = new PositionInfo();
                info.x = gameObject.transform.position.x;
                info.y = gameObject.transform.position.y - mShoesHeight;
                info.z = gameObject.transform.position.z;
                this.mywalkmsg.pos.Add(info);
                PositionInfo dirinfo = new PositionInfo();
                dirinfo.x = gameObject.transform.forward.x;
                dirinfo.y = gameObject.transform.forward.y;
                dirinfo.z = gameObject.transform.forward.z;
                this.mywalkmsg.dir.Add(dirinfo);

                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomWalkReq>(this.mywalkmsg);

                this.mywalkmsg = new CS_PacketRoomWalkReq();
                this.mywalkmsg.id1 = PacketID.ROOM_PROTOCOL;
                this.mywalkmsg.id2 = PacketID2.ROOM_WALK;
            }

            if (this.myWalkMsginCoupleHouse != null)
            {
                this.myWalkMsginCoupleHouse.tick = Singleton<GameNetHandler>.Instance.ServerSynchroTime();
                this.myWalkMsginCoupleHouse.finalstep = false;
                this.myWalkMsginCoupleHouse.posx = gameObject.transform.position.x;
                this.myWalkMsginCoupleHouse.posy = gameObject.transform.position.y - mShoesHeight;
                this.myWalkMsginCoupleHouse.posz = gameObject.transform.position.z;
                this.myWalkMsginCoupleHouse.dirx = gameObject.transform.forward.x;
                this.myWalkMsginCoupleHouse.diry = gameObject.transform.forward.y;
                this.myWalkMsginCoupleHouse.dirz = gameObject.transform.forward.z;

                PositionInfo info = new PositionInfo();
                info.x = gameObject.transform.position.x;
                info.y = gameObject.transform.position.y - mShoesHeight;
                info.z = gameObject.transform.position.z;
                this.myWalkMsginCoupleHouse.pos.Add(info);
                PositionInfo dirinfo = new PositionInfo();
                dirinfo.x = gameObject.transform.forward.x;
                dirinfo.y = gameObject.transform.forward.y;
                dirinfo.z = gameObject.transform.forward.z;
                this.myWalkMsginCoupleHouse.dir.Add(dirinfo);

                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBabyWalkReq>(this.myWalkMsginCoupleHouse);
                this.myWalkMsginCoupleHouse = new CS_PacketBabyWalkReq();
                this.myWalkMsginCoupleHouse.id1 = PacketID.SOCIAL_PROTOCOL;
                this.myWalkMsginCoupleHouse.id2 = PacketID2.SOCIAL_COUPLE_ROOM_WALK;
            }

            mCurrentCount = mCurrentCount % REPORT_COUNT;
        }
    }

    /// <summary>
    /// Rebuilds the avatar completely: it clears parts, stores the data, refreshes the board,
    /// applies gender, gravity and all parts, then the pet. With showBaozuo, the baozuo is shown
    /// and the mount dropped. Otherwise the mount is added only outside a game, when the role is
    /// unseated and not driving.
    /// </summary>
    public void SetData(RoleData data, bool ignoreGravity,bool showBaozuo=false)
    {
        RemoveAll();
        mRoleData = data;

        if (mShowName && null != mNameBoard)
        {
            mNameBoard.UpdateData();
        }

        SetGender(mRoleData.Gender);
        IgnoreGravity(ignoreGravity);
        UpdateParts();

        ChangePet(mRoleData.PetID);

		if (showBaozuo) {
			ChangeBaozuo(mRoleData.BaozuoID);
			ChangeMount(0, false);
		}
		// When a baozuo is shown, mount handling is skipped entirely.
		if (showBaozuo && mRoleData.BaozuoID != 0) {
			
		
		} else if (!Room.IsGaming()) {
			if (player == null || player.pos == SOCIAL_ROOM_POS.POS_NONE) {
				if (mRoleData.mDriver == 0) {
					ChangeMount (mRoleData.MountID);
				
				}
			}
		}
		// The baby and the second pet are left out only during a game in a ladder room.
		if (!Room.IsGaming() || (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)) {
			ChangeBaby (mRoleData.BabyInfo);
			ChangePet2 (mRoleData.PetInfo);
		}
		

		UpdateHola();

		// Resets any color override, so UpdateColor applies the new data's color.
		mSpecifyColor = -1;
        UpdateColor();

    }
    //仅仅更新部分数据
    public void UpdateData(RoleData data)
    {
        RoleData preRoleData = mRoleData;
        mRoleData = data;
        //更新非部分字段
        int it = 0;
        for (it = 0; it < mRoleData.Avatar.Length; it++)
        {
            if (preRoleData.Avatar[it] != mRoleData.Avatar[it])
            {
                //不是裸体
                if (it < (int)RolePart.Count1)
                {
                    //如果穿上整装的话
                    if ((it == (int)RolePart.Coat || it == (int)RolePart.Pant) && mRoleData.Avatar[(int)RolePart.One] != 0)
                    {
                        continue;
                    }
                    //如果试图脱整装
                    else if (it == (int)RolePart.One)
                    {
                        // Putting on a one-piece empties coat and pants in the new data. Taking it
                        // off marks the previous coat and pants as empty and fills empty new ones
                        // from the defaults.
                        if (mRoleData.Avatar[it] != 0)
                        {
                            mRoleData.Avatar[(int)RolePart.Coat] = 0;
                            mRoleData.Avatar[(int)RolePart.Pant] = 0;
                        }
                        else
                        {
                            preRoleData.Avatar[(int)RolePart.Coat] = 0;
                            preRoleData.Avatar[(int)RolePart.Pant] = 0;
                            if (mRoleData.Avatar[(int)RolePart.Coat] == 0)
                            {
                                mRoleData.Avatar[(int)RolePart.Coat] = mRoleData.DefaultAvatar[(int)RolePart.Coat];
                            }

                            if (mRoleData.Avatar[(int)RolePart.Pant] == 0)
                            {
                                mRoleData.Avatar[(int)RolePart.Pant] = mRoleData.DefaultAvatar[(int)RolePart.Pant];
                            }
                        }
                    }
                    else if (mRoleData.Avatar[it] == 0)
                    {
                        continue;
                    }
                }
                ChangePart(it, mRoleData.Avatar[it]);
            }
        }
        //宠物更新
        if (preRoleData.PetID != mRoleData.PetID)
        {
            ChangePet(mRoleData.PetID);
        }
        // A role that starts driving while it had a mount dismounts. A changed mount id, or
        // leaving the driver seat, remounts with the ride effect, but only outside a game and
        // while unseated.
        if (preRoleData.MountID != 0 && mRoleData.mDriver != 0) {
			ChangeMount (0);
		} else if (preRoleData.MountID != mRoleData.MountID || 
			(preRoleData.mDriver != 0 && mRoleData.mDriver == 0)) {
			if (!Room.IsGaming ()) {
				if (player == null || player.pos == SOCIAL_ROOM_POS.POS_NONE) {
					ChangeMount (mRoleData.MountID,true);
				}
			}
		}
        // When the passenger count changes, the rider and mount animations are replayed, switching
        // to the passenger variants when any passengers remain.
        int oldPassengersCount = preRoleData.mPassengers != null ? preRoleData.mPassengers.Count : 0;
        int newPassengersCount = mRoleData.mPassengers != null ? mRoleData.mPassengers.Count : 0;
        if (oldPassengersCount != newPassengersCount)
        {
            MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(MountID);
            if (isMoving || mController.mMoving)
            {
                if (Data.mPassengers != null && Data.mPassengers.Count > 0)
                {
                    PlayAnimation(anims.AnimWalkRole1);
                }
                else {
                    PlayAnimation(anims.AnimationWalk);
                }
                mMount.PlayAnimation(anims.MountAnimationWalk);

            }
            else
            {
                if (Data.mPassengers != null && Data.mPassengers.Count > 0)
                {
                    PlayAnimation(anims.AnimIdleRole1);
                }
                else
                {
                    PlayAnimation(anims.AnimationIdle);
                }
                mMount.PlayAnimation(anims.MountAnimationIdle);
            }
        }

		// The baby is always recreated from the new data.
		ChangeBaby (mRoleData.BabyInfo);
		int preFeed = 0;
		int newFeed = 0;

		if(preRoleData.PetInfo != null && mRoleData.PetInfo != null){
			preFeed = preRoleData.PetInfo.feed;
			newFeed = mRoleData.PetInfo.feed;
		}

		int preItemcode = preRoleData.PetInfo!=null?preRoleData.PetInfo.itemcode:0;
		int newItemcode = mRoleData.PetInfo!=null?mRoleData.PetInfo.itemcode:0;
		//只有等级发生变化的时候才会更新表情
		if(preItemcode != newItemcode || (preFeed < 40 && newFeed >= 40)||(preFeed>=40 && newFeed <40))
		{
			ChangePet2 (newItemcode);
		}
        UpdateHola();
        mSpecifyColor = -1;
        UpdateColor();
        if (null != mNameBoard) 
        {
            mNameBoard.UpdateData();
        }
    }
    //改变宠物
    public void ChangePet(int petID)
    {
        // If the requested pet is already shown, it is kept. An id of 0 only removes the current
        // pet.
        if (mPet != null)
        {
			if (mPet.m_ID == petID) {
				return;
			}
            Destroy(mPet.gameObject);
            mPet = null;
        }
		if (petID != 0) {
			mPet = Pet.CreatePet(this, petID);
		}
    }
    /// <summary>
    /// Always destroys and recreates the second pet. This overload also passes the PetInfo to the
    /// new pet.
    /// </summary>
    public void ChangePet2(PetInfo petInfo){
		if (mPet2 != null)
		{
			Destroy(mPet2.gameObject);
			mPet2 = null;
		}
		if ( null != petInfo && petInfo.itemcode != 0) {
			mPet2 = Pet2.CreatePet(this,petInfo.itemcode,petInfo);
		}
	}

	public void ChangePet2(int itemCode){
		if (mPet2 != null)
		{
			Destroy(mPet2.gameObject);
			mPet2 = null;
		}
		if (itemCode != 0){
			mPet2 = Pet2.CreatePet(this,itemCode);
		}
	}

	/// <summary>
	/// A baby is created only outside a couple house. It is parented to this role's parent, shows
	/// its name and follows this role. Returns whether a baby was created.
	/// </summary>
	public bool ChangeBaby(BabyInfo babyinfo)
	{
		if (mBaby != null)
		{
			Destroy(mBaby.gameObject);
			mBaby = null;
		}
		if ( null != babyinfo && CoupleHouse.CurrentHouse == null) {
			mBaby = Baby.CreateBaby(new BabyData(babyinfo),base.transform.parent,false);
            mBaby.ShowName(true);
			mBaby.Follow (this);
            return true;
		}
        return false;
	}

	/// <summary>
	/// Replaces the mount. The ride effect plays only when showeffect is set and the new mount id
	/// differs from the previous one. A mount gets walk or idle animations, using the passenger
	/// variants when there are passengers. With no mount and no driver, the role plays flying or
	/// walking states. With no mount while driving, no animation is chosen.
	/// </summary>
	public void ChangeMount(int itemCode,bool showeffect = false){

		int preMountId = 0;
		if (mMount != null)
		{
			preMountId = mMount.m_ID;
			Destroy(mMount.gameObject);
			mMount = null;
		}
		if ( itemCode != 0) {
			mMount = Mount.CreateMount(this,itemCode);
			if (showeffect && preMountId != mMount.m_ID) {
				StopCoroutine ("ShowMountEffect");
				StartCoroutine ("ShowMountEffect");
			}
			// MountID reads the mount just created, so the config belongs to the new mount.
			MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(MountID);
			if (isMoving || mController.mMoving)
			{
				if (Data.mPassengers != null && Data.mPassengers.Count > 0)
				{
					PlayAnimation(anims.AnimWalkRole1);
				}
				else {
					PlayAnimation(anims.AnimationWalk);
				}
				mMount.PlayAnimation(anims.MountAnimationWalk);

			}
			else
			{
				if (Data.mPassengers != null && Data.mPassengers.Count > 0)
				{
					PlayAnimation(anims.AnimIdleRole1);
				}
				else
				{
					PlayAnimation(anims.AnimationIdle);
				}
				mMount.PlayAnimation(anims.MountAnimationIdle);
			}
		}
		else if (Data.mDriver == 0)
		{
            if (Data.CanFly())
            {
                if (isMoving || mController.mMoving)
                {
                    PlayAnimation("flying");
                }
                else
                {
                    PlayAnimation("fly");
                }
            }
            else
            {
                if (isMoving || mController.mMoving)
                {
                    PlayAnimation("walk");
                }
                else
                {
                    PlayAnimation("daiji001");
                }
            }
		}
        
	}


    /// <summary>
    /// Shows or removes the baozuo. Showing it scales the role to 0.75. Removing it sets scale 1
    /// whatever the gender, which replaces the 0.95 set for Girl in SetGender.
    /// </summary>
    public void ChangeBaozuo(int itemCode)
    {
        if (mBaozuo != null)
        {
            Destroy(mBaozuo.gameObject);
            mBaozuo = null;
        }
        if (itemCode != 0)
        {
            mBaozuo = Mount.CreateBaozuo(this, itemCode);
            MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(BaozuoID);
            PlayAnimation(anims.AnimationIdle, false);
            this.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);

        }
        else
        {
            if (Data.CanFly())
            {

                this.PlayAnimation("fly", false);
            }
            else
            {

                this.PlayAnimation("daiji001", false);
            }
            this.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    /// <summary>
    /// 显示坐骑
    /// </summary>
    public void ShowMount()
    {
        // Mount and baozuo are shown one at a time: each of these two methods clears the other
        // first.
        ChangeBaozuo(0);
        ChangeMount(Data.MountID);
    }

    /// <summary>
    /// 显示抱佐
    /// </summary>
    public void ShowBaozuo()
    {
        ChangeMount(0);
        ChangeBaozuo(Data.BaozuoID);
    }

    public void SetVisible(bool show)
    {
        // Companions are toggled explicitly along with the role.
        gameObject.SetActive(show);
        if (mPet)
        {
            mPet.gameObject.SetActive(show);
        }

        if (mPet2)
        {
            mPet2.gameObject.SetActive(show);
        }
        if (mBaby)
        {
            mBaby.gameObject.SetActive(show);
        }
    }

    //显示名字板
    public void ShowName(Boolean show,bool isExtra = false)
    {
        // This condition assigns show to mShowName and then tests it. The board type depends on
        // isExtra only when the board is first created; later calls reuse the existing board.
        if (mShowName = show)
        {
            if (null == mNameBoard)
            {
                if (!isExtra)
                {
                    mNameBoard = NameBoardController.CreateNameBoard(this);
                }
                else
                {
                    mNameBoard = NameBoradController2.CreateNameBoard(this);
                }
                mNameBoard.setShow(true, isExtra);        //创建
            }
            else
            {
                mNameBoard.UpdateData();
                mNameBoard.setShow(true, isExtra);
            }
        }
        else if (null != mNameBoard)
        {
            mNameBoard.setShow(false, false);
        }

    }

    //更新部件
    public void UpdateParts()
    {
        // Applies every non-zero slot through the int dispatcher, so RolePart and IndependentPart
        // slots both load.
        for (int i = 0; i < mRoleData.Avatar.Length; i++)
        {
            int item = mRoleData.Avatar[i];
            if (item != 0)
            {
                ChangePart(i, item);
            }
        }
    }

    public void PlayAnimation(string animation, bool crossFade = true, float starttime = 0f, float speed = 1f)
    {
        // Clearing the sequence ends any random-time loop, so an explicit animation is not
        // overridden at the loop's next step.
        mAnimRandTimeCell = null;
        mController.PlayAnimation(animation, crossFade, starttime, speed);
    }

    /// <summary>
    /// For the local user, any walk is ended first, which sends the final packet. The pose is saved
    /// only if none is saved yet, so repeated calls keep the first pose. The role is frozen, the
    /// animation played, and UnFrozen is scheduled after time seconds, replacing any earlier
    /// schedule.
    /// </summary>
    public void PlayBaby(string animation,float time)
    {
        if (Data.ID == RoleManager.Instance.UID && isMoving )
        {
            EndMoving();
        }

        if (m_Position == Vector3.zero)
        {
            m_Position = this.transform.localPosition;
            m_Rotation = this.transform.localEulerAngles;
        }

        Frozen();

        PlayAnimation(animation, false);


        CancelInvoke("UnFrozen");
        Invoke("UnFrozen", time);
    }
    
    public void PlayAnimationRandTimeLoop(params AnimRandTimeCell[] param)
    {
        mAnimRandTimeCell = param;

        StopCoroutine("PlayAnimationRandTimeLoopPipe");

        StartCoroutine("PlayAnimationRandTimeLoopPipe");
    }

    /// <summary>
    /// Waits one frame, then cycles the cells: each plays its animation and waits its time. Cells
    /// {a:2,b:1} play a for 2 s, b for 1 s, then a again. It calls the controller directly, so it
    /// does not clear its own sequence; it stops once PlayAnimation sets the sequence to null or
    /// the array is empty.
    /// </summary>
    private IEnumerator PlayAnimationRandTimeLoopPipe()
    {
			yield return 0;
			for (int i = 0; null != this.mAnimRandTimeCell && this.mAnimRandTimeCell.Length > 0; i++)
			{
				i = i % mAnimRandTimeCell.Length;
				AnimRandTimeCell randTime = this.mAnimRandTimeCell[i];
				mController.PlayAnimation(randTime.animname);
				yield return new WaitForSeconds(randTime.time);
			}
    }

    public bool IsPlayingAnim(string anim)
    {
		return mController.IsPlayingAnim(anim);
    }

    public void OpenMouth()
    {
        // Needs the Face part to have been installed, which sets mFace.
        mFace.materials[0].mainTexture = mMouthOpen;
    }
    //关闭嘴巴
    public void CloseMouth()
    {
        mFace.materials[0].mainTexture = mMouthClosed;
    }

    //刷新部件
    public void Refresh()
    {
        //先檫掉原来的
        SetGender(mRoleData.Gender);
        RoleData newRoleData = RoleManager.Instance.GetRoleData(mRoleData.ID);
        ChangePart(RolePart.Face, newRoleData.GetAvatar(RolePart.Face));
        ChangePart(IndependentPart.HandTake, newRoleData.GetAvatar(IndependentPart.HandTake));
    }
    private void AppReset(object[] args)
    {
        // Reset destroys the role, and OnDestroy then unregisters this handler.
        Destroy(this.gameObject);
    }

    public void showLevelUpEff()
    {
        GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_liveup01", this.gameObject.transform);
    }

    public RoleData Data
    {
        get
        {
            return mRoleData;
        }
    }
    public RoleController Controller
    {
        get
        {
            return mController;
        }
    }
    public DanceAnimator DanceAnimator
    {
        get
        {
            return mDanceAnimatior;
        }
    }
    public int PetID
    {
        get
        {
            // Reflects the pet actually spawned, not the role data; 0 when there is none.
            return mPet == null ? 0 : mPet.m_ID;
        }
    }
    public int PetID2
    {
        get
        {
            return mPet2 == null ? 0 : mPet2.m_ID;
        }
    }
    public int MountID
    {
        get
        {
            // 0 when no mount is spawned. Mount animation lookups use this id.
            return mMount == null ? 0 : mMount.m_ID;
        }
    }

    public int BaozuoID
    {
        get
        {
            return mBaozuo == null ? 0 : mBaozuo.m_ID;
        }
    }
    public Mount Mount
    {
        get
        {
            return mMount;
        }
    }

    public Mount Baozuo
    {
        get
        {
            return mBaozuo;
        }
    }


    public GameObject Body
    {
        get
        {
            return mBody;
        }
    }
    //角色类型
    public bool Boy
    {
        get
        {
            return Gender.Boy == mGender;
        }
    }

    public bool Girl
    {
        get
        {
            return Gender.Girl == mGender;
        }
    }


    public Vector2 Location
    {
        get
        {
            // Reads RoleManager.Instance.Self's position, not this transform's, and returns its x
            // and z.
            Vector3 location = RoleManager.Instance.Self.transform.position;
            return new Vector2(location.x, RoleManager.Instance.Self.transform.position.z);
        }
    }
    public float radius
    {
        get
        {
            return 0.1f;
        }
    }
    /// <summary>
    /// 定帽
    /// </summary>
    public bool frozen
    {
        get
        {
            return mFrozen;
        }
    }
    /// <summary>
    /// Does nothing while frozen, driving or already seated, and clears any photo pose first.
    /// Distance to the target is measured horizontally, with y flattened. Within d, the role stops
    /// walking. In a room it handles the scene objects that have their own actions, and otherwise
    /// asks to enter the seat. In a couple house it sends the enter request and still continues to
    /// the walk code below. Beyond d, the controller walks the role toward the object.
    /// </summary>
    public void MoveAndTryToUseObj(GameObject go, SOCIAL_ROOM_POS pos, int point, Vector3 targetpos,float d)
    {
        if (mFrozen || Data.mDriver != 0)
        {
            return;
        }
        // An avatar that is already placed on an object cannot use another one.
        if (player != null && player.pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            return;
        }

		if (player != null) {
			if (player.action != 0) {
                player.action = 0;
				TakeAction(player.action);
				Room.SendRoomTakePos (player.action);
			}
		}

        Vector3 stoppos = targetpos;
        stoppos.y = transform.position.y;
        float distance = Vector3.Distance(transform.position, stoppos);
        if (distance < d)
        {
            if (isMoving)
            {
                EndMoving();
            }

            if (Room.CurrentRoom != null)
            {
                // Scene objects are found by child name under the current scene controller and
                // compared by reference with go.
                if (go == SceneManager.Instance.CurrentController.transform.FindChild("penquan").gameObject)//喷泉
                {
                    CarnivalWindow wnd = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
                    if (wnd != null)
                    {
                        wnd.UnSelectObj();
                        UIManager.OpenWindow("WishPoolWindow");
                    }
                }
                else if (go == SceneManager.Instance.CurrentController.transform.FindChild("holiday reward").gameObject) //领奖
                {
                    CarnivalWindow wnd = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
                    if (wnd != null)
                    {
                        wnd.UnSelectObj();

                        CS_PacketHolidayRewardGetReq req = new CS_PacketHolidayRewardGetReq();
                        req.id1 = PacketID.ITEM_PROTOCOL;
                        req.id2 = PacketID2.ITEM_HOLIDAY_REWARD_GET;
                        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketHolidayRewardGetReq>(req);
                    }
                }
                else
                {
                    CarnivalWindow _wnd = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
                    if (_wnd != null)
                    {

                        for (int i = 0; i < _wnd.yanhuo.Length; ++i)
                        {
                            if (go == _wnd.yanhuo[i])
                            {
                                transform.LookAt(stoppos);
                                _wnd.UnSelectObj();
                                _wnd.RequestFireYanHuo(i);
                                return;
                            }
                        }

                        for (int i = 0; i < _wnd.tumblerGoLst.Count; ++i)
                        {
                            if (go == _wnd.tumblerGoLst[i])
                            {
                                _wnd.RequestGetTumblers();
                                return;
                            }
                        }
                    }
                    // The swim request uses the "yongchi" object's position with y fixed at
                    // -0.166, instead of the clicked point.
                    if (pos == SOCIAL_ROOM_POS.POS_SWIM) {
                        stoppos = SceneManager.Instance.CurrentController.transform.FindChild("yongchi").position;
                        stoppos.y = -0.166f;
                    }

                    Room.SendRoomEnterPos(pos, point, stoppos, transform.forward);
                }
                return;
            }
            if (CoupleHouse.CurrentHouse != null)
            {
                CoupleHouse.SendCoupleHouseEnterPos(pos, point, stoppos, transform.forward);
            }
        }
        

        isMoving = true;
        // The controller receives the object, seat and stop distance; the value 0.55 matches the
        // one BeginMoving passes.
        mController.MoveToObject(0.55f,go,pos,point,stoppos,d);
        transform.LookAt(stoppos);
        if (RoleManager.Instance.UID == mRoleData.ID)
        {
            StartCoroutine("ReportPositionOnTime");
            // The local user always reports through a room walk packet here, seeded with the
            // starting position and facing.
            mywalkmsg = new CS_PacketRoomWalkReq();
            mywalkmsg.id1 = PacketID.ROOM_PROTOCOL;
            mywalkmsg.id2 = PacketID2.ROOM_WALK;

            PositionInfo info = new PositionInfo();
            info.x = gameObject.transform.position.x;
            info.y = gameObject.transform.position.y - mShoesHeight;
            info.z = gameObject.transform.position.z;
            mywalkmsg.pos.Add(info);
            PositionInfo dirinfo = new PositionInfo();
            dirinfo.x = gameObject.transform.forward.x;
            dirinfo.y = gameObject.transform.forward.y;
            dirinfo.z = gameObject.transform.forward.z;
            mywalkmsg.dir.Add(dirinfo);
        }
    }
    /// <summary>
    /// Within d horizontally, only objects in the tumbler list trigger a request; anything else
    /// does nothing.
    /// </summary>
    public void TryToUseObj(GameObject targetGo,float d)
    {
        Vector3 stoppos = targetGo.transform.position;
        stoppos.y = transform.position.y;
        CarnivalWindow wnd = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
        float distance = Vector3.Distance(transform.position, stoppos);
        if (distance<= d)
        {
            if (wnd != null)
            {
                foreach (GameObject go in wnd.tumblerGoLst)
                {
                    if (go == targetGo)
                    {
                        wnd.RequestGetTumblers();
                        break;
                    }
                }
            }
        }
    }
    //完成动作
    public void UseObject(SOCIAL_ROOM_POS pos, int point, Vector3 p, Vector3 d)
    {
        // Turns a seat type and zero-based point into a scene object path (point+1 in names) and
        // seats the role there. Swings take point/2+1, so points 2 and 3 both map to "qiuqian2".
        // The ring is rebuilt afterwards, which removes it for any seated position except
        // swimming.
        switch (pos)
        {
            case SOCIAL_ROOM_POS.POS_CHAIR:
                {
					GameObject chairGO = SceneManager.Instance.CurrentController.transform.FindChild (string.Format ("yizi/yizi{0}", point + 1)).gameObject;
                    UseChair(chairGO);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_DECK:
                {
					GameObject tangyiGO = SceneManager.Instance.CurrentController.transform.FindChild (string.Format ("tangyi/tangyi{0}", point + 1)).gameObject;
                    UseTangyi(tangyiGO);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_HORSE:
                {
					GameObject horseGO = SceneManager.Instance.CurrentController.transform.FindChild (string.Format ("muma1/xuanzhuan/muma{0}", point + 1)).gameObject;
                    UseHorse(horseGO);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_SWING:
                {
					GameObject swingGO = SceneManager.Instance.CurrentController.transform.FindChild (string.Format ("qiuqian/qiuqian{0}/Bip01/Bone01/pp", point / 2 + 1)).gameObject;
                    UseSwing(swingGO);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_DOLL:
                {
					GameObject dollGO = SceneManager.Instance.CurrentController.transform.FindChild ("qie").gameObject;
					UseDoll (dollGO, point);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_SWIM:
                {
                    UseSwimmingPool(p, d);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_CLAWTOY:
                {
                    UseWawaji();
                    break;
                }
            case SOCIAL_ROOM_POS.POS_HOUSE_CHAIR:
                {
					GameObject houseBedGO = SceneManager.Instance.CurrentController.transform.FindChild (string.Format ("yizi/yizi{0}", point + 1)).gameObject;
					UseHouseChair (houseBedGO, point);
                    break;
                }
            case SOCIAL_ROOM_POS.POS_HOUSE_BED:
                {
					GameObject houseChairGO = SceneManager.Instance.CurrentController.transform.FindChild ("bed/bed1").gameObject;
					UseHouseBed (houseChairGO);
                    break;
                }
        }
        UpdateHola();
    }

    /// <summary>
    /// Each seat method hides the wing and companions, stops movement, parents the role to the seat
    /// with a fixed local pose and plays that seat's first pose. StandUp reverses this.
    /// </summary>
    public void UseChair(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(0, 0, 0.03f);
        this.transform.localEulerAngles = new Vector3(90, 0, 0);

        this.PlayAnimation(RoleMotion.SIT1, false);
    }
    public void UseTangyi(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(0, 0f, 0.1f);
        this.transform.localEulerAngles = new Vector3(90, 0, 0);
        this.PlayAnimation(RoleMotion.TANGYI1, false);
    }
    public void UseHorse(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(0, 0f, -0.68f);
        this.transform.localEulerAngles = new Vector3(0, 90, 90);
        this.PlayAnimation(RoleMotion.MUMA1, false);
    }
    /// <summary>
    /// No animation is chosen for the swing; the role keeps its current one.
    /// </summary>
    public void UseSwing(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(-0.4f, 0f, 0f);
        this.transform.localEulerAngles = new Vector3(-90, -90, 0);
    }

    public void UseDoll(GameObject go, int point)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localEulerAngles = new Vector3(90, 0, 0);
        // Point 0 and every other point use two different poses and offsets.
        if (point == 0)  //左
        {
            this.transform.localPosition = new Vector3(0.23f, -0.94f, 0.06f);
            this.PlayAnimation(RoleMotion.WAWAL, false);
        }
        else            //右
        {
            this.transform.localPosition = new Vector3(-1.01f, 0.19f, 0f);
            this.PlayAnimation(RoleMotion.WAWAR, false);
        }
    }
    public void UseSwimmingPool(Vector3 p,Vector3 d)
    {
        // Any x of 10000 or more returns without changing anything.
        if (p.x >= 10000f)
        {
            return;
        }


        this.HideWing();
        this.HidePet();
        // Swimming also swaps the shoes; ShowShoes puts the role's own shoes back when standing
        // up.
        this.HideShoes();
        mController.StopMove();
        // The swimming role is placed in world space and is not parented to any object.
        this.transform.position = p;
        this.transform.LookAt(p + d);
        this.PlayAnimation(RoleMotion.SWIM1, false);

    }

    public void UseWawaji()
    {
        mController.StopMove();


        // Roles other than the local user only stop moving.
        if (Data.ID != RoleManager.Instance.UID)
        {
            return;            
        }

        CarnivalWindow wnd = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
        if (wnd != null)
        {
            wnd.UnSelectObj();
            UIManager.OpenWindow("WaWaJiWindow");
        }
        else
        {
            // Without the carnival window, the local user asks to leave the position.
            Room.SendRoomEnterPos(SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
        }
    }

    public void UseHouseChair(GameObject go,int point)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        string animation = RoleMotion.HOUSESIT1;
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(-0.02f, 0f, -0.02f);
        this.transform.localEulerAngles = new Vector3(0, -90, -90);
        //躺椅
        if (point == 2)
        {
            animation = RoleMotion.HOUSESIT3;
            this.transform.localPosition = new Vector3(0f, 0f, -0.01f);
            this.transform.localEulerAngles = new Vector3(90, 0, 0);
        }
        this.PlayAnimation(animation, false);
    }
    public void UseHouseBed(GameObject go)
    {
        HideWing();
        HidePet();
        mController.StopMove();
        this.transform.parent = go.transform;
        this.transform.localPosition = new Vector3(0, 0f,0f);
        this.transform.localEulerAngles = new Vector3(90, 0, 0);
        this.PlayAnimation(RoleMotion.HOUSEBED, false);
    }

    /// <summary>
    /// Reparents the role to the role root at the given pose, restores the wing, companions, shoes
    /// and ring, then picks idle in order: mount, baozuo, flying, standby.
    /// </summary>
    public void StandUp(Vector3 pos,Vector3 dir)
    {
        mController.StopMove();
        this.transform.parent = RoleManager.Instance.RoleRoot.transform;
        this.transform.position = pos;
        this.transform.LookAt(pos + dir);
        ShowWing();
        ShowPet();
        ShowShoes();
        UpdateHola();

        if (mMount)
        {
            MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(MountID);
            PlayAnimation(anims.AnimationIdle);
            mMount.PlayAnimation(anims.MountAnimationIdle);
        }
        else if (mBaozuo)
        {
            MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(BaozuoID);
            PlayAnimation(anims.AnimationIdle);
        }
        else if (Data.isFlying())
        {
            PlayAnimation(RoleMotion.FLY, false);
        }
        else
        {
            PlayAnimation(RoleMotion.STANDBY, false);
        }
		// Stops a pending splash effect that TakeActionOnPos may have started.
		StopCoroutine ("ShowWaterEffect");
    }


    /// <summary>
    /// Needs player to be set, since its position is read first. Does nothing while seated or
    /// moving. A known photo action plays its pose. Otherwise idle is chosen as in StandUp, with
    /// the passenger variant when riding with passengers.
    /// </summary>
    public void TakeAction(int action)
    {
			if (player.pos != SOCIAL_ROOM_POS.POS_NONE) {
				return;
			}
			if (isMoving ) {
                return;
            }
			if (mController.mMoving ) {
                return;
            }

            if (action != 0 && Singleton<DataManager>.Instance._PhotoAnimations.ContainsKey(action))
            {
                PlayAnimation(Singleton<DataManager>.Instance._PhotoAnimations.GetUnit(action).AnimationIdle, false);
            }
            else
            {
                if (mMount)
                {
                    MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(MountID);
                    if (Data.mPassengers != null && Data.mPassengers.Count > 0)
                    {
                        PlayAnimation(anims.AnimIdleRole1);
                    }
                    else
                    {
                        PlayAnimation(anims.AnimationIdle);
                    }
                    mMount.PlayAnimation(anims.MountAnimationIdle);
                }
                else if (mBaozuo)
                {
                    MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(BaozuoID);
                    PlayAnimation(anims.AnimationIdle);
                }
                else if (Data.isFlying())
                {
                    PlayAnimation(RoleMotion.FLY, false);
                }
                else
                {
                    PlayAnimation(RoleMotion.STANDBY, false);
                }
            }
    }


	/// <summary>
	/// Action 1 plays the second pose for a swimming, horse, chair or deck seat; swimming also
	/// starts the splash effect. Returns false for any other action or seat, and when player is
	/// null.
	/// </summary>
	public bool TakeActionOnPos(int action)
	{
		if (player == null) {
			return false;
		}
		switch (player.pos) {
		case SOCIAL_ROOM_POS.POS_SWIM:
			if (action == 1) {
				PlayAnimation (RoleMotion.SWIM2);
				StopCoroutine("ShowWaterEffect");
				StartCoroutine("ShowWaterEffect");
				return true;
				}
			break;
		case SOCIAL_ROOM_POS.POS_HORSE:
			if (action == 1) {
				PlayAnimation (RoleMotion.MUMA2);
				return true;
			}
			break;
		case SOCIAL_ROOM_POS.POS_CHAIR:
			if (action == 1) {
				PlayAnimation (RoleMotion.SIT2);
				return true;
			}
			break;
		case SOCIAL_ROOM_POS.POS_DECK:
			if (action == 1) {
				PlayAnimation (RoleMotion.TANGYI2);
				return true;
			}
			break;
		}
		return false;
	}

    /// <summary>
    /// Both the coat and pants slots must hold items marked as swimsuits. An empty piece, including
    /// one emptied by a one-piece outfit, returns false.
    /// </summary>
    public bool CheckCanSwim()
    {
        if (mRoleData.Avatar[(int)RolePart.Coat] > 0)
        {
            Item tempitem = ItemDataManager.Instance.GetItem(mRoleData.Avatar[(int)RolePart.Coat]);
            if (tempitem.SwimSuit == 0)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        if (mRoleData.Avatar[(int)RolePart.Pant] > 0)
        {
            Item tempitem = ItemDataManager.Instance.GetItem(mRoleData.Avatar[(int)RolePart.Pant]);
            if (tempitem.SwimSuit == 0)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Hiding includes the mount. ShowPet restores everything from role data.
    /// </summary>
    public void HidePet()
    {
        ChangePet(0);
        ChangePet2(0);
		ChangeBaby (null);
		ChangeMount (0);
    }
    public void ShowPet()
    {
		ChangePet (mRoleData.PetID);
		int itemCode = mRoleData.PetInfo!=null?mRoleData.PetInfo.itemcode:0;
		ChangeBaby (mRoleData.BabyInfo);
        ChangePet2(itemCode);
		ChangeMount (mRoleData.MountID);
    }
    /// <summary>
    /// Wing objects are deactivated rather than destroyed, so ShowWing can restore them. Objects
    /// that are already destroyed are skipped.
    /// </summary>
    private void HideWing()
    {
		if (_Parts.ContainsKey (IndependentPart.Wing.ToString ())) {
			foreach (GameObject go in _Parts[IndependentPart.Wing.ToString()]) {
				if (go) {
					go.SetActive (false);
				}

			}
		}
    }
    private void ShowWing()
    {
		if (_Parts.ContainsKey (IndependentPart.Wing.ToString ())) {
			foreach (GameObject go in _Parts[IndependentPart.Wing.ToString()]) {
				if (go) {
					go.SetActive (true);
				}

			}
		}
    }
    /// <summary>
    /// Loads fixed item 998 for Boy and 999 otherwise through the GameObject overload of
    /// ChangePart, which leaves the avatar array unchanged, so ShowShoes can restore the real
    /// shoes. Only the Boy branch updates the heel lift and root height.
    /// </summary>
    private void HideShoes()
    {
        if (Data.Gender == Gender.Boy)
        {
            Item item = ItemDataManager.Instance.GetItem(998);
            GameObject part = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, this.gameObject.transform);
            if (mColor != 0)
            {
                SkinnedMeshRenderer[] meshes = part.GetComponentsInChildren<SkinnedMeshRenderer>();
                foreach (SkinnedMeshRenderer smr in meshes)
                {
                    foreach (Material material in smr.materials)
                    {
                        Texture texture = GetSkinTexture(material.mainTexture.name, mColor);
                        if (texture)
                        {
                            material.mainTexture = texture;
                        }
                    }
                }
            }
            ChangePart(RolePart.Shoes, part);

            float old = mShoesHeight;
            mShoesHeight = item.Heel ? ShoesHeight : 0;
            if (mController.UseGravity)
            {
                mController.SetShoesHeight(mShoesHeight);

                if (_Parts.ContainsKey(IndependentPart.Ring.ToString()))
                {
                    List<GameObject> ringlist = _Parts[IndependentPart.Ring.ToString()];
                    foreach (GameObject ringgo in ringlist)
                    {
                        ringgo.transform.localPosition = new Vector3(0, -mShoesHeight, 0);
                    }
                }
            }

            gameObject.transform.localPosition += Vector3.up * (mShoesHeight - old);
        }
        else
        {
            Item item = ItemDataManager.Instance.GetItem(999);
            GameObject part = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, this.gameObject.transform);
            if (mColor != 0)
            {
                SkinnedMeshRenderer[] meshes = part.GetComponentsInChildren<SkinnedMeshRenderer>();
                foreach (SkinnedMeshRenderer smr in meshes)
                {
                    foreach (Material material in smr.materials)
                    {
                        Texture texture = GetSkinTexture(material.mainTexture.name, mColor);
                        if (texture)
                        {
                            material.mainTexture = texture;
                        }
                    }
                }
            }
            ChangePart(RolePart.Shoes, part);
        }
    }
    private void ShowShoes()
    {
		// Uses the role's own shoes, or the default shoes when the slot is empty.
		if (Data.Avatar[(int)RolePart.Shoes]!=0) {
			ChangePart(RolePart.Shoes,Data.GetAvatar(RolePart.Shoes));
		}else{
			ChangePart(RolePart.Shoes,Data.DefaultAvatar[(int)RolePart.Shoes]);
		}
    }

	/// <summary>
	/// Two splashes with sound play at 0.5 s and 1.2 s and are removed 1 s later. Both are
	/// registered under "Effect", so this removal also clears any mount effect still shown under
	/// that key.
	/// </summary>
	private IEnumerator ShowWaterEffect()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_poshui", this.gameObject.transform);
		go.transform.localPosition = new Vector3 (0f,0.5f,0.1f);
		go.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
		AddPart ("Effect", go);
		mAudioSource.Play();
		yield return new WaitForSeconds (0.7f);
		GameObject go2 = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_poshui", this.gameObject.transform);
		go2.transform.localPosition = new Vector3 (0f,0.5f,0.1f);
		go2.transform.localEulerAngles = new Vector3 (0f, 90f, 0f);
		AddPart ("Effect", go2);
		mAudioSource.Play();
		yield return new WaitForSeconds (1f);
		RemovePart ("Effect");
	}

	/// <summary>
	/// Shows the ride effect for 2 seconds. It shares the "Effect" key with the splashes.
	/// </summary>
	private IEnumerator ShowMountEffect()
	{
		GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_qima", this.gameObject.transform);
		AddPart ("Effect", go);
		yield return new WaitForSeconds (2f);
		RemovePart ("Effect");
	}

    /// <summary>
    /// 在右手骨骼上挂物品
    /// </summary>
    public int AddHangings(string bonename,string filepath)
    {
        GameObject go = PrefabManager.Load<GameObject>(filepath, this.mBodyBones.GetBone("Shouchi_R"));
        mhangings.Add(go.GetHashCode(), go);
        return go.GetHashCode();
    }

    public void DelHangings(int hash)
    {
        // Unknown handles are ignored, and objects that are already destroyed are only dropped
        // from the map.
        if (mhangings.ContainsKey(hash))
        {
            if (mhangings[hash])
            {
                Destroy(mhangings[hash]);
            }
            mhangings.Remove(hash);
        }
    }

    public void DelAllHangings()
    {
        foreach (GameObject go in mhangings.Values)
        {
            if (go)
            {
                Destroy(go);
            }
        }
        mhangings.Clear();
    }

    public void ShowCombo(int num, int type = 0)
    {
        // These name board calls need a board created by ShowName.
        mNameBoard.OnCombo(num, type);
    }

    public void ShowExpression(int num)
    {
        mNameBoard.OnExpression(num);
    }

    public void ChangeTeam(TEAMIDX team)
    {
        mNameBoard.ChangeTeam(team);
    }

    public void AddExp(int exp, int coupleexp,int babyactivity)
    {
        mNameBoard.AddExp(exp, coupleexp);
		// The baby gets activity only when one exists and the amount is positive.
		if (mBaby && babyactivity > 0) {
			mBaby.AddActivity (babyactivity);
		}
    }

	public void Hide(bool hide)
	{
		if (hide) {
			// Hiding moves the whole hierarchy to layer 31 and hides the board. Unhiding puts it
			// on layer 0.
			Helper.SetLayer (gameObject, 31);
			mNameBoard.gameObject.SetActive (false);
		} else {
			Helper.SetLayer (gameObject, 0);
			mNameBoard.gameObject.SetActive (true);
		}
	}

	/// <summary>
	///  拖曳
	/// </summary>
	public void TakePassenger(bool beginanim = false)
	{
		// Only in a room outside a game. Each passenger is snapped to this role's local position
		// and rotation. With beginanim, only the first passenger gets the riding animation, walk
		// or idle according to movement.
		if (Room.CurrentRoom == null || Room.IsGaming ()) {
			return;
		}
		if (MountID != 0 && Data.mPassengers != null) {
			MountAnimations anims = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(MountID, true);

			for (int i = 0; i < Data.mPassengers.Count; i++) {
				Role role = Room.CurrentRoom.GetRole (Data.mPassengers [i]);
				role.transform.localPosition = this.transform.localPosition;
				role.transform.localRotation = this.transform.localRotation;
				if (beginanim) {
					if (isMoving || mController.mMoving) {
						if (i == 0) {
							role.PlayAnimation (anims.AnimWalkRole2);
						}
					} else {
						if (i == 0) {
							role.PlayAnimation (anims.AnimIdleRole2);
						}
					}
				}
			}
		}
	}
}
