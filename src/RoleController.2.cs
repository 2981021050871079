/*
 * RoleController moves a role and drives its Animator. Move requests from MoveToObject,
 * BeginMoving and the static moveStep helpers go to StepTo when UseGravity is set and to MoveTo
 * otherwise. Both pick an animation from the direction animator's callbackState and play it
 * through PlayAnimation, AddQueueAnii and PlayAniAndRegState. They can then hand a unit direction
 * to a PointMove component, either at once or from a deferred callback. mMoving marks a move in
 * progress and blocks MoveToObject until EndMoving clears it, while m_AfterMoving and the after
 * field hold what runs on arrival. SetRange derives two vertical offsets that CheckRangeZ later
 * turns into the role's z plane and a cosine-shaped y.
 */
using UnityEngine;
using System;

/// <summary>
/// Holds an integer step type, whose named values are the constants below, and an optional payload;
/// AddRouteNode appends nodes to the controller's route list and StopMove empties it.
/// </summary>
public class RouteNode
{
    public RouteNode(int a_iType, object a_data)
    {
        m_nType = a_iType;
        m_data = a_data;
    }

    public int m_nType = 0;
    public object m_data = null; //一般存放角色移动时等待的动画名

    public const int __NONE = 0;
    public const int __MOVE = 1; //玩家移动（自动寻路）
    public const int __WAIT = 2; //等待
    public const int __ROLE_DO = 3; //角色开始启动
    public const int __CHECK_RANGEZ = 4; // 重设角色的Z坐标，以适应其活动范围内的最低点；若无SetRange为角色的服装所处的层
    public const int __END = 998; //脚本结束
}

//角色控制类
public partial class RoleController : MonoBehaviour
{
    public delegate void Int32Event(int iValue);
    public delegate void MoveState(bool bState);
    public delegate void OnFrameCallBack(int nFrame);
    /// <summary>
    /// Fallback duration: MoveToObject uses it for any time below 0.09, BeginMoving uses it for 0,
    /// and PlayAniAndRegState caps animation waits at it. It is static and the Lua wrapper can
    /// overwrite it, so a change reaches every role.
    /// </summary>
    public static float DURATION = 1.5f;

    /// <summary>
    /// CheckRangeZ divides local x by DISTANCE_1 inside its cosine, and divides the offset range by
    /// DISTANCE_2 to get the cosine's amplitude.
    /// </summary>
    protected static float DISTANCE_1 = 2.5f;
    protected static float DISTANCE_2 = 0.3f;

    /// <summary>
    /// Lua reads and assigns this through the wrapper's controller getter and setter.
    /// </summary>
    public CharacterController controller;

    /// <summary>
    /// When false, CheckRangeZ returns at once; when true, MoveToObject also widens its stopping
    /// offset by PARTNER_ROOM_RANGE_X / 2 + 1.
    /// </summary>
    public bool Ranged { get; protected set; }
    /// <summary>
    /// Chooses StepTo (true) or MoveTo (false) in MoveToObject and BeginMoving; IgnoreGravity
    /// changes only the Rigidbody and leaves this property as it is.
    /// </summary>
    public bool UseGravity { get; protected set; }
    /// <summary>
    /// 角色坐标
    /// </summary>
    public Vector3 Position
    {
        get { return transform.position; }
    }
    public Animator Animator
    {
        get { return m_Animator; }
    }
    /// <summary>
    /// MoveToObject sets it and returns early while it is true; EndMoving and StepTo's transfer
    /// shortcut clear it. While it is true, SetRange also snaps the role to the mouse ray, and Lua
    /// can write it directly.
    /// </summary>
    public bool mMoving = false;

    /// <summary>
    /// Filled by PlayAniAndRegState from CustomDataManager. z is the base wait, w is the animator
    /// speed when the wait is not capped, and a y below 1 lets the end animation play. An all-zero
    /// vector skips that timed path.
    /// </summary>
    private Vector4 _curPlayAniCfg;   //正在播放的动作的配置的缓存

    // 是否跳过角色层的赋值（跳过的话，角色的Z坐标范围将完全限制于视角可见区域内）
    /// <summary>
    /// 角色坐标范围判断
    /// </summary>
    public bool mSkipLayer = false;
    /// <summary>
    /// 当人物半径大于RANGE_SPAN_THRESHOLD时，使用设置好的最大/小值，主要用于人物远离视角时的问题
    /// </summary>
    private static float RANGE_SPAN_THRESHOLD = 10;

    /// <summary>
    /// AddQueueAnii plays the animation for PAT_QUEUE and PAT_INSERT alike, and INSERT clears the
    /// route list first; PAT_NONE plays nothing but still rebinds and updates the direction
    /// animator.
    /// </summary>
    public enum PlayAniType
    {
        PAT_NONE = 0,
        PAT_QUEUE,      //将动画放入播放队列
        PAT_INSERT,     //强行播放，删除播放队列中未开始播放的动画
    }

    /// <summary>
    /// Taken from this GameObject in Awake and replaceable by SetAnimator. AddQueueAnii returns
    /// when it is null, but StepTo, MoveTo and SetAnimatorController use it without a check, so it
    /// has to be set before they run.
    /// </summary>
    private Animator m_Animator;

    /// <summary>
    /// Cached in Awake; IgnoreGravity fetches it again if it is still null.
    /// </summary>
    private Rigidbody m_Rigidbody;

