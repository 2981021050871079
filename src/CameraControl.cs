/*
 * Drives the main camera that sits on the same GameObject, reacting to room messages for panning,
 * orbiting, zooming and hiding. Awake registers the message handlers and OnDestroy removes them.
 * Each frame Update either follows a locked RoleController through CheckPosition or pans inside
 * the bounds set by SetCameraMoveLimit. A special mode pauses Update so iTween can move the
 * camera. The cutscene region loads scene-named animator controllers and plays clips on the
 * camera, and the fixed mode swaps between a saved fixed pose and the origin pose captured by
 * SetTransform.
 */
using Common;
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;

[Hotfix]
public class CameraControl : LuaBehaviour
{
    // Private Fields
    Overlook mOverlook;
    /// <summary>
    /// Follow target. While it is set, Update keeps the camera at its position minus mDirection.
    /// </summary>
    RoleController mTarget;
    /// <summary>
    /// Holds the target that FixCamera cleared, so CancelFixCamera and CancelFixCameraTeam can
    /// follow it again.
    /// </summary>
    RoleController mLastTarget;
    /// <summary>
    /// Offset from the camera to the target. Its length is the orbit distance, and OnRotateCamera
    /// and OnScaleCamera rebuild it while keeping either its length or its direction.
    /// </summary>
    Vector3 mDirection;
    Quaternion mRotation;
    /// <summary>
    /// Components copied from the Transform passed to SetTransform. They are destroyed on the next
    /// call, so only one set exists at a time.
    /// </summary>
    List<MonoBehaviour> mAttachedScripts;
    Vector2 mRangeX;
    Vector2 mRangeZ;
    /// <summary>
    /// Camera-to-target length minus the controller radius, measured once in Lock.
    /// GetNameboardScaling uses it as the reference distance, and zooming does not change it.
    /// </summary>
    float mDistance;
    bool mEnableRotation;

    // roleCamera时控制相机用
    Camera mMainCamera;
    Animator mAnimator;
    /// <summary>
    /// Number of clips in the loaded controller. The random dialogue pick reads it.
    /// </summary>
    int mAnimaNum;
    /// <summary>
    /// Scene name that builds both the controller paths and the animator state names.
    /// </summary>
    string mScene;
    /// <summary>
    /// Origin pose values are written only by SetTransform and restored by Reset, CancelFixCamera
    /// and CancelFixCameraTeam.
    /// </summary>
    float mOriginFOV;
    Vector3 mOriginScaling;
    Vector3 mOriginPosition;
    Quaternion mOriginRotation;

    // 固定相机使用
    float mFixFOV;
    /// <summary>
    /// Fixed pose values are written by SetFixTransform and applied by FixCamera.
    /// </summary>
    Vector3 mFixScaling;
    Vector3 mFixPosition;
    Quaternion mFixRotation;

    // 相机移动边界
    float mMaxMoveX;
    /// <summary>
    /// Panning bounds start at zero, so until SetCameraMoveLimit is called any pan pins local x and
    /// z to 0.
    /// </summary>
    float mMiniMoveX;
    float mMaxMoveZ;
    float mMiniMoveZ;

	/// <summary>
	/// Pan input from OnMoveCamera. It stays applied every frame until a zero vector arrives.
	/// </summary>
	Vector2 mMoveDir = Vector2.zero;
	Vector2 mRotDir = Vector2.zero;

	float mMoveSpeed = 1;
	float mRotSpeed = 10;
    /// <summary>
    /// Raised by CheckPosition only when the follow position actually changes.
    /// </summary>
    public event MethodCallback1 onCameraMove;
    // Public Fields
    public static CameraControl Instance { get; private set; }

