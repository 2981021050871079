/*
 * Drives a persistent scene camera from drag input. Drag normalises each drag to a 60 fps frame,
 * keeps it as the last speed and applies it through CamAction; after OnPress reports a release,
 * FixedUpdate replays that speed with decay. CamAction reads the active CamParam, which the static
 * Enter methods swap between the community, two wedding-room layouts, or none. Awake makes the
 * object and its UIRoot survive scene loads and publishes it as Instance. Start also begins a
 * one-second timer that resets the activity manager's daily state when a new day begins.
 */
using UnityEngine;

public class Overlook : MonoBehaviour
{
    public UIRoot root;
    //居住区
    class CamParam
    {
        public float left = -3.9999998f;                      //左边界x
        public float right = 8.66f;                     //右边界x
        public Vector3 initpos = new Vector3(3, 13.39f, -20.66f);                  //启动位置
        public Vector3 initrota = new Vector3(40.25001f, 4.03722f, 0);                 //启动欧拉角
        public Vector3 defaultpos = new Vector3(3, 13.39f, -20.66f);               //默认位置
        public Vector3 defaultrota = new Vector3(40.25001f, 4.03722f, 0);              //默认欧拉角
        public Vector3 distantpos = new Vector3(3, 16.04f, -6.228732f);                //拉远后位置
        public Vector3 distantrota = new Vector3(48.3f, -0.05004883f, 0);               //拉远后欧拉角
        public float deltax = -0.005f;
        public float deltay = -0.03f;
    }
    private CamParam camParamCommunity = new CamParam();
    private CamParam camParamCur;

    private float acceleration = 0.9f;           //惯性因子
    private float mindragdistance = 1;
    private Vector2 lastSpeed;
    private bool dragfinish = false;
    private static Overlook sInstance;
    /// <summary>
    /// 静态访问入口
    /// </summary>
    public static Overlook Instance
    {
        get { return sInstance; }
        private set { sInstance = value; }
    }

    protected void Awake()
    {
        camParamCur = camParamCommunity;
        transform.position = camParamCur.initpos;
        transform.rotation = Quaternion.Euler(camParamCur.initrota);
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(root);
        Instance = this;
    }

    void Start()
    {
        if (!IsInvoking("ServerTimerAcount"))
        {
            // The check stops a second Start from adding another repeating call; the first tick
            // comes after 30 seconds, then one per second.
            InvokeRepeating("ServerTimerAcount", 30, 1);
            gameObject.SetActive(true);
        }
    }
    private void ServerTimerAcount()
    {
        if(Helper.CheckIsNextDay())
        {
            WonderfulActivitiesMgr.Ins.ClearStatus();
            WonderfulActivitiesMgr.Ins.RequestWonderfulActivitiesStatus();
            WonderfulActivitiesMgr.Ins.TimeOnLine = 0;
        }
    }
    private void FixedUpdate()
    {
        //惯性
        if (dragfinish == true)
        {
            // Each fixed step keeps 90% of the speed until its squared length drops below 1; e.g.
            // a speed of (10, 0) lasts 22 steps, since 100·0.81^n first falls under 1 at n = 22.
            lastSpeed = lastSpeed * acceleration;
            CamAction(lastSpeed);

            if ((lastSpeed.x * lastSpeed.x + lastSpeed.y * lastSpeed.y) < mindragdistance)
            {
                dragfinish = false;
            }
        }
    }

    virtual public void Drag(Vector2 delta)
    {
        delta = ConverToNormalSpeed(delta);
        lastSpeed = delta;
        CamAction(delta);
    }

    virtual public void OnPress(bool isPressed)
    {
        if (!isPressed)
        {
            dragfinish = true;
        }
        else
        {
            dragfinish = false;
        }
    }

    //转换到正常速度（60帧）
    private Vector2 ConverToNormalSpeed(Vector2 speed)
    {
        Vector2 normalspeed = speed;
        // Scales by 1/60 over the frame time, e.g. a delta of 10 at 30 fps becomes 5, so a drag
        // moves the camera the same amount at any frame rate.
        float normalinterval = 0.016666668f;
        float interval = Time.deltaTime;
        normalspeed /= interval;
        normalspeed *= normalinterval;
        return normalspeed;
    }