    // 角色靴子离地高度
    protected float m_ShoesHeight = 0.9f;
    /// <summary>
    /// Bits 0, 10 and 29 are set: 1 | 1024 | 536870912 = 536871937.
    /// </summary>
    public static LayerMask ROLE_ACTIVE_LAYER = 1 << 0 | 1 << 10 | 1 << 29;

    /// <summary>
    /// 角色移动时的朝向
    /// </summary>
    protected RotationAnimator mDirAnimator = null;

    // 角色上次所在的 scrollLayer，有且只有一个
    protected CWScrollLayer mLayer = null;

    /// <summary>
    /// AddAction sets the PointMove speed from GetSpeed() * 10, so this must be assigned before
    /// StepTo reaches AddAction.
    /// </summary>
    protected CustomDataManager.SocialRoomSettingData m_SetData = null;

    /// <summary>
    /// Written by SetRange or SetOffset and combined by CheckRangeZ. While both are still 0,
    /// CheckRangeZ gives y = 0 - cos(x / 2.5) * (0 / 0.3) = 0.
    /// </summary>
    private float MIN_OFFSET_Y = 0;
    private float MAX_OFFSET_Y = 0;

    /// <summary>
    /// SetRange stores rangeMin.x in x and rangeMin.y in y; SetOffset projects both values as world
    /// x coordinates.
    /// </summary>
    private Vector2 m_vRange = new Vector2();

    /// <summary>
    /// Read by MoveToObject when target is null: a zero vector ends the call early, and otherwise
    /// its x sign picks the direction of the 50-unit shift.
    /// </summary>
    private Vector3 m_vDirection = new Vector3();

    void Awake()
    {
        m_Animator = gameObject.GetComponent<Animator>();
        m_Rigidbody = gameObject.GetComponent<Rigidbody>();
    }

    void OnDestroy()
    {
        //Role角色装载时，角色的AnimatorController会被设置为场景中对象的AnimatorControlller
        if (m_Animator != null)
            m_Animator.runtimeAnimatorController = null;
    }

