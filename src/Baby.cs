/*
 * Spawns and drives a pet model. CreateBaby loads a body prefab chosen by evolution level,
 * attaches this component, then grafts each equipped part onto the body skeleton through
 * ChangePart and ModifyBones. Each frame Update places the name board, then either follows m_Owner
 * to a slot beside it or, with no owner, alternates random runs and idles timed by idletime.
 * PlayAnimation sets m_IsAnimation, which pauses movement until PlayingAnimation returns to idle.
 * Members that touch mNameBoard use it without a null check, so ShowName(true) must have run
 * first.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Baby : LuaBehaviour
{
    [NonSerialized] public Role m_Owner;   // the role followed, set by Follow at run time; no prefab holds it
    /// <summary>
    /// Local-space point the baby runs to while following; CheckTargetPos recomputes it each frame
    /// from the owner's pose.
    /// </summary>
    public Vector3 m_TargetPos;
    public Animator m_Animator;
    /// <summary>
    /// Local units per second; CreateBaby sets 0.1, 0.2 or 0.3 for evolution 1 to 3, and any other
    /// level keeps 0.1.
    /// </summary>
    private float m_Speed = 0.1f;
    private bool m_IsRun = false;
    /// <summary>
    /// Wander direction set by RandomRun; it is left unnormalized here and normalized each time it
    /// is applied.
    /// </summary>
    private Vector3 m_RunDir;
    /// <summary>
    /// Offset from the owner in the owner's local frame, built once in Awake.
    /// </summary>
    private Vector3 m_Pos;

    public BabyData babyData;

    private bool mShowName = false;
    private Transform mNamePosition;
    private BabyNameBoard mNameBoard;
    private Bones mBodyBones;
    private GameObject mBody;
    /// <summary>
    /// Keyed by a BabyPart name, "Hola" or "Effect"; every object in a key's list is destroyed
    /// together by RemovePart.
    /// </summary>
    private Dictionary<string, List<GameObject>> _Parts = new Dictionary<string, List<GameObject>>();
    /// <summary>
    /// Together with m_isStatic and m_IsAnimation, makes Update skip all movement while set; Stop
    /// sets it.
    /// </summary>
    bool m_isStop = false;
    public bool m_isStatic = false;
    bool m_IsAnimation = false;
    public bool m_isPlaying = false;

    /// <summary>
    /// Pose saved by OnPlay and restored after the animation; Vector3.zero means nothing is saved.
    /// </summary>
    Vector3 m_Position = Vector3.zero;
    Vector3 m_Rotation = Vector3.zero;

    SkinnedMeshRenderer mFace;
    Coroutine mBeginCoroutine;
    Coroutine mLoopCoroutine;
    bool mPlayExpression;
    /// <summary>
    /// Face texture frames, with the first frame repeated in a final extra slot.
    /// </summary>
    Texture[] mExpressions;
    /// <summary>
    /// Seconds between frames inside one cycle; BLINK_LOOP_TIME is the hold on the last frame
    /// before the cycle restarts.
    /// </summary>
    float BLINK_QUATER_TIME = 0.1f;
    float BLINK_LOOP_TIME = 3f;


    /// <summary>
    /// Evolution 1 to 3 picks the prefab and a gendered controller; any other level keeps the
    /// defaults "Baby_body_1" and "g_baby_lv01.controller". Returns null when the prefab does not
    /// load, and stores a copy of data, not the caller's object.
    /// </summary>
    public static Baby CreateBaby(BabyData data, Transform transform, bool isstatic = false)
    {
        string prefabName = "Baby_body_1";
        string animation_controller = "g_baby_lv01.controller";
        if (data.evol == 1)
        {
            prefabName = "Baby_body_1";

            if (data.gender == GENDER.GENDER_MALE)
            {
                animation_controller = "b_baby_lv01.controller";
            }
            else
            {
                animation_controller = "g_baby_lv01.controller";
            }
        }
        else if (data.evol == 2)
        {
            prefabName = "Baby_body_2";

            if (data.gender == GENDER.GENDER_MALE)
            {
                animation_controller = "b_baby_lv02.controller";
            }
            else
            {
                animation_controller = "g_baby_lv02.controller";
            }

        }
        else if (data.evol == 3)
        {
            prefabName = "Baby_body_3";

            if (data.gender == GENDER.GENDER_MALE)
            {
                animation_controller = "b_baby_lv03.controller";
            }
            else
            {
                animation_controller = "g_baby_lv03.controller";
            }

        }

        GameObject go = PrefabManager.Load<GameObject>("Avatar/" + prefabName, transform);
        if (go != null)
        {
            // On an active object AddComponent runs Awake at once, which fills m_Animator before
            // its controller is assigned below.
            Baby baby = go.AddComponent<Baby>();
            // Must be set before ChangePart, which reads babyData.evol and babyData.mParts.
            baby.babyData = new BabyData(data);
            baby.m_isStatic = isstatic;

            baby.mBody = go;
            baby.mBodyBones = baby.mBody.GetComponent<Bones>();
            baby.mNamePosition = baby.mBodyBones.GetBone("Name");

            baby.m_Animator.runtimeAnimatorController = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Pet/" + animation_controller);
            // Slot index i is cast to BabyPart, so mParts must follow the enum order; ids of zero
            // or less load nothing.
            for (int i = 0; i < data.mParts.Length; i++)
            {
                baby.ChangePart((BabyPart)i, data.mParts[i]);
            }

            if (data.evol == 1)
            {
                baby.m_Speed = 0.1f;
            }
            else if (data.evol == 2)
            {
                baby.m_Speed = 0.2f;
            }
            else if (data.evol == 3)
            {
                baby.m_Speed = 0.3f;
            }

            return baby;
        }

        return null;
    }

    void Awake()
    {
        m_Animator = GetComponent<Animator>();
        // Yawing (0, 0, -0.2) by 90 degrees gives about (-0.2, 0, 0): 0.2 units along the owner's
        // negative local x.
        m_Pos = Quaternion.Euler(new Vector3(0, 90, 0)) * new Vector3(0, 0, -0.2f);
    }

    // Use this for initialization
    void Start()
    {
        // Only when the owner's player.pos is 0 does the baby snap into its slot; otherwise Update
        // walks it there.
        if (m_Owner != null && m_Owner.player.pos == 0)
        {
            m_TargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
            transform.localPosition = m_TargetPos;
            transform.localRotation = m_Owner.transform.localRotation;
        }

        BeginIdle();
    }

    void OnDestroy()
    {
        if (null != mNameBoard)
        {
            ShowName(false);
            Destroy(mNameBoard.gameObject);
        }
    }

    void Update()
    {
        // The name board keeps tracking even while the baby is static, stopped or animating.
        if (mShowName)
        {
            CheckNameBoard();
        }

        if (m_isStatic || m_IsAnimation || m_isStop)
        {
            return;
        }

        if (m_Owner)
        {
            CheckTargetPos();

            if (m_IsRun)
            {
                Vector3 dir = m_TargetPos - transform.localPosition;
                transform.localRotation = Quaternion.LookRotation(dir);
                // At speed 0.1 and 60 frames a second a step is about 0.0017, well under the 0.01
                // arrival threshold, so the baby stops within it rather than oscillating.
                transform.localPosition = transform.localPosition + dir.normalized * Time.deltaTime * m_Speed;
                // Same 0.01 threshold CheckTargetPos uses, so arriving does not immediately
                // restart the run.
                if (Vector3.Distance(m_TargetPos, transform.localPosition) < 0.01f)
                {
                    m_IsRun = false;
                    transform.localRotation = m_Owner.transform.localRotation;

                    BeginIdle();
                }

            }
        }
        else
        {
            // With no owner, idletime is the deadline for whichever phase is running: an idle ends
            // in a random run, a run ends in an idle.
            if (!m_IsRun && Time.realtimeSinceStartup > idletime)
            {
                RandomRun();
            }
            else if (m_IsRun)
            {
                if (Time.realtimeSinceStartup > idletime)
                {
                    BeginIdle();
                }
                else
                {
                    transform.localRotation = Quaternion.LookRotation(m_RunDir);
                    transform.localPosition = transform.localPosition + m_RunDir.normalized * Time.deltaTime * m_Speed;
                }
            }
        }

    }

    /// <summary>
    /// Compares the fresh copy slot by slot against the previous copy and reloads only changed
    /// slots; both part arrays are indexed by data.mParts.Length.
    /// </summary>
    public void UpdateBaby(BabyData data)
    {
        BabyData old = babyData;
        babyData = new BabyData(data);
        for (int i = 0; i < data.mParts.Length; i++)
        {
            if (babyData.mParts[i] != old.mParts[i])
            {
                ChangePart((BabyPart)i, data.mParts[i]);
            }
        }

        mNameBoard.UpdateData();
    }

    /// <summary>
    /// An id of zero or less leaves the slot as it is. Otherwise the slot is cleared first, so if
    /// loading throws, the error and id are logged and the slot stays empty. The item's Avatar name
    /// is replaced by the level-specific name from BabyAvatarConfig for evolution 1 to 3.
    /// </summary>
    public void ChangePart(BabyPart site, int id)
    {
        if (id > 0)
        {
            RemovePart(site);
            string Avatar = ItemDataManager.Instance.GetItem(id).Avatar;
            BabyAvatarConfig unit = DataManager.Instance._BabyAvatarDatas.GetUnit(id);
            if (this.babyData.evol == 1)
            {
                Avatar = unit.AvatarLevel1;
            }
            else if (this.babyData.evol == 2)
            {
                Avatar = unit.AvatarLevel2;
            }
            else if (this.babyData.evol == 3)
            {
                Avatar = unit.AvatarLevel3;
            }
            try
            {
                GameObject go = PrefabManager.Load<GameObject>("Avatar/" + Avatar, base.gameObject.transform);
                Helper.SetLayer(go.gameObject, base.gameObject.layer);
                ChangePart(site, go);
            }
            catch (Exception ex)
            {
              Debugger.LogError(id);
              Debugger.LogError(ex);
            }
        }
    }

    /// <summary>
    /// Reads the Face id from babyData rather than from part, so babyData must already hold the new
    /// ids, as CreateBaby and UpdateBaby ensure.
    /// </summary>
    void ChangePart(BabyPart site, GameObject part)
    {

        if (site == BabyPart.Face)
        {
            // The first skinned renderer, inactive ones included, becomes the surface
            // LoopExpression writes face textures to.
            mFace = part.GetComponentsInChildren<SkinnedMeshRenderer>(true)[0];

            int itemId = babyData.mParts[(int)BabyPart.Face];
            Item item = ItemDataManager.Instance.GetItem(itemId);

            string Avatar = item.Avatar;
            BabyAvatarConfig unit = DataManager.Instance._BabyAvatarDatas.GetUnit(itemId);
            if (this.babyData.evol == 1)
            {
                Avatar = unit.AvatarLevel1;
            }
            else if (this.babyData.evol == 2)
            {
                Avatar = unit.AvatarLevel2;
            }
            else if (this.babyData.evol == 3)
            {
                Avatar = unit.AvatarLevel3;
            }

            CheckExpression(ExpressionManager.Instance.GetExpression(Avatar));
        }

        string name = site.ToString();
        part.transform.parent = gameObject.transform;
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;

        ModifyBones(name, part);
    }


    /// <summary>
    /// Rebinds each skinned mesh to the same-named bones of the body skeleton, moves it under a new
    /// empty object named after the part, then destroys the now-empty source part. Only the
    /// container is registered, so RemovePart deletes the meshes with it.
    /// </summary>
    void ModifyBones(string name, GameObject part)
    {
        GameObject parent = PrefabManager.CreateEmptyGameObject(name, mBody.transform);
        SkinnedMeshRenderer[] bodys = part.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer body in bodys)
        {
            // Every bone name in the part must exist in the body's Bones lookup for the rebinding
            // to work.
            body.rootBone = mBodyBones.GetBone(body.rootBone.name);

            List<Transform> bones = new List<Transform>();
            foreach (Transform bone in body.bones)
            {
                bones.Add(mBodyBones.GetBone(bone.name));
            }
            body.bones = bones.ToArray();
            body.gameObject.transform.parent = parent.transform;
            body.gameObject.transform.localPosition = Vector3.zero;
        }

        AddPart(name, parent);

        Destroy(part);
    }

    void AddPart(string name, GameObject go)
    {
        if (!_Parts.ContainsKey(name))
        {
            List<GameObject> list = new List<GameObject>();
            _Parts.Add(name, list);
        }
        _Parts[name].Add(go);
    }

    void RemovePart(BabyPart part)
    {
        RemovePart(part.ToString());
    }

    void RemovePart(string name)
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

    public void ShowHola(bool show)
    {
        // Clearing first keeps repeated calls from stacking rings; genders other than the two
        // listed load nothing.
        RemovePart("Hola");
        if (show)
        {
            if (babyData.gender == GENDER.GENDER_MALE)
            {
                GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_b_jiaodiguanghuan", transform);
                AddPart("Hola", go);
            }
            else if (babyData.gender == GENDER.GENDER_FEMALE)
            {
                GameObject go = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_g_jiaodiguagnhuan", transform);

                AddPart("Hola", go);
            }
        }
    }

    void CheckTargetPos()
    {
        Vector3 newTargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
        // Moving the slot more than 0.01 from the baby starts a run toward it; smaller drift is
        // ignored.
        if (Vector3.Distance(newTargetPos, transform.localPosition) > 0.01f)
        {
            m_TargetPos = newTargetPos;
            if (!m_IsRun)
            {
                // run 动画
                m_Animator.Play("run");
                m_IsRun = true;
            }
        }
    }

    /// <summary>
    /// Only stores the role; Update starts following on its next frame.
    /// </summary>
    public void Follow(Role role)
    {
        if (m_Owner != role)
        {
            m_Owner = role;
        }
    }

    float idletime;
    void BeginIdle()
    {
        // Clearing m_IsAnimation here is what ends a one-shot animation and lets movement resume;
        // the idle lasts 1 to 5 realtime seconds.
        m_IsAnimation = false;
        m_IsRun = false;
        m_Animator.Play("daiji_01");
        idletime = Time.realtimeSinceStartup + UnityEngine.Random.Range(1.0f, 5.0f);
    }

    void RandomRun()
    {
        m_IsRun = true;

        // A point in the square -1 to 1 on x and z of the parent's local space; from (0.5, 0, 0) a
        // pick of (-0.5, 0, 0.2) gives direction (-1, 0, 0.2).
        Vector3 TargetPos = new Vector3(UnityEngine.Random.Range(-1.0f, 1.0f), 0, UnityEngine.Random.Range(-1.0f, 1.0f));
        m_RunDir = TargetPos - transform.localPosition;

        m_Animator.Play("run");
        idletime = Time.realtimeSinceStartup + UnityEngine.Random.Range(1.0f, 5.0f);
    }



    public void OnFeed(int feed)
    {
        // The eat animation and effect play only when no animation is running, but the feed amount
        // reaches the board either way.
        if (!m_IsAnimation)
        {
            PlayAnimation("eat");
            SoundController.Instance.PlaySoundEffect(2075);

            StopCoroutine("ShowFeedEffect");
            StartCoroutine("ShowFeedEffect");
        }
        mNameBoard.OnAddFeed(feed);
    }

    public void OnPlay(string animation, int happy)
    {
        m_isPlaying = true;

        PlayAnimation(animation);
        mNameBoard.OnAddHappy(happy);

        // Saved after PlayAnimation so PlayingAnimation can put the baby back once the animation
        // ends.
        m_Position = transform.localPosition;
        m_Rotation = transform.localEulerAngles;

    }

    public void AddActivity(int activity)
    {
        mNameBoard.OnAddActivity(activity);
    }

    public void PlayAnimation(string animation)
    {
        m_IsAnimation = true;
        m_IsRun = false;

        // Restarts the state from time 0 on layer 0; restarting the coroutine by name means only
        // the latest call's timer returns to idle.
        m_Animator.PlayInFixedTime(animation, 0, 0f);

        StopCoroutine("PlayingAnimation");
        StartCoroutine("PlayingAnimation");
    }

    IEnumerator PlayingAnimation()
    {
        // Waits a frame so the animator reports the length of the newly played state rather than
        // the previous one.
        yield return 0;

        float length = m_Animator.GetCurrentAnimatorStateInfo(0).length;
        yield return new WaitForSeconds(length);

        m_isPlaying = false;

        BeginIdle();

        if (m_Position != Vector3.zero)
        {
            transform.localPosition = m_Position;
            transform.localEulerAngles = m_Rotation;
            m_Position = Vector3.zero;
        }
    }

    public void Stop(bool stop)
    {
        // The baby faces local forward whether stopping or resuming.
        transform.localRotation = Quaternion.LookRotation(Vector3.forward);
        m_isStop = stop;
        if (stop)
        {
            m_Animator.Play("daiji_01");
        }
    }

    public void ShowName(bool show, bool isExtra = false)
    {
        // Assigns show to mShowName, which gates CheckNameBoard in Update, and branches on it. The
        // board is created once; isExtra picks the controller only at creation, later calls reuse
        // that board.
        if (mShowName = show)
        {
            if (null == mNameBoard)
            {
                if (isExtra)
                {
                    mNameBoard = NameBoradController2.CreateNameBoard(this);
                }
                else
                {
                    mNameBoard = NameBoardController.CreateNameBoard(this);
                }

                mNameBoard.setShow(true, isExtra);
            }
            else
            {
                mNameBoard.UpdateData();
                mNameBoard.setShow(true, isExtra);
            }
        }
        else
        {
            if (null != mNameBoard)
            {
                mNameBoard.setShow(false, false);
            }
        }
    }

    void CheckNameBoard()
    {
        if (null != mNameBoard)
        {
            var scaling = CameraControl.Instance.GetNameboardScaling(transform);
            // An infinite scaling from the camera is replaced by 1.
            scaling = float.IsPositiveInfinity(scaling) ? 1f : scaling;
            // A camera in the baby's parent hierarchy takes precedence over the main camera.
            var maincamera = gameObject.GetComponentInParent<Camera>();
            maincamera = maincamera ? maincamera : CameraControl.Instance.MainCamera;
            Vector3 uipos = new Vector3(0f, 1000f, 0f);
            var _dir = transform.position - maincamera.transform.position;
            var dot = Vector3.Dot(_dir, maincamera.transform.forward);
            // When the baby is behind the camera the board gets the fallback position (0, 1000,
            // 0); otherwise the name bone is projected to the screen by the scene camera and back
            // into world space by the UI camera under the board's grandparent.
            if (dot > 0)
            {
                var uicamera = mNameBoard.transform.parent.parent.GetComponentInChildren<Camera>();
                uipos = maincamera.WorldToScreenPoint(mNamePosition.position);
                uipos = uicamera.ScreenToWorldPoint(uipos);
            }

            mNameBoard.UpdatePosition(uipos);
        }
    }

    public void SetSelect(bool selected)
    {
        mNameBoard.m_Select.gameObject.SetActive(selected);
        ShowHola(selected);
    }

    public void ShowInTask(bool show)
    {
        mNameBoard.m_InTask.gameObject.SetActive(show);
    }

    public void Hide(bool hide)
    {
        if (hide)
        {
            Helper.SetLayer(gameObject, 31);

            mNameBoard.gameObject.SetActive(false);
        }
        else
        {
            Helper.SetLayer(gameObject, 0);

            mNameBoard.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The effect depends on evolution level and is registered under "Effect"; after 2 seconds
    /// everything under that key is destroyed.
    /// </summary>
    IEnumerator ShowFeedEffect()
    {
        GameObject effectGo = null;
        if (babyData.evol == 1)
        {
            effectGo = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_1", transform);
            AddPart("Effect", effectGo);
        }
        else if (babyData.evol == 2)
        {
            effectGo = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_2", transform);
            AddPart("Effect", effectGo);
        }
        else if (babyData.evol == 3)
        {
            effectGo = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobao_eat_3", transform);
            AddPart("Effect", effectGo);
        }
        yield return new WaitForSeconds(2.0f);
        RemovePart("Effect");
    }

    /// <summary>
    /// Stops any running face cycle and rebuilds the frame list. A repeated texture name reuses the
    /// earlier load: with names a, b, a, slot 2 finds index 0 and copies it. A failed load leaves
    /// its slot null, and the extra last slot repeats frame 0.
    /// </summary>
    void CheckExpression(Expression expression)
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
        {
            mExpressions = null;
        }
        else
        {
            mExpressions = new Texture[expression.Textures.Length + 1];
            for (int i = 0; i < expression.Textures.Length; i++)
            {
                int j = Array.IndexOf(expression.Textures, expression.Textures[i]);
                if (j < i)
                {
                    mExpressions[i] = mExpressions[j];
                    continue;
                }

                Texture texture = Common.ResourceManager.Load<Texture>("Texture/BabyFace/" + expression.Textures[i]);
                if (texture)
                {
                    mExpressions[i] = texture;
                }
            }
            mExpressions[expression.Textures.Length] = mExpressions[0];
        }

        PlayExpression();
    }

    void PlayExpression()
    {
        // StartCoroutine needs an active object, so an inactive baby does not start the cycle.
        if (mExpressions != null && !mPlayExpression && gameObject.activeInHierarchy)
        {
            mBeginCoroutine = StartCoroutine(BeginExpression());
        }
    }

    public void StopExpression()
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
    }

    IEnumerator BeginExpression()
    {
        // The first frame starts after a random delay of 0 to BLINK_LOOP_TIME seconds.
        yield return new WaitForSeconds(UnityEngine.Random.Range(0f, BLINK_LOOP_TIME));

        mLoopCoroutine = StartCoroutine(LoopExpression(0));
    }

    /// <summary>
    /// Each step shows one frame and starts the next step as a new coroutine, keeping
    /// mLoopCoroutine current for StopExpression. With 4 slots, indices 0 to 2 wait
    /// BLINK_QUATER_TIME; index 3 increments to 4, equal to the length, so it waits
    /// BLINK_LOOP_TIME, and 4 modulo 4 restarts at 0.
    /// </summary>
    IEnumerator LoopExpression(int index)
    {
        index %= mExpressions.Length;
        mFace.materials[0].mainTexture = mExpressions[index];

        yield return mExpressions.Length != ++index ? CoroutineTimeManager.Instance[BLINK_QUATER_TIME] : CoroutineTimeManager.Instance[BLINK_LOOP_TIME];

        mLoopCoroutine = StartCoroutine(LoopExpression(index));
    }
}