    /// <summary>
    /// Assumes a single instance: each Awake overwrites Instance with the latest one.
    /// </summary>
    void Awake()
    {
        Instance = this;

        // Animator and Camera come from this same GameObject, so transform and
        // mMainCamera.transform are the same transform.
        mAnimator = GetComponent<Animator>();
        mMainCamera = GetComponent<Camera>();
        mAttachedScripts = new List<MonoBehaviour>();
        mOverlook = gameObject.GetComponent<Overlook>();
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, OnMoveCamera);
		ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, OnRotateCamera);
		ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, OnScaleCamera);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, OnHideCamera);
    }

    void OnDestroy()
    {
        // The same four handlers registered in Awake must be removed here, or the dispatcher would
        // keep calling into a destroyed component.
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_MoveCamera, OnMoveCamera);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, OnRotateCamera);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, OnScaleCamera);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, OnHideCamera);
    }

	void Update()
	{
        // In special mode the iTween motion owns the camera, and CheckPosition would otherwise
        // snap it back every frame.
        if (isSpecialCamera)
        {
            return;
        }

        if (null != mTarget)
        {
            CheckPosition();
        }

		if (mMoveDir != Vector2.zero)
		{
            // Pan input is flattened onto the XZ plane and then turned by the camera's yaw. For
            // example, input (3,4) normalizes to (0.6,0,0.8); at yaw 90 it becomes (0.8,0,-0.6),
            // and with deltaTime 0.02 and speed 1 the step is (0.016,0,-0.012).
            Vector3 moveDir = new Vector3(mMoveDir.normalized.x, 0, mMoveDir.normalized.y);
            Quaternion rotate = Quaternion.AngleAxis(transform.localEulerAngles.y, Vector3.up);
			moveDir = rotate * moveDir;
			Vector3 offset = moveDir * Time.deltaTime * mMoveSpeed;
            Vector3 newPosition = transform.localPosition + offset;
            // Each axis is clamped on its own, so pushing into a corner still slides along the
            // free axis.
            if (newPosition.x > mMaxMoveX)
            {
                newPosition.x = mMaxMoveX;
            }
            if (newPosition.x < mMiniMoveX)
            {
                newPosition.x = mMiniMoveX;
            }
            if (newPosition.z > mMaxMoveZ)
            {
                newPosition.z = mMaxMoveZ;
            }
            if (newPosition.z < mMiniMoveZ)
            {
                newPosition.z = mMiniMoveZ;
            }
            transform.localPosition = newPosition;
		}
	}

	public void SetTransform(Transform trans, float field, bool overlook)
    {
        // 用Overlook控制
        mOverlook.enabled = overlook;

        // 将trans中设置的参数应用到主摄像机上
        mOriginFOV = mMainCamera.fieldOfView = field;
        mOriginPosition = mMainCamera.transform.position = trans.position;
        mOriginRotation = mMainCamera.transform.rotation = trans.rotation;
        // The scale is taken from this object's own localScale, not from trans.
        mOriginScaling = mMainCamera.transform.localScale = transform.localScale;

        Vector3 bestFit = mMainCamera.ViewportToWorldPoint(new Vector3(1.0f, 0f, mMainCamera.nearClipPlane));

        float boundX = Mathf.Abs(bestFit.x) * 1.05f;

        // 将trans中的脚本移植到主摄像机上
        foreach (MonoBehaviour script in mAttachedScripts)
        {
            // Scripts copied by an earlier call are destroyed before the new set is copied.
            Destroy(script);
        }
        mAttachedScripts.Clear();
        foreach (MonoBehaviour script in trans.GetComponents<MonoBehaviour>())
        {
            mAttachedScripts.Add(Helper.CopyScript(script, mMainCamera.gameObject));
        }

        // 销毁trans
        Destroy(trans.gameObject);

        // 清空跟随目标
        mTarget = null;
    }

    /// <summary>
    /// 设置固定相机的场景位置及角度
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="field"></param>
    public void SetFixTransform(Transform trans, float field)
    {
        // Only stores the fixed pose. FixCamera applies it, and trans is destroyed.
        mFixFOV = field;
        mFixPosition = trans.position;
        mFixRotation = trans.rotation;
        mFixScaling = transform.localScale;

        // 销毁trans
        Destroy(trans.gameObject);
    }

    public void SetRange(Vector2 rangeX, Vector2 rangeZ)
    {
        mRangeX = rangeX;
        mRangeZ = rangeZ;
        if (null != mTarget)
        {
            // The bounds are shifted by the camera offset. For example, rangeX (-5,5) with
            // mDirection.x 2 becomes (-3,7) for the target.
            mTarget.SetRange(mRangeX + new Vector2(mDirection.x, mDirection.x), mRangeZ + new Vector2(mDirection.z, mDirection.z));
        }
    }

    public void SetCameraMoveLimit(float maxX, float miniX, float maxZ, float miniZ)
    {
        // The order of the arguments does not matter: maxX 2 with miniX 8 gives a max of 8 and a
        // min of 2.
        mMaxMoveX = maxX > miniX ? maxX : miniX;
        mMiniMoveX = miniX > maxX ? maxX : miniX;
        mMaxMoveZ = maxZ > miniZ ? maxZ : miniZ;
        mMiniMoveZ = miniZ > maxZ ? maxZ : miniZ;
    }

	private void OnMoveCamera(params object[] pars)
	{
        Vector2 vec2 = (Vector2)pars[0];
        mMoveDir = vec2;
	}

    private void OnHideCamera(params object[] pars)
    {
        bool hide = (bool)pars[0];
        mMainCamera.enabled = !hide;
    }

    public void EnableRotate(bool enable)
    {
        mEnableRotation = enable;
    }

    public void Lock(RoleController target)
    {
        // Locking always leaves special mode. With a null target the earlier mDirection and
        // mRotation are kept.
        isSpecialCamera = false;
        mTarget = target;
        if (mTarget == null)
        {
            return;
        }
        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            // Social rooms use a preset view: pitch 10, yaw 150 and a 2-unit offset. This branch
            // does not push a range to the target.
            float x = 10;
            float y = 150;
            mRotation.eulerAngles = new Vector3(x, y, 0);
            mDirection = mRotation * Vector3.forward * 2;
            mDistance = mDirection.magnitude - mTarget.controller.radius;
        }
        else
        {
            // Elsewhere the view is taken from where the camera is now, so the current framing
            // becomes the follow offset.
            mDirection = mTarget.Position - mMainCamera.transform.position;
            mDistance = mDirection.magnitude - mTarget.controller.radius;
            mRotation = mMainCamera.transform.rotation;
            mTarget.SetRange(mRangeX + new Vector2(mDirection.x, mDirection.x), mRangeZ + new Vector2(mDirection.z, mDirection.z));
        }
    }

    public void SetSpecialCamera(Vector3 pos)
    {
        isSpecialCamera = true;
        // Moves the camera to the midpoint between pos and its normal offset, raised by 0.15.
        Vector3 newPosition = pos - mDirection / 2 + new Vector3(0, 0.15f, 0);
        iTween.stop(mMainCamera.gameObject);
        iTween.moveTo(mMainCamera.gameObject, 1, 0, newPosition);
    }

    public void CancelSpecialCamera()
    {
        // Needs mTarget to be set. The camera tweens back to its follow position.
        Vector3 newPosition = mTarget.Position - mDirection;
        iTween.stop(mMainCamera.gameObject);
        iTween.moveTo(mMainCamera.gameObject, 1, 0, newPosition);

        // Cancelling any pending call first keeps repeated cancels from clearing the flag early.
        // Update resumes one second later.
        CancelInvoke("StopSpecialCamera");
        Invoke("StopSpecialCamera", 1);
    }

    void StopSpecialCamera()
    {
        isSpecialCamera = false;
    }

    public void UseRoleAudioListner()
    {
        if (mTarget)
        {
            // Expects the target to carry an AudioListener component.
            mTarget.GetComponent<AudioListener>().enabled = true;
        }
    }

    /// <summary>
    /// 控制摄像机旋转
    /// </summary>
    /// <param name="pars">向量值</param>
	public void OnRotateCamera(params object[] pars)
	{
		Vector2 vec2 = (Vector2)pars[0];
        mRotDir = vec2;
		// A zero vector only records the stop. The angles are not touched.
		if(mRotDir != Vector2.zero) 
		{
			// 现在角度
            float x, y;
            Vector3 eulerAngles = mRotation.eulerAngles;
            x = eulerAngles.x;
			y = mRotation.eulerAngles.y;
			// 计算期望的角度
			x -= mRotDir.y * Time.deltaTime * mRotSpeed;
            // 限制视线角度在0到45之间
            if (x > 0 && x < 180)
            {
                // Pitch between 0 and 180 is capped at 45, so a pitch of 50 becomes 45.
                x = Math.Min(x, 45);
            }
            else if(x >= 180)
            {
                x = Math.Max(x, 360);
            }
            else
            {
                // This branch lifts values at or below zero to 0.
                x = Math.Max(x, 0);
            }
			y += mRotDir.x * Time.deltaTime * mRotSpeed;
			mRotation.eulerAngles = new Vector3(x, y, 0);

			// The direction is rebuilt from the new angles at the same length, so rotating never
			// changes the zoom.
			mDirection = mRotation * Vector3.forward * mDirection.magnitude;
		}
	}

    /// <summary>
    /// 控制摄像机的拉近与拉远
    /// </summary>
    /// <param name="pars"></param>
    public void OnScaleCamera(params object[] pars)
    {
        float val = (float)pars[0];
        // 计算距离与目标距离的偏差值

        float distance = mDirection.magnitude;
        // Positive input zooms in. For example, length 2 with input 50 gives 1.5, while input -200
        // gives 4, which is clamped to 3.
        distance -= val / 100;

        // 限制最远和最近的距离
        distance = Math.Min(3, distance);
        distance = Math.Max(0.75f, distance);

        // Only the length of mDirection changes, and the clamp keeps it between 0.75 and 3.
        mDirection = mDirection / mDirection.magnitude * distance;
    }

    /// <summary>
    /// 调整主摄像机的位置和方向
    /// </summary>
    void CheckPosition()
    {
        // 修改相机位置
        Vector3 camOrigin = mTarget.Position - mDirection;
        if (Room.CurrentRoom != null && Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWIM)
        {
            // While the player is in the swim position, the camera is raised by 0.5.
            camOrigin += new Vector3(0, 0.5f, 0);
        }
        // Writing the position and raising the event only on a change keeps onCameraMove quiet
        // while the camera is still.
        if (camOrigin != mMainCamera.transform.position)
        {
            mMainCamera.transform.position = camOrigin;
            if (onCameraMove != null)
            {
                onCameraMove.DynamicInvoke();
            }
        }

        // 修改相机角度
        if (mRotation != mMainCamera.transform.rotation)
        {
            mMainCamera.transform.rotation = mRotation;
        }
    }

    /// <summary>
    /// 根据当前摄像机的位置和方向，计算并返回应当应用到姓名板上的缩放比
    /// </summary>
    /// <returns></returns>
    public float GetNameboardScaling(Transform transform)
    {
		// The parameter hides the component's own transform. The ratio is the lock-time distance
		// over the current distance, so a label 3.4 away with mDistance 1.7 gets 0.5.
		Vector3 viewer = transform.position - mMainCamera.transform.position;
        return mDistance / viewer.magnitude;
    }

    public void UpdateSceneData(string scene)
    {
        // Must be set before any Play or Cancel call, because paths and state names are built from
        // it.
        mScene = scene;
    }
	
    #region simple cutscene

    public void PlayBeginning()
    {
        mInitAnimator = true;
        // Turning the camera object off and on again after swapping the controller restarts the
        // Animator on the new controller.
        mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + ".controller");
        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        StartCoroutine(StartPlay(true));
    }

    public void PlayBeginningTeam1()
    {
        isOpenning = true;
        mInitAnimator = true;
        mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team" + ".controller");
        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // The two team openings set isOpenning, so FixCamera and the Cancel calls defer until
        // StartTeam clears it.
        mAnimator.Play("startshow_team1");
    }

    public void PlayBeginningTeam2()
    {
        isOpenning = true;
        mInitAnimator = true;
        mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team" + ".controller");
        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        mAnimator.Play("startshow_team2");
    }

    public void StartTeam()
    {
        isOpenning = false;
        // If a fixed camera was requested during the opening, it is applied now instead of the
        // team animation.
        if (isFixCamera)
        {
            FixCamera();
        }
        else
        {
            mInitAnimator = true;
            mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team" + ".controller");
            mMainCamera.gameObject.SetActive(false);
            mMainCamera.gameObject.SetActive(true);
            StartCoroutine(StartPlayTeam(true));
        }
    }

    /// <summary>
    /// Reuses the controller that is already loaded rather than loading one by scene.
    /// </summary>
    public void PlayLadderBeginning()
    {
        mInitAnimator = true;
        StartCoroutine(StartPlay(true));
    }

    IEnumerator StartPlay(bool playStart)
    {
        // RemoveAnimation clears this flag, so a coroutine that starts after teardown plays
        // nothing.
        if (mInitAnimator)
        {
            // 抽取开始对话才执行开始动画
            if (playStart)
            {
                mAnimator.Play(mScene + "_start");
            }
            // 读条时间结束后执行对话动画
            else
            {
                yield return new WaitForSeconds(0.1f);

                // Random.Range with ints excludes the upper bound. With 6 clips the pick is 1 to
                // 3, padded to names such as "_001".
                mAnimaNum = mAnimator.runtimeAnimatorController.animationClips.Length;
                var show = UnityEngine.Random.Range(1, mAnimaNum - 2);
                mAnimator.Play(mScene + '_' + show.ToString().PadLeft(3, '0'));
            }
        }
    }

    IEnumerator StartPlayTeam(bool playStart)
    {
        if (mInitAnimator)
        {
            // 抽取开始对话才执行开始动画
            if (playStart)
            {
                mAnimator.Play(mScene + "_001");
            }
            else
            {
                yield return new WaitForSeconds(0.1f);

                mAnimaNum = mAnimator.runtimeAnimatorController.animationClips.Length;
                // Team dialogue picks start at 3. For example, 8 clips give 3 to 5.
                var show = UnityEngine.Random.Range(3, mAnimaNum - 2);
                mAnimator.Play(mScene + '_' + show.ToString().PadLeft(3, '0'));
            }
        }
    }

    public void PlayEnding()
    {
        mAnimator.Play(mScene + "_ending");
        // Stops any pending dialogue pick so it cannot override the ending.
        StopAllCoroutines();
        StartCoroutine(ResetAnimator());
    }

    IEnumerator ResetAnimator()
    {
        // The short wait lets the Animator enter the ending state before its length is read.
        yield return new WaitForSeconds(0.1f);

        var len = mAnimator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(len);
        
        // After the ending has run its full length, the controller is cleared.
        mAnimator.StopPlayback();
        StopAllCoroutines();
        RemoveAnimation();
    }

    public void RemoveAnimation()
    {
        if (null != mAnimator)
        {
            mAnimator.runtimeAnimatorController = null;
        }
        mInitAnimator = false;
    }

    public void Reset()
    {
        // Restores the origin pose from SetTransform and drops the follow target and special mode.
        StopAllCoroutines();

        // 清掉相机动画
        RemoveAnimation();

        // 主摄像机数据重置
        Lock(null);
        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;
    }

    public void FixCamera()
    {
        // The flag is set even during an opening, so StartTeam can apply the fix afterwards.
        isFixCamera = true;
        if (isOpenning)
        {
            return;
        }

        StopAllCoroutines();

        // 清掉相机动画
        RemoveAnimation();

        // 应用固定camera参数
        mMainCamera.fieldOfView = mFixFOV;
        mMainCamera.transform.position = mFixPosition;
        mMainCamera.transform.rotation = mFixRotation;
        mMainCamera.transform.localScale = mFixScaling;

        // 清空跟随目标
        mLastTarget = mTarget;
        mTarget = null;
    }

    /// <summary>
    /// 关闭固定摄像机
    /// </summary>
    public void CancelFixCamera()
    {
        isFixCamera = false;
        // During an opening nothing is restored. Only the flag is cleared.
        if (isOpenning)
        {
            return;
        }

        // 切换设置场景相机参数
        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;

        // 跟随目标设置
        mTarget = mLastTarget;

        // 设置动画
        mInitAnimator = true;
        mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + ".controller");
        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // Plays a random dialogue clip rather than the opening.
        StartCoroutine(StartPlay(false));
    }

    public void CancelFixCameraTeam()
    {
        isFixCamera = false;
        if (isOpenning)
        {
            return;
        }

        // 切换设置场景相机参数
        mMainCamera.fieldOfView = mOriginFOV;
        mMainCamera.transform.position = mOriginPosition;
        mMainCamera.transform.rotation = mOriginRotation;
        mMainCamera.transform.localScale = mOriginScaling;

        // 跟随目标设置
        mTarget = mLastTarget;

        // 设置动画
        mInitAnimator = true;
        // This path uses "_team" in lower case, matching the other team loads.
        mAnimator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>(CameraAnimationManager.FilePath + mScene + "_team" + ".controller");
        mMainCamera.gameObject.SetActive(false);
        mMainCamera.gameObject.SetActive(true);
        // The team variant resumes with a random team dialogue clip.
        StartCoroutine(StartPlayTeam(false));
    }
    #endregion

    public void SetRuntimeAnimatorController(RuntimeAnimatorController contorller)
    {
        // Assigns the controller directly and leaves mInitAnimator as it was.
        mAnimator.runtimeAnimatorController = contorller;
    }

    bool mInitAnimator;
    /// <summary>
    /// Whether a fixed camera is wanted, tracked separately from whether it is applied.
    /// </summary>
    bool isFixCamera;
    /// <summary>
    /// True between a team opening and StartTeam. While it is set, the fix and cancel calls only
    /// update the flag.
    /// </summary>
    bool isOpenning;
    /// <summary>
    /// Pauses Update from SetSpecialCamera until Lock or the delayed StopSpecialCamera clears it.
    /// </summary>
    bool isSpecialCamera;

    public Camera MainCamera
    {
        get { return mMainCamera; }
    }

    public Animator Animator
    {
        get { return mAnimator; }
    }
}