    /// <summary>
    /// Stores the range and sets MIN_OFFSET_Y and MAX_OFFSET_Y. fMax is the larger of rangeMax's
    /// components and fMin the smaller of rangeMin's. A span over RANGE_SPAN_THRESHOLD (10) uses
    /// the screen projection in SetOffset; otherwise the halved y values are used. Example:
    /// rangeMin (-3, -4) and rangeMax (3, 2) give fMax 3, fMin -4 and span 7, so MIN_OFFSET_Y = 2 /
    /// 2 + 0.2 = 1.2 and MAX_OFFSET_Y = -4 / 2 + 0.1 = -1.9.
    /// </summary>
    public void SetRange(Vector2 rangeMin, Vector2 rangeMax)
    {
        float fMax = Mathf.Max(rangeMax.x, rangeMax.y);
        float fMin = Mathf.Min(rangeMin.x, rangeMin.y);
        m_vRange.x = rangeMin.x; m_vRange.y = rangeMin.y;
        if (Mathf.Abs(fMax - fMin) > RANGE_SPAN_THRESHOLD)
        {
            SetOffset();
        }
        else
        {

            //这两个值在修改时必须向特效处理处进行相应的修改
            MIN_OFFSET_Y = rangeMax.y / 2 + 0.2f;
            MAX_OFFSET_Y = rangeMin.y / 2 + 0.1f;
        }
        // While a move is in progress, a ray is cast from the main camera through the mouse, up to
        // 1000 units, against the "Role" layer only. The role moves to the hit point only if the
        // hit belongs to this transform. When nothing is hit, the default RaycastHit has no
        // transform, so the position is kept.
        if (mMoving)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            Physics.Raycast(ray, out hit, 1000, 1 << LayerMask.NameToLayer("Role"));
            if (hit.transform == transform)
                transform.position = hit.point;
        }
    }

    /// <summary>
    /// 设置角色可移动范围时会在范围较大时调用此函数
    /// 目的是解决当角色远离 Camera 时要可以自动缩放比例，促使角色在画面中看起来不比近处大
    /// </summary>
    private void SetOffset()
    {
        // Projects the world points at x = m_vRange.x and x = m_vRange.y, at height 0 and the
        // role's depth, into screen space. The offsets then come from half of each screen y plus
        // the same constants SetRange uses.
        Vector3 min = Camera.main.WorldToScreenPoint(new Vector3(m_vRange.x, 0, transform.position.z));
        Vector3 max = Camera.main.WorldToScreenPoint(new Vector3(m_vRange.y, 0, transform.position.z));
        gameObject.transform.localScale = Vector3.one; //每次计算之前都要将角色大小设置为正常大小，否则影响 min max 的获得
        MIN_OFFSET_Y = max.y / 2 + 0.2f;
        MAX_OFFSET_Y = min.y / 2 + 0.1f;
        // Rescales uniformly by the factor GetScreenScaleFponeZ returns for 5.0 and the role's z,
        // the same helper CheckRangeZ uses.
        gameObject.transform.localScale = Vector3.one * Utils.GetScreenScaleFponeZ(5.0f, transform.position.z);
    }


    /// <summary>
    /// Returns unless Ranged. It then sets z, either to the plane of the cached scroll layer or
    /// from the screen depth when mSkipLayer is set. Local y is set on a cosine of local x between
    /// the two offsets. Example with MIN_OFFSET_Y 1.2 and MAX_OFFSET_Y -1.9: the center is -0.35,
    /// the range 3.1 and the amplitude 3.1 / 0.3 ≈ 10.33. At x = 0, cos is 1 and y ≈ -10.68; at x ≈
    /// 3.93 (2.5 · π/2), cos is 0 and y = -0.35.
    /// </summary>
    public void CheckRangeZ()
    {
        if (!Ranged)
        {
            return;
        }

        if (!mSkipLayer)
        {
            // The layer is looked up once and then reused, so later calls keep the first layer
            // even after the role moves. This needs a BaseSortingOrder component whose layer is a
            // CWScrollLayer.
            if (mLayer == null)
            {
                CWScrollLayer.SetNearestLayer(this.transform);
                mLayer = gameObject.GetComponent<BaseSortingOrder>().getLayer() as CWScrollLayer;
            }
            transform.SetCWLocalPositionZ(mLayer.ScenePlaneZ);
        }
        else
        {
            // The screen-space z is the distance in front of the camera; it feeds the same scale
            // helper that SetOffset uses.
            float z = Camera.main.WorldToScreenPoint(transform.position).z;
            transform.SetPositionZByScreen(Utils.GetScreenScaleFponeZ(5.0f, z));
        }

        float centerZ = (MIN_OFFSET_Y + MAX_OFFSET_Y) / 2;
        float range = MIN_OFFSET_Y - MAX_OFFSET_Y;
        Vector3 v3 = transform.localPosition;
        v3.y = centerZ - (Mathf.Cos(v3.x / DISTANCE_1) * (range / DISTANCE_2));
        transform.localPosition = v3;
    }


    /// <summary>
    /// Keeps the absolute value, so -0.5 is stored as 0.5.
    /// </summary>
    public void SetShoesHeight(float fHeight)
    {
        m_ShoesHeight = Math.Abs(fHeight);
    }

    /// <summary>
    /// Later plays and moves use the new Animator; passing null makes AddQueueAnii a no-op.
    /// </summary>
    public void SetAnimator(Animator animator)
    {
        m_Animator = animator;
    }

    public void SetAnimatorController(RuntimeAnimatorController aroAnimatorCtrl)
    {
        m_Animator.runtimeAnimatorController = aroAnimatorCtrl;
    }

    /// <summary>
    /// <para>role角色播放动画(声音)</para>
    /// <para>传入动画名称由动画播放队列控制是否可以播放</para>
    /// </summary>
    /// <param name="pAniName">预播放动画名称</param>
    /// <param name="pLoop">是否循环播放</param>
    public void PlayAnimation(string pAniName, bool pLoop = true, float pDelay = 0, float pSpeed = 1)
    {

        // Null and empty names return here, before the Animator is rebound.
        if (string.IsNullOrEmpty(pAniName))
        {
            return;
        }
        // Passes PAT_QUEUE, so the queue step calls PlayAniAndRegState after the rebind and before
        // the direction-animator updates run.
        AddQueueAnii(pAniName, pLoop, PlayAniType.PAT_QUEUE, pDelay, pSpeed);
    }

    /// <summary>
    /// Compares with the name last passed to PlayAniAndRegState, not with the Animator's actual
    /// state. Before the first play that name is null, so IsPlayingAnim(null) returns true.
    /// </summary>
    public bool IsPlayingAnim(string pAniName)
    {
        return (m_CurAnimName == pAniName);
    }

    #region 角色直接step

    // 保存了移动完成之后要执行的动作
    private ActionCallBack m_AfterMoving = null;

    /// <summary>
    /// <para>移动到目标位置</para>
    /// <para>参数1：移动用时</para>
    /// <para>参数2：目标（一般为场景物件Transform）</para>
    ///	<para>参数3：所有目标的中间一个Transform</para>
    /// <para>参数4：放在移动目标对象身后（1）或者身前(其它值)</para>
    /// <para>参数5：无实际意义，为了产生偏移值。</para>
    /// <para>参数6：容许偏移的范围。</para>
    /// </summary>
    /// <param name="time"></param>
    /// <param name="target"></param>
    /// <param name="mid"></param>
    /// <param name="index"></param>
    /// <param name="targetPos"></param>
    /// <param name="MaxOffset"></param>
    public void MoveToObject(float time, GameObject target, BELROREN.SOCIAL_ROOM_POS mid, int index, Vector3 targetPos, float MaxOffset)
    {
        // Returns while a move is in progress. The chained repeat in m_AfterMoving calls EndMoving
        // first, so its own MoveToObject call passes this check.
        if (this.mMoving == true)
        {
            return;
        }
        // Finds a GameObject named "nav:" plus this object's name with "(Clone)" removed, e.g.
        // "Role(Clone)" becomes "nav:Role". If that object and its NavMeshAgent both exist,
        // CountinueNav is called on the agent.
        GameObject obj = GameObject.Find("nav:" + gameObject.name.Replace("(Clone)", ""));
        if (obj != null)
        {
            NavMeshAgent agent = obj.GetComponent<NavMeshAgent>();
            if (agent != null)
            {
                agent.CountinueNav();
            }
        }

        // 角色 Position 没有改变的，必须将 mMoving 设置为 true，否则 GestureManager 会认为在进行多次触摸，后面的对角色的操作就不会生效了。
        if (target == null)
        {
            // With no target, a non-zero m_vDirection shifts the role 50 units on x against its x
            // sign (x > 0 moves by -50) and then steps to that same spot. A zero direction returns
            // without setting mMoving. Otherwise execution continues into the targetless move
            // below.
            if (m_vDirection.sqrMagnitude > 0)
            {
                Vector3 pos = transform.position;
                pos.x = pos.x + (m_vDirection.x > 0 ? -50 : 50);
                transform.position = pos;
                if (UseGravity)
                {
                    this.StepTo(pos, Quaternion.identity, time);
                }
                else
                {
                    this.MoveTo(pos, Quaternion.identity, time, PointMove.MoveType.Speed, null);
                }
            }
            else
            {
                return;
            }
        }

        // Set only after the early returns above, so those returns leave the flag untouched.
        this.mMoving = true;

        Vector3 vWorldPor = Vector3.zero;

        if (target != null)
        {
            vWorldPor = target.transform.position;
        }

        float zAngle = 0;
        Vector3 vDirection = new Vector3();

        // Computes the horizontal heading to targetPos as a signed yaw. Vector3.Angle gives 0 to
        // 180, and the sign flips when Cross(up, direction) points away from forward. Example:
        // direction (1, 0, 0) gives angle 90 and cross (0, 0, -1), so the result is -90; direction
        // (-1, 0, 0) gives +90.
        vDirection = targetPos - this.transform.position;

        vDirection.y = 0;
        zAngle = Vector3.Angle(Vector3.forward, vDirection);

        Vector3 vLeft = Vector3.Cross(Vector3.up, vDirection);
        if (Vector3.Dot(vLeft, Vector3.forward) < 0)
            zAngle *= -1;

        Quaternion qMidRot = Quaternion.AngleAxis(zAngle, Vector3.up);

        // Too-short times, including 0 and negatives, fall back to DURATION, e.g. 0.05 becomes
        // 1.5.
        if (time < 0.09)
        {
            time = DURATION;
        }


        // The repeat step clears mMoving and calls MoveToObject again with DURATION and index + 1.
        // MoveTo prefers this callback over its own after argument, and the finish callbacks below
        // invoke it.
        m_AfterMoving = delegate()
        {
            this.EndMoving();
            this.MoveToObject(DURATION, target, mid, index + 1, targetPos, MaxOffset);
        };
        // Direct branch, taken when there is no target or when targetPos equals the target's
        // position. AddMoveFinishAction runs after StepTo or MoveTo, so it overwrites the after
        // field that MoveTo just set. Its callback clears mMoving. If the target has left
        // targetPos, the callback also snaps the role half a collider width along -right from the
        // target, at targetPos's height.
        if (target == null || targetPos == vWorldPor)
        {
            if (UseGravity == true)
            {
                this.StepTo(targetPos, qMidRot, time);
            }
            else
            {
                this.MoveTo(targetPos, qMidRot, time, PointMove.MoveType.Speed, null);
            }

            this.AddMoveFinishAction(delegate()
            {
                this.EndMoving();
                if (target != null && target.transform.position != targetPos)
                {
                    Vector3 tempVector3 = target.transform.position.Add(-(target.transform.right * target.GetComponent<Collider>().bounds.size.x) / 2);
                    tempVector3.y = targetPos.y;
                    this.transform.position = tempVector3;
                }
            });

            return;
        }

        // 考虑到 targetPos 跟 vWorldPos 的 Y 坐标是一样的，是 Part 的 Y
        float fTempMaxOffset = Mathf.Clamp((vWorldPor.Abs() - targetPos.Abs()).magnitude, 0, MaxOffset);

        // The side offset is the distance computed above, clamped into [0, MaxOffset]: e.g. 1.2
        // with MaxOffset 0.5 gives 0.5. The offset moves targetPos along the target's right.
        targetPos = targetPos + (target.transform.right * fTempMaxOffset);
        // The stop point lies against target.right from the shifted targetPos. Its distance is
        // half the target collider's width plus PARTNER_ROOM_RANGE_X / 2 + 1 when Ranged, or plus
        // 1 otherwise; e.g. width 2 and not Ranged gives 2 units. The target needs a Collider
        // here.
        Vector3 endLocation = targetPos.Add(-(target.transform.right * (target.GetComponent<Collider>().bounds.size.x / 2) + (target.transform.right * (Ranged ? (CustomDataManager.PARTNER_ROOM_RANGE_X / 2 + 1) : 1f))));

        // Only horizontal distance counts. A zero delta goes to the else branch, which runs
        // m_AfterMoving at once.
        Vector3 delta = endLocation - this.transform.position;
        delta.y = 0;
        if (delta.magnitude > 0)
        {
            // The role first faces the target's forward, then turns by delta's signed yaw relative
            // to world forward. The move itself still uses qMidRot, computed from the original
            // targetPos.
            this.transform.forward = target.transform.forward;

            zAngle = Vector3.Angle(Vector3.forward, delta);
            Vector3 left = Vector3.Cross(Vector3.up, delta);
            if (Vector3.Dot(left, Vector3.forward) < 0)
            {
                zAngle *= -1;
            }
            this.transform.Rotate(0, zAngle, 0);
            if (UseGravity == true)
            {
                this.StepTo(endLocation, qMidRot, time);
            }
            else
            {
                this.MoveTo(endLocation, qMidRot, time, PointMove.MoveType.Speed, null);
            }

            // On arrival, if the target has left targetPos, the role is snapped beside it, and the
            // chain stops when the horizontal difference is under one unit (sqrMagnitude < 1).
            // Otherwise "xdai" plays. In every case that does not stop, m_AfterMoving repeats the
            // move.
            this.AddMoveFinishAction(delegate()
            {
                if (target != null && target.transform.position != targetPos)
                {
                    Vector3 tempVector3 = target.transform.position.Add(-(target.transform.right * target.GetComponent<Collider>().bounds.size.x) / 2);
                    tempVector3.y = targetPos.y;
                    this.transform.position = tempVector3;
                    Vector3 v = target.transform.position.Abs() - targetPos.Abs();
                    v.y = 0;
                    if (v.sqrMagnitude < 1)
                    {
                        EndMoving();
                        return;
                    }
                }
                else
                {
                    this.PlayAnimation("xdai");
                }
                if (m_AfterMoving != null)
                {
                    m_AfterMoving();
                }
            });
        }
        else
        {
            // Already at the stop point: plays "xdai", snaps beside the target if it has moved,
            // and runs the repeat step immediately.
            this.PlayAnimation("xdai");
            if (time < 0.09)
            {
                time = DURATION;
            }
            if (target.transform.position.Abs() != targetPos.Abs())
            {
                Vector3 tempVector3 = target.transform.position.Add(-(target.transform.right * target.GetComponent<Collider>().bounds.size.x) / 2);
                tempVector3.y = targetPos.y;
                this.transform.position = tempVector3;
            }
            if (m_AfterMoving != null)
            {
                m_AfterMoving();
            }
        }
    }

    /// <summary>
    /// Starts a step to the current position with the given duration, where 0 means DURATION.
    /// Negative values pass through unchanged, and mMoving is not set.
    /// </summary>
    public void BeginMoving(float fDuration)
    {
        if (UseGravity)
        {
            this.StepTo(transform.position, Quaternion.identity, fDuration == 0 ? DURATION : fDuration);
        }
        else
        {
            this.MoveTo(transform.position, Quaternion.identity, fDuration == 0 ? DURATION : fDuration, PointMove.MoveType.Speed, null);
        }
    }

    /// <summary>
    /// Only clears the flag; a running PointMove and any stored callbacks are left alone.
    /// </summary>
    public void EndMoving()
    {
        this.mMoving = false;
    }

    /// <summary>
    /// Replaces rather than adds. One callback is held, so a second call drops the first, and
    /// MoveTo also overwrites it.
    /// </summary>
    public void AddMoveFinishAction(ActionCallBack function)
    {
        after = function;
    }

    public void AddRouteNode(RouteNode pRouteNode)
    {
        m_iRouteNodes.Add(pRouteNode);
    }

    /// <summary>
    /// Only empties the route list and does not touch PointMove. AddQueueAnii calls it for
    /// PAT_INSERT.
    /// </summary>
    public void StopMove()
    {
        m_iRouteNodes.Clear();
    }

    /// <summary>
    /// 是否忽略重力.
    /// </summary>
    /// <param name="bIgnore">If set to <c>true</c> b ignore.</param>
    public void IgnoreGravity(bool bIgnore)
    {
        // Fetched again in case Awake found none; a Rigidbody must exist by the time the lines
        // below run.
        if (m_Rigidbody == null)
        {
            m_Rigidbody = gameObject.GetComponent<Rigidbody>();
        }
        if (bIgnore)
        {
            m_Rigidbody.useGravity = false;
        }
        else
        {
            m_Rigidbody.useGravity = true;
        }
    }
    #endregion

    private PointMove.MoveType m_nMoveType;

    /// <summary>
    /// Single arrival-callback slot, written by MoveTo and by AddMoveFinishAction; whichever runs
    /// last wins.
    /// </summary>
    private ActionCallBack after;


    /// <summary>
    /// 将角色移动到指定点，需要保留 m_vNextPos，用于 DirAnimator 取到正确的 x,y 进行方向的处理.
    /// </summary>
    /// <param name="endLocation">End location.</param>
    /// <param name="time">Time.</param>
    /// <param name="changeAngle">Change angle.</param>
    private void StepTo(Vector3 endLocation, Quaternion changeAngle, float time, ActionCallBack after = null)
    {
        // 人物往指定传送阵移动时只需要 X轴距离或Z轴距离达到一定程读即认为已经到达，
        // 将玩家稍作移动。有利于做相应的特效。
        if (RoomManager.Instance.CheckTransferAO(transform.position, endLocation))
        {
            // The step is skipped entirely: no animation plays, no PointMove starts, and after
            // runs before StepTo returns.
            this.mMoving = false;
            if (after != null)
            {
                after();
            }
            return;
        }


		Vector3 delta = endLocation - this.transform.position;
		// Steps with less than 1 unit of x travel turn the direction animator off, e.g. delta.x =
		// 0.4.
		if (Math.Abs(delta.x) < 1 )
		{
			EnableDirAnimator(false);
		}


        // If the Animator is in the idle state for the direction animator's callbackState, the
        // branch below only cross-fades to the move animation over 1 normalized unit. That branch
        // starts no PointMove and does not call after.
        m_Animator.Rebind();

        // 如果是能走动的服装，用cross fade 可以让三画面播放的更自然
        // 如：从待机往左侧移动时的动画
        if (mDirAnimator != null && m_Animator.GetCurrentAnimatorStateInfo(0).IsName(CheckAniutil.getDaiJiAni(mDirAnimator.callbackState)))        
        {
            //是待机动画则平滑过渡到移动动画
            m_Animator.CrossFade(CheckAniutil.getMoveAni(mDirAnimator.callbackState), 1);
        }
        else
        {
            m_Animator.Rebind();
            // Stays 0, so the move animation is queued with no added delay.
            float fWaitTime = 0;
            string ani_name;
            if (mDirAnimator != null && !string.IsNullOrEmpty(CheckAniutil.getMoveAni(mDirAnimator.callbackState)))
            {
                ani_name = CheckAniutil.getMoveAni(mDirAnimator.callbackState);
            }
            else
            {
                // Without a move animation the role moves with only the caller's callback, so no
                // arrival animation plays and the rotation is not applied.
                ani_name = GameData.getConfigData(GameData.ROLE_NAME_START_WAIT);
                // Clearing mMoving before the PointMove starts lets MoveToObject begin again while
                // this move runs.
                EndMoving();
                AddAction((endLocation - transform.position).normalized, after);
                return;
            }
            PlayAnimation(ani_name, false, fWaitTime);

            // PointMove gets only the unit direction. On arrival the role turns halfway toward
            // changeAngle, plays the arrive animation, clears mMoving and then runs after; the
            // arrive lookup uses mDirAnimator, which this branch has already checked.
            AddAction((endLocation - transform.position).normalized, delegate()
            {
                StepToCallBack(endLocation, changeAngle);
                PlayAnimation(CheckAniutil.getArriveAni(mDirAnimator.callbackState));
                EndMoving();
                if (after != null)
                {
                    after();
                }
                // 角色是有准备动画的，所以可以触发准备动画播放完之后开始触发移动
            });
         }
    }

    /// <summary>
    /// 开始Action结束时调用的时间
    /// 用于stepTo
    /// </summary>
    /// <param name="endLocation"></param>
    /// <param name="changeAngle"></param>
    private void StepToCallBack(Vector3 endLocation, Quaternion changeAngle)
    {
        // 将角色重置为待机状态
        this.transform.rotation = Quaternion.Lerp(this.transform.rotation, changeAngle, 0.5f);
        // After the half turn above (t = 0.5, so a turn from 0° to 90° of yaw ends at 45°), the
        // Animator is reset and the direction animator is turned off.
        m_Animator.Rebind();
        this.EnableDirAnimator(false);
    }


    /// <summary>
    /// 将角色移动到指定点
    /// </summary>
    /// <param name="endLocation">End location.</param>
    /// <param name="time">Time.</param>
    /// <param name="after">After.</param>
    private void MoveTo(Vector3 endLocation, Quaternion changeAngle, float time, PointMove.MoveType moveType, ActionCallBack after)
    {

        m_nMoveType = moveType;
        // A stored m_AfterMoving wins over the argument for the after field; MoveToCB still
        // receives the original argument.
        ActionCallBack curAfter = m_AfterMoving == null ? after : m_AfterMoving;
        this.after = curAfter;

        // 如果是能走动的服装，用cross fade 可以让三画面播放的更自然
        // 如：从待机往左侧移动时的动画
        //装备可以行走
        if (this.mDirAnimator != null)
        {
            //动画从待机状态向移动状态跳转
            if (m_Animator.GetCurrentAnimatorStateInfo(0).IsName(CheckAniutil.getDaiJiAni(mDirAnimator.callbackState)))
            {
                // Cross-fade only: no move is scheduled in this case.
                m_Animator.CrossFade(CheckAniutil.getMoveAni(mDirAnimator.callbackState), 1);
            }
            else
            {
                m_Animator.Rebind();
                string ani_name;
                // The move waits for the callback handed to AddNoChangeActionCB, which runs
                // MoveToCB and then turns the direction animator off.
                if (mDirAnimator != null && !string.IsNullOrEmpty(CheckAniutil.getStartAni(mDirAnimator.callbackState)))
                {
                    ani_name = CheckAniutil.getStartAni(mDirAnimator.callbackState);
                    PlayAnimation(CheckAniutil.getStartAni(mDirAnimator.callbackState));
                    CustomDataManager.GetInstance().AddNoChangeActionCB(delegate()
                    {
                        MoveToCB(endLocation, changeAngle, time, moveType, after);
                        //关闭方向动画
                        EnableDirAnimator(false);
                    });
                }
                else
                {
                    // Without a start animation, this branch plays nothing and schedules no move.
                    ani_name = GameData.getConfigData(GameData.ROLE_NAME_START_WAIT);
                }

            }
    }
        else
        {
            // With no direction animator, the configured start-wait animation plays and MoveToCB
            // is deferred in the same way.
            PlayAnimation(GameData.getConfigData(GameData.ROLE_NAME_START_WAIT));
            CustomDataManager.GetInstance().AddNoChangeActionCB(delegate(){
            MoveToCB(endLocation,changeAngle,time,moveType,after);
            });
        }

        return;
    }

    /// <summary>
    /// The speed is fixed at 8, and the direction is taken when the callback runs, from the role's
    /// position at that moment. PointMove gets only a unit vector: e.g. moving from (0, 0, 0) to
    /// (3, 0, 4) gives (0.6, 0, 0.8).
    /// </summary>
    void MoveToCB(Vector3 endLocation,Quaternion changeAngle,float time,PointMove.MoveType moveType,ActionCallBack after)
    {
        PointMove pm = gameObject.GetComponent<PointMove>();
        if (pm == null)
        {
            pm = gameObject.AddComponent<PointMove>();
        }
        //设置速度
        pm.Speed = 8f;
        //传人单位向量 开始移动
        pm.StartMove((endLocation - transform.position).normalized, after);
    }

    /// <summary>
    /// nextPos is already a direction. The speed comes from the room settings times ten, e.g.
    /// GetSpeed() 0.5 gives 5, and the PointMove component is added on first use.
    /// </summary>
    private void AddAction(Vector3 nextPos, ActionCallBack after)
    {
        m_nMoveType = PointMove.MoveType.Distance;

        PointMove pm = gameObject.GetComponent<PointMove>();
        if (pm == null)
        {
            pm = gameObject.AddComponent<PointMove>();
        }
        //设置速度
        pm.Speed = m_SetData.GetSpeed() * 10;

        //传人单位向量 开始移动
        pm.StartMove(nextPos, after);
        
    }

    /// <summary>
    /// 播放动画控制
    /// </summary>
    /// <param name="pAniName">播放动画名称</param>
    /// <param name=" _type">播放类型（强行插入播放，入队播放等）</param>
    /// <param name="pLoop">是否循环播放</param>
    private void AddQueueAnii(string pAniName, bool pLoop = false, PlayAniType _type = PlayAniType.PAT_QUEUE, float pDelay = 0, float pSpeed = 1)
    {
        if (m_Animator == null)
        {
            return;
        }

        // Every request, including PAT_NONE, rebinds the Animator before anything else.
        m_Animator.Rebind();

        if (_type == PlayAniType.PAT_INSERT)
        {
            StopMove();
        }

        if (_type == PlayAniType.PAT_INSERT || _type == PlayAniType.PAT_QUEUE)
        {
            PlayAniAndRegState(pAniName, pLoop, pDelay, pSpeed);
        }

        // Runs after the play, so it overrides the enable state PlayAniAndRegState chose: the
        // start-wait name turns the direction animator off, and names that pass checkAniWalkWait
        // unpause it.
        if (pAniName.Equals(GameData.getConfigData(GameData.ROLE_NAME_START_WAIT)))
        {
            if (this.mDirAnimator != null)
            {
                this.EnableDirAnimator(false);
            }
        }
        else if (mDirAnimator != null && CheckAniutil.checkAniWalkWait(pAniName))///需要进行方向动画的动作
        {
            if (this.mDirAnimator != null)
            {
                this.mDirAnimator.setPause(false);
            }
        }
    }

    /// <summary>
    /// Name last passed to PlayAniAndRegState; null until the first play.
    /// </summary>
    private string m_CurAnimName = null;

    /// <summary>
    /// 更新角色方向动画是否开启
    /// </summary>
    /// <param name="bEnable"></param>
    private void EnableDirAnimator(bool bEnable)
    {
        if (mDirAnimator == null)
        {
            return;
        }
        if (bEnable)
        {
            // Unpauses only on the change from disabled to enabled.
            if (mDirAnimator.enabled == false)
            {
                mDirAnimator.setPause(false);
            }
            mDirAnimator.enabled = true;
            // When the current name ends in "_00", the first child's rotation is zeroed if its z
            // angle is not 0; the role needs at least one child here.
            if (m_CurAnimName != null && m_CurAnimName.EndsWith("_00"))
            {
                if (gameObject.transform.GetChild(0).eulerAngles.z == 0)
                {
                }
                else
                {
                    gameObject.transform.GetChild(0).eulerAngles = new Vector3(0f, 0f, 0f);
                }
            }
        }
        else
        {
            mDirAnimator.enabled = false;
        }
    }

    /// <summary>
    /// <para>真正播放角色动画的地方</para>
    /// <para>更新角色播放动画方向</para>
    /// <para>角色主动播放带有_0动画的话可能要将角色的根节点在Z轴转个向</para>
    /// </summary>
    /// <param name="pAniName"></param>
    /// <param name="pLoop"></param>
    private float waitTime = 0;
    /// <summary>
    /// Sets the direction animator from the name, plays the first state with that name from its
    /// start (layer -1, time 0), records the name and loads its config. With a config, a follow-up
    /// is scheduled after the wait: the wait animation plays, then a non-looping play may add the
    /// end animation, while a looping play rebinds. These follow-ups go back through PlayAnimation,
    /// so they can schedule follow-ups of their own.
    /// </summary>
    private void PlayAniAndRegState(string pAniName, bool pLoop = false, float pDelay = 0, float pSpeed = 1)
    {
        // 设置方向左右动画控制是否开启
        if (this.mDirAnimator != null)
        {
            EnableDirAnimator(CheckAniutil.checkAniIsDir(pAniName));
            mDirAnimator.callbackState = pAniName;
        }

       	// The rebind further down happens only when the name differs from the previous play.
       	bool bChangeDir = false;
        if (m_CurAnimName != pAniName)	
        {	
            bChangeDir = true;	
        }
        m_Animator.Play(pAniName, -1, 0);
        m_CurAnimName = pAniName;
        _curPlayAniCfg = CustomDataManager.GetInstance().GetRoleAniCfg(gameObject.name, m_CurAnimName);
              
        if (!_curPlayAniCfg.Equals(Vector4.zero))
        {
            // Example: z 0.8 with delay -1 gives -0.2, which the Max below raises to 0.
            waitTime = _curPlayAniCfg.z + pDelay;
            if (bChangeDir) m_Animator.Rebind();
            waitTime = Mathf.Max(0, waitTime);//smallest value
            // Long waits are capped at DURATION and the animation sped up to fit. Example: a wait
            // of 3 gives speed 3 / 1.5 = 2 and a wait of 1.5.
            if (waitTime > DURATION)
            {
                m_Animator.speed = waitTime / DURATION;
                waitTime = DURATION;
            }
            else
            {
                // Uncapped waits take the configured speed and ignore pSpeed.
                m_Animator.speed = _curPlayAniCfg.w;
            }
            // The scheduler receives both the capped wait and the raw z.
            CustomDataManager.GetInstance().AddWaitBindActionByFrameCB(waitTime, _curPlayAniCfg.z, delegate(){
                                PlayAnimation(GameData.getConfigData(GameData.ROLE_NAME_WAIT), false);
                                // The y checked here comes from the config that the PlayAnimation
                                // call just above loaded, because that call overwrites
                                // _curPlayAniCfg.
                                if (!pLoop)
                                {
                                    // 角色固定时，不播放退出动画
                                    if (_curPlayAniCfg.y < 1)
                                        PlayAnimation(GameData.getConfigData(GameData.ROLE_NAME_END), false);
                                }
                                else
                                {
                                    m_Animator.Rebind();
                                }
            });
        }
        else
        {
            // Without a config, pSpeed is applied when the name is the wait animation or does not
            // end with the end name; other names that end with the end name keep the current
            // speed.
            if (m_CurAnimName.Equals(GameData.getConfigData(GameData.ROLE_NAME_WAIT)) || !m_CurAnimName.EndsWith(GameData.getConfigData(GameData.ROLE_NAME_END)))
            {
                m_Animator.speed = pSpeed;
            }
        }
    }

    /// <summary>
    /// 忽略z轴重力，直接将人物移动到相应的坐标
    /// 参数1 开始位置，参数2 目标位置，参数3 旋转角度，参数4 人物动作等级，参数5 开启渐变控制，参数6 结束移动回调
    /// </summary>
    /// <param name="beginLocation"></param>
    /// <param name="endLocation"></param>
    /// <param name="enterType"></param>
    /// <param name="aUseTwn"></param>
    /// <param name="after"></param>
    public static void moveStepIgnoreGravity(RoleController character, Vector3 beginLocation, Vector3 endLocation, Quaternion lEndAngle, BELROREN.SOCIAL_ROOM_POS enterType, bool aUseTwn, ActionCallBack after)
    {
        // Gravity stays off afterwards; moveStepWithOutGravity restores it in its callback.
        character.IgnoreGravity(true);

        // Passes the difference of the two points, not the end point, to StepTo as the target
        // location; after runs when the step arrives.
        Vector3 destination = endLocation - beginLocation;

        // Rotate adds these angles to the current rotation, and StepTo's arrival callback later
        // turns halfway toward lEndAngle as well.
        character.transform.Rotate(lEndAngle.ToEulerAngles());

        character.StepTo(destination, lEndAngle, DURATION, after);
    }

    /// <summary>
    /// 移动角色(渐变并且忽略重力)
    /// </summary>
    /// <param name="character"></param>
    /// <param name="beginLocation"></param>
    /// <param name="endLocation"></param>
    /// <param name="enterType"></param>
    /// <param name="aUsePr"></param>
    /// <param name="after"></param>
    public static void moveStepWithOutGravity(RoleController character, Vector3 beginLocation, Vector3 endLocation, Quaternion lEndAngle, BELROREN.SOCIAL_ROOM_POS enterType, bool aUsePr, ActionCallBack after)
    {
        // true takes the tween variant, which does not restore gravity; false steps and restores
        // gravity before running after.
        if (aUsePr)
            MoveStepTweenIgnoreGravity(character, beginLocation, endLocation, lEndAngle, enterType, after);
        else
            RoleController.moveStepIgnoreGravity(character, beginLocation, endLocation, lEndAngle, enterType, false, delegate()
            {
                RecoveryGravity(character);
                if (after != null)
                {
                    after();
                }
            });
    }

    /// <summary>
    /// Moves the step tween ignore gravity.
    /// </summary>
    /// <param name="character">Character.</param>
    /// <param name="beginLocation">Begin location.</param>
    /// <param name="endLocation">End location.</param>
    /// <param name="enterType">Enter type.</param>
    /// <param name="after">After.</param>
    public static void MoveStepTweenIgnoreGravity(RoleController character, Vector3 beginLocation, Vector3 endLocation, Quaternion lEndAngle, BELROREN.SOCIAL_ROOM_POS enterType, ActionCallBack after)
    {
        Vector3 stepTo = endLocation - beginLocation;
        // MIDDLE, PARTA and PARTB flip x scale to -1 and step, after running at the step's end.
        // Other positions only turn halfway, then scale to 1.4 with z negative, and run after.
        if (enterType == BELROREN.SOCIAL_ROOM_POS.MIDDLE || enterType == BELROREN.SOCIAL_ROOM_POS.PARTA || enterType == BELROREN.SOCIAL_ROOM_POS.PARTB)
        {
            // 转换人物层次
            character.transform.localScale = new Vector3(-1, 1, 1);
            character.IgnoreGravity(true);
            // Uses 1.5 directly rather than DURATION, so changes to DURATION do not reach this
            // call.
            character.StepTo(stepTo, lEndAngle, 1.5f, after);
        }
        else
        {
            character.transform.rotation = Quaternion.Lerp(character.transform.rotation, lEndAngle, 0.5f);
            // With the flag off, after runs immediately and no scaling happens.
            if (!GMDefine.PLAY_SUC_ANIMATION)
            {
                if (after != null)
                {
                    after();
                }
                return;
            }

            // Only an unflipped scale with |z| = 1 changes: (1, 1, 1) becomes (1.4, 1.4, -1.4),
            // while (-1, 1, 1) or an already scaled role stays as it is.
            if (character.transform.localScale.x > 0 && Math.Abs(character.transform.localScale.z) == 1)
            {
                character.transform.localScale = new Vector3(1.4f, 1.4f, -1.4f);
            }
            if (after != null)
            {
                after();
            }
        }
    }

    /// <summary>
    /// 恢复的移动角色 并恢复原来的重力值
    /// </summary>
    /// <param name="character"></param>
    public static void RecoveryGravity(RoleController character)
    {
        // Turns Rigidbody gravity on unconditionally; any earlier off state is not remembered.
        character.IgnoreGravity(false);
    }

}