    private void CamAction(Vector2 delta)
    {
        if (camParamCur == null)
            return;
        // Only the dominant axis is used; equal components do nothing.
        if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
        {
            // With the community step of -0.005, a delta.x of 10 gives tx -0.2: the camera moves
            // 0.2 to the left and yaws by tx·5 = -1 degree.
            float tx = delta.x * camParamCur.deltax * 4;
            // The bound is checked before the step, so the last step can pass left or right by up
            // to |tx|.
            if ((transform.position.x < (camParamCur.right) && tx > 0) || ((transform.position.x > camParamCur.left) && tx < 0))
            {
                this.transform.position += Vector3.right * tx;
                Vector3 rota = this.transform.rotation.eulerAngles;
                this.transform.rotation = Quaternion.Euler(rota + (Vector3.up * tx * 5));
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
            }
        }
        else if (Mathf.Abs(delta.x) < Mathf.Abs(delta.y))
        {
            float dy = delta.y * camParamCur.deltay * 2;
            float minz = Mathf.Min(camParamCur.defaultpos.z, camParamCur.distantpos.z);
            float maxz = Mathf.Max(camParamCur.defaultpos.z, camParamCur.distantpos.z);
            // The z bound is likewise checked before moving, so the last step can pass minz or
            // maxz by up to |dy|.
            if ((transform.position.z < maxz && dy > 0) || ((transform.position.z > minz) && dy < 0))
            {
                float state = 0f;
                // state is the fraction of the way from defaultpos.z to distantpos.z before this
                // step, clamped to 0..1; e.g. halfway through the community range, y becomes 13.39
                // + 0.5·(16.04 - 13.39) ≈ 14.72 and pitch 40.25 + 0.5·8.05 ≈ 44.28.
                float t = Mathf.InverseLerp(camParamCur.defaultpos.z, camParamCur.distantpos.z, transform.position.z);
                if (t <= 0f)
                {
                    state = 0f;
                }
                else if (t >= 1f)
                {
                    state = 1f;
                }
                else
                {
                    state = (transform.position.z - camParamCur.defaultpos.z) / (camParamCur.distantpos.z - camParamCur.defaultpos.z);
                }

                Vector3 _pos = this.transform.position;
                _pos += Vector3.forward * dy;
                _pos.y = camParamCur.defaultpos.y + state * (camParamCur.distantpos.y - camParamCur.defaultpos.y);
                this.transform.position = _pos;

                Vector3 _rota = transform.rotation.eulerAngles;
                _rota.x = camParamCur.defaultrota.x + state * (camParamCur.distantrota.x - camParamCur.defaultrota.x);
                this.transform.rotation = Quaternion.Euler(_rota);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Refresh);
            }
        }
    }

    public static void EnterWorld()
    {
        if(Instance)
        {
            Instance.camParamCur = Instance.camParamCommunity;
            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }

    public static void EnterWeddingRoom1()
    {
        if (Instance)
        {
            CamParam p = new CamParam();
            Instance.camParamCur = p;
            // Bounds come from the current scene controller and the camera stays where it is;
            // because distantpos and distantrota copy the default values except for z, vertical
            // drags here only move the camera along z.
            p.left = SceneManager.Instance.CurrentController.cameraMiniMoveX;
            p.right = SceneManager.Instance.CurrentController.cameraMaxMoveX;
            p.initpos = Instance.transform.position;
            p.initrota = Instance.transform.rotation.eulerAngles;
            p.defaultpos = Instance.transform.position;
            p.defaultpos.z = SceneManager.Instance.CurrentController.cameraMiniMoveZ;
            p.defaultrota = Instance.transform.rotation.eulerAngles;
            p.distantpos = p.defaultpos;
            p.distantrota = p.defaultrota;
            p.distantpos.z = SceneManager.Instance.CurrentController.cameraMaxMoveZ;
            p.deltax = -0.00075f;
            p.deltay = -0.003f;
            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }

    public static void EnterWeddingRoom2()
    {
        if (Instance)
        {
            CamParam p = new CamParam();
            Instance.camParamCur = p;
            p.left = SceneManager.Instance.CurrentController.cameraMiniMoveX;
            p.right = SceneManager.Instance.CurrentController.cameraMaxMoveX;
            p.initpos = Instance.transform.position;
            p.initrota = Instance.transform.rotation.eulerAngles;
            p.defaultpos = Instance.transform.position;
            // Unlike the first wedding room, the default end is the maximum z and the distant end
            // the minimum.
            p.defaultpos.z = SceneManager.Instance.CurrentController.cameraMaxMoveZ;
            p.defaultrota = Instance.transform.rotation.eulerAngles;
            p.distantpos = p.defaultpos;
            p.distantrota = p.defaultrota;
            p.distantpos.z = SceneManager.Instance.CurrentController.cameraMiniMoveZ;
            p.deltax = -0.002f;
            p.deltay = -0.012f;
            Instance.transform.position = Instance.camParamCur.initpos;
            Instance.transform.rotation = Quaternion.Euler(Instance.camParamCur.initrota);
        }
    }

    public static void EnterEmpty()
    {
        if (Instance)
        {
            // With no parameters CamAction returns at once, so neither drags nor inertia move the
            // camera.
            Instance.camParamCur = null;
        }
    }
}
