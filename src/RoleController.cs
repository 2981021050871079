/*
 * Moves a role and keeps its animation in step with how it moves, in two ways. BeginMoving and
 * MoveToObject start the MoveForward coroutine, which walks along the role's facing each frame
 * until EndMoving stops it or a target object comes within range. AddRouteNode queues waypoints
 * for the MoveOnTime coroutine, which steps towards each one at mSpeed. Both coroutines pause
 * their stepping while Frozen is in effect, and both raise onMove. mCurrentMotion decides which
 * walk, swim or fly motion is chosen. SetAnimator must be called before PlayAnimation, Frozen or
 * any movement call, because those use mAnimator directly.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public delegate void OnVector3Change(Vector3 vec);

/// <summary>
/// Pairs an animation name with a duration that is randomised on every read.
/// </summary>
public class AnimRandTimeCell
{
	private string _animname;
	private float _basetime;
	private float _randtime;

	public AnimRandTimeCell(string name, float basetime, float randtime = 0)
	{
		_animname = name;
		_basetime = basetime;
		_randtime = randtime;
	}
	
	public string animname
	{
		get{return _animname;}
		set{_animname = value;}
	}
	
	public float time
	{
		// Each read draws a new value: with basetime 2 and randtime 1 it is somewhere from 2 to 3,
		// and with the default randtime of 0 it is always basetime.
		get{return _basetime + Random.Range(0.0f, _randtime);}
	}
}

public class RoleController : LuaBehaviour
{
	public static float DURATION = 0.5f;
	private static int ROUTE_LENGTH = 5;

	public CharacterController controller;

	/// <summary>
	/// Set by CheckRangeZ when the position had to be pulled back inside a limited range on either
	/// axis.
	/// </summary>
	private bool mRanged = false;
	//x方向上限制
	private bool mLimitX = false;
	//z方向上限制
	private bool mLimitZ = false;

	/// <summary>
	/// Within this class only MoveOnTime sets this to true, so free walking started by BeginMoving
	/// leaves it false.
	/// </summary>
	public bool mMoving = false;

	private float mSpeed = 0;

	//x的最大最小坐标
	private Vector2 mRangeX;
	//z的最大最小坐标
	private Vector2 mRangeZ;

	/// <summary>
	/// Controller centre captured in Awake, used as the base that SetShoesHeight offsets from.
	/// </summary>
	private Vector3 mCenter;

	private Animator mAnimator;

    private bool mUseGravity = true;

    //当前动作
    private string mCurrentMotion = string.Empty;
	//移动到指定位置的时候的点
	private Queue<RouteNode> mRoute;

	private bool mFrozen = false;
	private string mFrozenMotion;
	/// <summary>
	/// Saved by Frozen, but UnFrozen restarts the saved motion from time 0.
	/// </summary>
	private float mFrozenNormalTime;

	//移动完回调
	private List<ActionCallBack> mActionCallBack = new List<ActionCallBack>();

	/// <summary>
	/// Raised after every waypoint step in MoveOnTime and after every CheckRangeZ call, including
	/// each frame of MoveForward.
	/// </summary>
	public event OnVector3Change onMove;	//当角色移动事发生

	//绑定
	private GameObject targetObj = null;
	private SOCIAL_ROOM_POS targetPos;
	private int targetpoint = -1;
	private Vector3 targepos = Vector3.zero;
	/// <summary>
	/// MoveForward ends the approach once the horizontal distance to targepos drops below this
	/// value.
	/// </summary>
	private float enddistance;
	
	#region 设置信息
	private void Awake()
	{
		//设置初始速度
		mSpeed = 0.55f;
		mMoving = false;

		mRoute = new Queue<RouteNode>();

		if(null != controller)
		{
			mCenter = controller.center;
		}
	}

	public void SetAnimator(Animator animator)
	{
		mAnimator = animator;
	}

  	public void SetAnimatorController(RuntimeAnimatorController controller)
    {
        mAnimator.runtimeAnimatorController = controller;
    }

	#endregion
	
	#region 基础方法
	/// <summary>
	/// 播放动作
	/// </summary>
	/// <param name="name"></param>
	/// <param name="crossFade"></param>
	/// <param name="starttime"></param>
	/// <param name="speed"></param>
	public void PlayAnimation(string name, bool crossFade = true, float starttime = 0, float speed = 1.0f)
	{
		// Recorded before the animator call so IsPlayingAnim and the motion-prefix checks see the
		// requested name, even if the animator has since moved to another state.
		mCurrentMotion = name;
		mAnimator.speed = speed;

		if(crossFade)
		{
			// Blends over 0.2 seconds on layer 0; starttime is an offset in seconds into the new
			// state.
			mAnimator.CrossFadeInFixedTime(name, 0.2f, 0, starttime);
		}
		else
		{
			mAnimator.PlayInFixedTime(name, 0, starttime);
		}
	}

	public bool IsPlayingAnim(string anim)
	{
		// Compares only against the last name passed to PlayAnimation, not against the animator's
		// actual state.
		return mCurrentMotion.Equals(anim);
	}

	public void MoveToObject(float speed, GameObject go, SOCIAL_ROOM_POS pos, int point, Vector3 p, float d)
	{
		// Stopping any running walk first keeps two MoveForward loops from moving the role at
		// once.
		StopCoroutine("MoveForward");

		//设置目标物件
		targetObj = go;
		targetPos = pos;
		targetpoint = point;
		targepos = p;
		enddistance = d;

		// Mounted roles use the mount config's walk motions, switching to the passenger variant
		// when passengers are aboard, and the mount plays its own walk. Otherwise a fly-prefixed
		// motion becomes "flying", a youyong-prefixed motion becomes SWIM4, and anything else
		// becomes WALK.
		if(GetComponent<Role>().Mount)
		{
			Role role = GetComponent<Role>();
			MountAnimations data = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(role.MountID);
			if(role.Data.mPassengers != null && role.Data.mPassengers.Count > 0){
				PlayAnimation(data.AnimWalkRole1);
				role.TakePassenger();
			}else{
				PlayAnimation(data.AnimationWalk);
			}
			
			role.Mount.PlayAnimation(data.MountAnimationWalk);
		}
		else if(mCurrentMotion.StartsWith("fly"))
		{
			PlayAnimation("flying");
		}
        else if (mCurrentMotion.StartsWith("youyong"))
        {
            PlayAnimation(RoleMotion.SWIM4);
        }
		else
		{
			PlayAnimation(RoleMotion.WALK);
		}
		
		StartCoroutine("MoveForward", speed);
		// Clamps and raises onMove at once, so listeners see the starting position.
		CheckRangeZ();
	}
	
	public void BeginMoving(float speed)
	{
		StopCoroutine("MoveForward");

		// Clearing the target makes MoveForward skip its arrival check and walk until EndMoving is
		// called.
		targetObj = null;

		if(GetComponent<Role>().Mount)
		{
			Role role = GetComponent<Role>();
			MountAnimations data = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(role.MountID);

			if(role.Data.mPassengers != null && role.Data.mPassengers.Count > 0){
				PlayAnimation(data.AnimWalkRole1);
				role.TakePassenger();
			}else{
				PlayAnimation(data.AnimationWalk);
			}
			
			role.Mount.PlayAnimation(data.MountAnimationWalk);
		}
		else if(mCurrentMotion.StartsWith("fly"))
		{
			PlayAnimation("flying");
		}
        else if (mCurrentMotion.StartsWith("youyong"))
        {
            PlayAnimation(RoleMotion.SWIM4);
        }
		else
		{
			PlayAnimation(RoleMotion.WALK);
		}
		
		StartCoroutine("MoveForward", speed);
		CheckRangeZ();
	}

	public void EndMoving()
	{
		mMoving = false;
		StopCoroutine("MoveForward");

		//播放默认动作
		if(GetComponent<Role>().Mount)
		{
			Role role = GetComponent<Role>();
			MountAnimations data = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(role.MountID);

			if(role.Data.mPassengers != null && role.Data.mPassengers.Count > 0){
				PlayAnimation(data.AnimIdleRole1);
				role.TakePassenger();
			}else{
				PlayAnimation(data.AnimationIdle);
			}
			
			role.Mount.PlayAnimation(data.MountAnimationIdle);
		}
		else if(mCurrentMotion.StartsWith("youyong"))
		{
			PlayAnimation(RoleMotion.SWIM1);
		}
		else
		{
			// On foot the role returns to the action stored on its player data rather than to a
			// fixed idle motion.
			GetComponent<Role>().TakeAction(GetComponent<Role>().player.action);
		}
		
		// The try surrounds the whole loop, so an exception in one callback skips the ones after
		// it; the list is cleared either way.
		try
		{
			foreach(ActionCallBack callback in mActionCallBack)
			{
				callback();
			}
		}
		catch(System.Exception exception)
		{
			Debugger.LogError(exception);
		}
		
		mActionCallBack.Clear();
	}
	
	private System.Collections.IEnumerator MoveForward(float speed)
	{
		Role role = GetComponent<Role>();
        CarnivalWindow win = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
		// The first step waits one frame before any target check or movement.
		yield return new WaitForEndOfFrame();
		while(true)
		{
			if(targetObj)
			{
				// Copying the role's own height into the target makes the distance horizontal
				// only.
				targepos.y = this.transform.position.y;
				float dis = Vector3.Distance(this.transform.position, targepos);
				if(dis < enddistance)
				{
					role.EndMoving();
					if(Room.CurrentRoom != null)
					{
						// The target object is matched against named children of the current scene
						// controller and the carnival window's lists. Only when none of them match
						// does the role report a room position.
						if(targetObj == SceneManager.Instance.CurrentController.transform.FindChild("penquan").gameObject)
						{
                            CarnivalWindow pwin = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
                            if (pwin != null)
                            {
								pwin.UnSelectObj();
                                UIManager.OpenWindow("WishPoolWindow");
                            }
						}else
						if(targetObj == SceneManager.Instance.CurrentController.transform.FindChild("holiday reward").gameObject)
						{
							CarnivalWindow pwin = UIManager.GetWindow("CarnivalWindow") as CarnivalWindow;
							if(pwin != null)
							{
								pwin.UnSelectObj();
								CS_PacketHolidayRewardGetReq message = new CS_PacketHolidayRewardGetReq();
								message.id1 = PacketID.ITEM_PROTOCOL;
								message.id2 = PacketID2.ITEM_HOLIDAY_REWARD_GET;
								Singleton<Client>.Instance._tcpClient.Channel.Send(message);
							}
						}
						else
						{
							bool flag_1 = false;
							bool flag_2 = false;
							if (win != null)
							{
								foreach (GameObject _go in win.tumblerGoLst)
								{
									if (_go == targetObj)
									{
										//甩筛子
										win.UnSelectObj();
										win.RequestGetTumblers();
										flag_1 = true;
										break;
									}
								}
								//燃放烟花
								for (int i = 0; i < win.yanhuo.Length; i++)
								{
									if (targetObj == win.yanhuo[i])
									{
										win.UnSelectObj();
										win.RequestFireYanHuo(i);
										flag_2 = true;
										break;
									}
								}
							}
							if (!flag_1 && !flag_2)
							{
								if (targetPos == SOCIAL_ROOM_POS.POS_SWIM)
								{
									// For the swim slot the reported position is replaced by the
									// "yongchi" child's position at a fixed height.
									targepos = SceneManager.Instance.CurrentController.transform.FindChild("yongchi").position;
									targepos.y = -0.166f;
								}
								Room.SendRoomEnterPos(targetPos, targetpoint, targepos, this.transform.forward);
							}
						}
						// Inside a room, arrival ends this coroutine whichever case was handled.
						yield break;
					}
					else if(CoupleHouse.CurrentHouse != null)
					{
						CoupleHouse.SendCoupleHouseEnterPos(targetPos, targetpoint, targepos, this.transform.forward);
					}
				}
			}

			//玩家正在对话或社交的时候是不能移动的
			if(!mFrozen)
	        {
				//向正方向走
				float mul = 1;
				// Speed doubles when the role is mounted or flying and player.pos is 0.
				if(role.MountID != 0 && role.player.pos == 0)
				{
					mul =  2;
				}
				else if(role.Data.isFlying()  && role.player.pos == 0)
				{
					mul =  2;
				}
	            // SimpleMove takes a speed in units per second, not a per-frame offset, and
	            // applies gravity itself, so deltaTime is multiplied in only when the disabled
	            // controller is bypassed.
	            if(controller.enabled)
	            {
	                controller.SimpleMove(transform.forward * speed *mul);
	            }
	            else
	            {
	                transform.position += transform.forward * speed * mul * Time.deltaTime;
	            }
	            CheckRangeZ();
	        }
	        yield return new WaitForEndOfFrame();
		}
	}

	#endregion
	
	#region AI寻路
	/// <summary>
	/// 沿着指定的点进行移动
	/// </summary>
	/// <returns></returns>
	private System.Collections.IEnumerator MoveOnTime()
	{
		Role role = GetComponent<Role>();

		//初始化变量
		mMoving = true;
		bool _end = false;

		while(mRoute.Count > 0)
		{
			//在冻结状态中则跳过
			if(mFrozen)
			{
				// While frozen, the route is held in place and checked again each frame.
				yield return new WaitForEndOfFrame();
				continue;
			}
			
			//取出第一个坐标并移除
			RouteNode node = mRoute.Dequeue();
			
			if(node.Callfun != null)
			{
				//播放完成后调用回调函数，然后等待下一个坐标点的到来，这里是特殊处理标记点
				yield return new WaitForSeconds(node.Callfun());
				//进入下一步
				continue;
			}

			//目标坐标
			Vector3 tpos = node.Position;
			//游戏行走结束标记
			_end = node.End;

			//计算需要行进的距离和方向
			Vector3 direction = tpos - transform.position;
			float distance = direction.magnitude;
			direction = direction.normalized;

			//角色朝向指定的方向
			if(Vector3.zero == node.Direction)
			{
				// With no direction on the node the role faces the waypoint; otherwise it faces
				// along node.Direction from where it stands.
				transform.LookAt(tpos);
			}
			else
			{
				transform.LookAt(transform.position + node.Direction);
			}

			while(distance > 0)
			{
				//在冻结状态中则跳过
				if(mFrozen)
				{
					yield return new WaitForEndOfFrame();
					continue;
				}

				//每帧根据时间计算一次行进距离
				float mul = 1;
				if(role.MountID != 0 && role.player.pos == 0)
				{
					mul =  2;
				}
				else if(role.Data.isFlying()  && role.player.pos == 0)
				{
					mul =  2;
				}
				// With mSpeed 0.55, mul 2 and a 0.02-second frame, one step is 0.022 units.
				Vector3 movement = direction * Time.deltaTime * mSpeed * mul;
				float movedistance = movement.magnitude;
				//在下个节点之前
				if(!IsArrivePosition(tpos, direction))
				{
					//继续移动
					transform.position = transform.position + movement;
					distance -= movedistance;
				}
				else
				{
					//在下个节点之后，如果不是最后一个坐标点则寻找下一个坐标点
					if(mRoute.Count > 1)
					{
						// With more than one node still queued, the role goes straight on to the
						// next waypoint without snapping to this one.
						break;
					}

					//重新设置当前坐标
					transform.position = transform.position + direction * (movedistance - distance);
					distance = 0;
				}

				role.TakePassenger(false);

				//坐标变更回调
				if(null != onMove)
				{
					onMove(transform.position);
				}
				
				yield return new WaitForEndOfFrame();
			}
		}

		//移动完毕
		mMoving = false;
		// Only when the last node processed carried End does EndMoving run, which plays the idle
		// motion and fires the finish callbacks; otherwise the callbacks stay queued.
		if(_end)
		{
			EndMoving();
		}
	}

	private bool IsArrivePosition(Vector3 targetpos, Vector3 direction)
	{
		//计算一次下个更新后的位置，和断点方向，并进行比较
		Vector3 direction_changed = (targetpos - (transform.position + mSpeed * direction * Time.deltaTime)).normalized;
		if(CalculateNormalized(direction_changed) == CalculateNormalized(direction) * -1)
		{
			return true;
		}
		
		return false;
	}

	private Vector3 CalculateNormalized(Vector3 data)
	{
		//归一化方向向量
		Vector3 direction = Vector3.zero;
		if(data.x != 0)
		{
			direction.x = data.x > 0 ? 1 : -1;
		}
		if(data.z != 0)
		{
			direction.z = data.z > 0 ? 1 : -1;
		}
		return direction;
	}

	#endregion
	
	#region 移动完回调
	
	public void AddMoveFinishAction(ActionCallBack callback)
	{
		//如果目前没有移动操作则直接调用回调函数
		if(!mMoving)
		{
			// When not moving the callback runs at once, before this method returns.
			callback();
		}
		else
		{
			//否则开始添加回调函数，注意这里是个队列，回调可以添加多个，但都会在移动结束的时候call，清除的时候调用
			mActionCallBack.Add(callback);
		}
	}
	
	public void AddRouteNode(RouteNode node)
	{
		mRoute.Enqueue(node);
		//不在冻结状态中
		if(!mFrozen)
		{
			//是否骑坐骑
			if(GetComponent<Role>().Mount)
			{
				Role role = GetComponent<Role>();
				MountAnimations data = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(role.MountID);
				//判断是否有乘客
				if(role.Data.mPassengers != null && role.Data.mPassengers.Count > 0){
					// The motion is changed only when it differs from the one already playing, so
					// adding nodes while walking does not restart the walk.
					if(mCurrentMotion != data.AnimWalkRole1){
						PlayAnimation(data.AnimWalkRole1);
						role.TakePassenger();
						role.Mount.PlayAnimation(data.MountAnimationWalk);
					}
				}else{
					if(mCurrentMotion != data.AnimationWalk)
					{
						PlayAnimation(data.AnimationWalk);
						role.Mount.PlayAnimation(data.MountAnimationWalk);
					}
				}
			}
            else if (mCurrentMotion.StartsWith("youyong") && !mCurrentMotion.Equals(RoleMotion.SWIM4))
            {
                PlayAnimation(RoleMotion.SWIM4);
            }
            else if (mCurrentMotion.Equals("fly"))
			{
				PlayAnimation("flying");
			}
			else if(RoleMotion.WALK != mCurrentMotion && !mCurrentMotion.StartsWith("fly") 
				&& !mCurrentMotion.StartsWith("youyong"))
			{
				PlayAnimation(RoleMotion.WALK);
			}
		}

		//如果已移动没有移动操作启动移动协程
		if(!mMoving)
		{
			// StartCoroutine runs MoveOnTime up to its first yield straight away, which sets
			// mMoving, so later AddRouteNode calls only add to the queue.
			StartCoroutine("MoveOnTime");
		}
	}
	
	public void StopMove()
	{
		mMoving = false;
		StopCoroutine("MoveOnTime");
		// Unlike EndMoving, this leaves the current animation as it is; it only empties the route
		// and fires the callbacks.
		mRoute.Clear();
		
		try
		{
			foreach(ActionCallBack callback in mActionCallBack)
			{
				callback();
			}
		}
		catch(System.Exception exception)
		{
			Debugger.LogError(exception);
		}
		
		mActionCallBack.Clear();
	}


	#endregion
	
	#region 功能接口

	public void IgnoreGravity(bool ignore)
	{
        mUseGravity = !ignore;
        if (null != controller)
		{
			// The controller is only disabled, so it can be enabled again and later SimpleMove
			// calls in MoveForward and the Position getter can still reach it.
			controller.enabled = !ignore;
		}
	}

    /// <summary>
    /// 设置坐标范围
    /// </summary>
    /// <param name="rangeX">X</param>
    /// <param name="rangeZ">Z</param>
    public void SetRange(Vector2 rangeX, Vector2 rangeZ)
	{
        //设置限定值
        if(rangeX.x != rangeX.y)
        {
			mLimitX = true;
            mRangeX = rangeX;
        }
        else
        {
			mLimitX = false;
        }

        if(rangeZ.x != rangeZ.y)
        {
			mLimitZ = true;
            mRangeZ = rangeZ;
        }
        else
        {
			mLimitZ = false;
        }
    }

    /// <summary>
    /// 检查限定
    /// </summary>
	public void CheckRangeZ()
    {
		if(mLimitX)
		{
			Vector3 position = transform.position;
	        // The x check assigns mRanged while the z check ORs into it. With x at 4 and range
	        // (-3,3), x is clamped to 3 and mRanged becomes true.
	        mRanged = position.x < mRangeX.x || position.x > mRangeX.y;
	        position.x = Mathf.Clamp(position.x, mRangeX.x, mRangeX.y);
	        transform.position =  position;
		}
        
		if(mLimitZ)
		{
			Vector3 position = transform.position;
	        mRanged = position.z < mRangeZ.x || position.z > mRangeZ.y || mRanged;
	        position.z = Mathf.Clamp(position.z, mRangeZ.x, mRangeZ.y);
	        transform.position =  position;
		}
		
		GetComponent<Role>().TakePassenger(false);

        //坐标变更回调
        if (null != onMove)
        {
            onMove(transform.position);
        }
    }

	/// <summary>
	/// 设置鞋子高度
	/// </summary>
	/// <param name="height">Height.</param>
	public void SetShoesHeight(float height)
	{
		if(null != controller)
		{
			// Taken from the centre saved in Awake, so repeated calls do not add up: a height of
			// 0.1 turns a centre of (0,1,0) into (0,0.9,0).
			controller.center = mCenter + Vector3.down * height;
		}
	}

    /// <summary>
    /// 冻结
    /// </summary>
    public void Frozen()
    {
        mFrozen = true;
        mFrozenMotion = mCurrentMotion;
		// Only movement stops; MoveForward still checks whether the target has been reached while
		// frozen.
		mFrozenNormalTime = mAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }

    /// <summary>
    /// 解冻
    /// </summary>
    public void UnFrozen()
    {
        mFrozen = false;
        // Plays the saved motion without a crossfade.
        PlayAnimation(mFrozenMotion, false);
    }

	#endregion
	
	#region 属性
	public bool Ranged
	{
		get
		{
			return mRanged;
		}
	}

    public bool UseGravity
    {
        get
        {
            return mUseGravity;
        }
    }

    public Vector3 Position
    {
        get
        {
            // The controller's local centre is added without rotation or scale.
            return transform.position + controller.center;
        }
    }
    public UnityEngine.Animator Animator
    {
        get
        {
            return mAnimator;
        }
    }
	#endregion
}
