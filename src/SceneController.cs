/*
 * Binds a scene's authored cameras, ambient audio and decorations to shared managers. Awake
 * registers the controller with SceneManager and, when the scene has its own audio, stops the
 * global background music; OnDestroy restores it. Start chooses one camera pair from the room kind
 * and mode, converts its local movement limits to world coordinates, passes them to CameraControl
 * and destroys every template camera. The remaining methods and coroutines toggle scene objects,
 * cycle the anchor photos from memory, disk or network, ramp the "muma1" animation speed and mute
 * the ambient sources for a timed period.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;

public class SceneController : LuaBehaviour
{
    public Camera sceneCamera; //default camera
    public Camera fixCamera;
    public Camera sceneCameraTeam; //team camera
    public Camera fixCameraTeam;
    public Transform showTimePosition;
    public Transform showTimePositionTeam;
    /// <summary>
    /// Awake guarantees this holds at least one entry, adding a placeholder child when the
    /// inspector leaves it empty.
    /// </summary>
    public Transform[] positions;
    public Transform[] positionsTeam;
    public Transform[] positionsTeamStart;
    public Transform[] positionsTeamShowTime;
    public Transform[] positionsCouple;
    public Transform[] positionsCoupleSingle;
    public Transform[] positionsCoupleShowTime;
    public Camera singCamera; //sing camera
    public Camera singFixCamera;
    public Transform[] singPositions;
    public Transform[] weddingPositions;

    /// <summary>
    /// Limits along the selected camera's local X and Z, that is, in its parent's space; Start
    /// turns them into world-space ranges for CameraControl.
    /// </summary>
    public float minX;
    public float maxX;
    public float minZ;
    public float maxZ;

    public float cameraMaxMoveX; //max move range
    public float cameraMiniMoveX; //min move range

    public float cameraMaxMoveZ;
    public float cameraMiniMoveZ;

    public bool enableOverlook;
    public bool enableRatation;

    public GameObject m_Scene;
    public GameObject m_SkyShowtime;

    /// <summary>
    /// When non-empty, these replace the global background: Awake stops it and disables the
    /// SoundController's AudioListener, and OnDestroy turns both back on. Silent and SilentNoTime
    /// mute only these sources.
    /// </summary>
    public AudioSource[] m_BgAudio;
    public AudioSource m_BgMusic;

    public GameObject[] m_anchorchairs;
    public MeshRenderer m_anchorPhoto; //主播照片面片
    public Animator m_anchorAnim;

    private Camera _curCamera;
    private Camera _curFixCamera;

    private Color mCameraBackgroundColor;
    /// <summary>
    /// Set only when the scene has no ambient sources but has m_BgMusic, so OnDestroy knows the
    /// global background was stopped and must be restarted.
    /// </summary>
    private bool localBgMusic;

    /// <summary>
    /// Indexed like the anchor photo lists; filled by showPhotos and cleared in OnDestroy.
    /// </summary>
    private List<Texture2D> cacheImg = new List<Texture2D>();

    private void Awake()
    {
        SceneManager.Instance.SetCurrentController(this);

        if (positions == null || positions.Length == 0)
        {
            // new GameObject is created at the world origin, and assigning the parent keeps that
            // world position, so the placeholder sits at the origin rather than at this object.
            GameObject obj = new GameObject();
            obj.transform.parent = transform;
            positions = new Transform[1] { obj.transform };
        }

        // Ambient sources take precedence over m_BgMusic; only one branch runs, and OnDestroy
        // checks in the same order.
        if (m_BgAudio.Length > 0)
        {
            SoundController.Instance.gameObject.GetComponent<AudioListener>().enabled = false;
            SoundController.Instance.StopBackground();
        }
        else if (m_BgMusic)
        {
            localBgMusic = true;
            SoundController.Instance.StopBackground();
        }
    }

    private void Start()
    {
        // && binds tighter than ||, so each room is checked as a pair: either the live room or the
        // recorded room being KTV selects the sing cameras.
        if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV || Singleton<GameRecordManager>.Instance.Room != null && Singleton<GameRecordManager>.Instance.Room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            _curCamera = singCamera;
            _curFixCamera = singFixCamera;
        }
        else if (Room.CurrentRoom != null && (Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING || Room.CurrentRoom.RoomInfo.state == FIELD_STATE.FIELD_STATE_START) && Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NONE && Room.CurrentRoom.RoomInfo.teammode > 0 || Singleton<GameRecordManager>.Instance.Room != null && Singleton<GameRecordManager>.Instance.Room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NONE && Singleton<GameRecordManager>.Instance.Room.RoomInfo.teammode > 0)
        {
            // The team pair is used when the live room is playing or starting in ROOMKIND_NONE
            // with teammode above zero, or when the recorded room is ROOMKIND_NONE with teammode
            // above zero, whatever its state.
            _curCamera = sceneCameraTeam;
            _curFixCamera = fixCameraTeam;
        }
        else
        {
            _curCamera = sceneCamera;
            _curFixCamera = fixCamera;
        }

        //set camera configuration
        Vector3 pos = _curCamera.transform.localPosition;
        // The camera is moved to each limit in turn and its world position read back, converting
        // the local limits through the parent's transform; for a parent at world x = 10 without
        // rotation or scale, minX = -5 gives 5. The starting position is restored afterwards.
        _curCamera.transform.localPosition = new Vector3(minX, pos.y, pos.z);
        Vector3 xMinPos = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(maxX, pos.y, pos.z);
        Vector3 xMaxPos = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(pos.x, pos.y, minZ);
        Vector3 zMinPos = _curCamera.transform.position;
        _curCamera.transform.localPosition = new Vector3(pos.x, pos.y, maxZ);
        Vector3 zMaxPos = _curCamera.transform.position;
        _curCamera.transform.localPosition = pos;

        CameraControl.Instance.EnableRotate(enableRatation);
        // Only the world x from the X probes and the world z from the Z probes are used.
        CameraControl.Instance.SetRange(new Vector2(xMinPos.x, xMaxPos.x), new Vector2(zMinPos.z, zMaxPos.z));
        CameraControl.Instance.SetTransform(_curCamera.transform, _curCamera.fieldOfView, enableOverlook);
        CameraControl.Instance.SetCameraMoveLimit(cameraMaxMoveX, cameraMiniMoveX, cameraMaxMoveZ, cameraMiniMoveZ);
        if (_curFixCamera) CameraControl.Instance.SetFixTransform(_curFixCamera.transform, _curFixCamera.fieldOfView);

        // All six templates are destroyed, including the selected pair; Destroy takes effect at
        // the end of the frame, after their transform and field of view were handed over above.
        if (sceneCamera) Destroy(sceneCamera.gameObject);
        if (fixCamera) Destroy(fixCamera.gameObject);
        if (sceneCameraTeam) Destroy(sceneCameraTeam.gameObject);
        if (fixCameraTeam) Destroy(fixCameraTeam.gameObject);
        if (singCamera) Destroy(singCamera.gameObject);
        if (singFixCamera) Destroy(singFixCamera.gameObject);
    }

    private void OnDestroy()
    {
        cacheImg.Clear();

        ChatManager.Instance.ClearChannel(ChatChannel.Room);
        CameraControl.Instance.RemoveAnimation();
        if (SoundController.Instance && SoundController.Instance.gameObject)
        {
            if (m_BgAudio.Length > 0)
            {
                SoundController.Instance.gameObject.GetComponent<AudioListener>().enabled = true;
                SoundController.Instance.PlayBackground(1, true);
            }
            else if (localBgMusic)
            {
                SoundController.Instance.PlayBackground(1, true);
            }
        }
    }

    /// <summary>
    /// When m_Scene is unset, the controller's own object is toggled, and deactivating it also
    /// stops coroutines running on it, such as showPhotos.
    /// </summary>
    public void SetSceneVisible(bool visible)
    {
        if (visible)
        {
            if (m_Scene)
                m_Scene.SetActive(true);
            else
                gameObject.SetActive(true);

            CameraControl.Instance.MainCamera.clearFlags = CameraClearFlags.Skybox;
            CameraControl.Instance.MainCamera.backgroundColor = mCameraBackgroundColor;
        }
        else
        {
            if (m_Scene)
                m_Scene.SetActive(false);
            else
                gameObject.SetActive(false);

            // A hidden scene clears to solid black; showing it switches back to the skybox with
            // mCameraBackgroundColor.
            CameraControl.Instance.MainCamera.clearFlags = CameraClearFlags.SolidColor;
            CameraControl.Instance.MainCamera.backgroundColor = Color.black;
        }
    }

    public void ShowSkyShowtime(bool show)
    {
        if (show)
        {
            if (m_SkyShowtime) m_SkyShowtime.SetActive(true);
        }
        else
        {
            if (m_SkyShowtime) m_SkyShowtime.SetActive(false);
        }
    }

    /// <summary>
    /// Every two seconds, calls UpdateQiuQian(0) on the current room, and ends once there is no
    /// current room. UpdateSwing2 does the same with index 1.
    /// </summary>
    IEnumerator UpdateSwing1()
    {
        while (true)
        {
            yield return new WaitForSeconds(2);
            if (Room.CurrentRoom != null)
                Room.CurrentRoom.UpdateQiuQian(0);
            else
            {
                StopCoroutine("UpdateSwing1");
                yield break;
            }
        }
    }

    IEnumerator UpdateSwing2()
    {
        while (true)
        {
            yield return new WaitForSeconds(2);
            if (Room.CurrentRoom != null)
                Room.CurrentRoom.UpdateQiuQian(1);
            else
            {
                StopCoroutine("UpdateSwing2");
                yield break;
            }
        }
    }

    /// <summary>
    /// Waits frame by frame until a direct child named "muma1" exists, then raises the speed of its
    /// "Take 001" clip by 0.02 every 0.1 s, clamping at 1. From a stopped clip, that is 50 steps,
    /// about five seconds.
    /// </summary>
    IEnumerator MumaStart()
    {
        GameObject obj;
        while (null == transform.FindChild("muma1"))
            yield return 0;
        obj = transform.FindChild("muma1").gameObject;
        while (obj.GetComponent<Animation>()["Take 001"].speed < 1)
        {
            obj.GetComponent<Animation>()["Take 001"].speed += 0.02f;
            if (obj.GetComponent<Animation>()["Take 001"].speed >= 1)
            {
                obj.GetComponent<Animation>()["Take 001"].speed = 1;
                break;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Lowers the speed by 0.02 every 0.1 s and clamps at 0, so a clip at full speed stops after
    /// about five seconds.
    /// </summary>
    IEnumerator MumaStop()
    {
        GameObject obj;
        while (null == transform.FindChild("muma1"))
            yield return 0;
        obj = transform.FindChild("muma1").gameObject;
        while (obj.GetComponent<Animation>()["Take 001"].speed > 0)
        {
            obj.GetComponent<Animation>()["Take 001"].speed -= 0.02f;
            if (obj.GetComponent<Animation>()["Take 001"].speed <= 0)
            {
                obj.GetComponent<Animation>()["Take 001"].speed = 0;
                break;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    public void ShowAnchorSeet(bool b)
    {
        for (int i = 0; i < m_anchorchairs.Length; i++)
        {
            m_anchorchairs[i].SetActive(b);
        }
    }

    /// <summary>
    /// Room.CurrentRoom must be set. An empty URL list starts nothing; otherwise each call starts
    /// another showPhotos loop.
    /// </summary>
    public void UpdateAnchorPhotos()
    {
        if (Room.CurrentRoom.anchorPhoto_url.Count == 0)
            return;
        StartCoroutine(showPhotos());
    }

    /// <summary>
    /// Cycles endlessly through the anchor photos, showing each loaded image for ten seconds.
    /// anchorPhoto_md5 must have at least as many entries as anchorPhoto_url, since index i reads
    /// both.
    /// </summary>
    IEnumerator showPhotos()
    {
        int i = 0;
        while (true)
        {
            var fileName = Room.CurrentRoom.anchorPhoto_md5[i] + ".jpg";
            // The name is used on disk only when it is a bare file name, so a value with
            // separators or invalid characters is never read or written there and its photo is
            // fetched from the network instead.
            bool storable = IsPlainFileName(fileName);
            var file = Singleton<DirContainer>.Instance.photo + fileName;
            Texture2D image = null;
            // cacheImg holds one slot per index. A slot is filled only after its image has loaded,
            // so a failed download is retried on the next pass.
            if (cacheImg.Count > i && cacheImg[i] != null)
            {
                image = cacheImg[i];
            }
            else if (storable && File.Exists(file))
            {
                // The 0×0 size is a placeholder; LoadImage resizes the texture to the file's
                // image.
                image = new Texture2D(0, 0, TextureFormat.RGBA32, false, false) { wrapMode = TextureWrapMode.Clamp };
                image.LoadImage(File.ReadAllBytes(file));
            }
            else
            {
                var wwwImage = new WWW(Room.CurrentRoom.anchorPhoto_url[i]);
                yield return wwwImage;
                // On a download error, image stays null, so nothing is cached or shown and the
                // loop moves on to the next index without the ten-second wait.
                if (string.IsNullOrEmpty(wwwImage.error))
                {
                    if (storable)
                        File.WriteAllBytes(file, wwwImage.bytes);
                    image = wwwImage.texture;
                }
            }
            if (image != null)
            {
                // Pads the list so index i can be assigned even when earlier indexes failed; with
                // an empty list and i = 2, three slots are added and only slot 2 is filled.
                while (cacheImg.Count <= i)
                {
                    cacheImg.Add(null);
                }
                cacheImg[i] = image;
                m_anchorPhoto.material.mainTexture = image;
                yield return new WaitForSeconds(10f);
            }

            // Wraps to 0 after the last URL; the count is reread on each pass, so a list that
            // changes size is followed.
            i++;
            if (i >= Room.CurrentRoom.anchorPhoto_url.Count)
                i = 0;
            yield return 0;
        }
    }

    /// <summary>
    /// True only for names with no invalid file-name characters and no directory part: "abc.jpg"
    /// passes, "a/b.jpg" fails.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name == Path.GetFileName(name);
    }

    public void StartSceneAnim(bool b)
    {
        if (b)
            m_anchorAnim.Play("zhubo01");
        else
            m_anchorAnim.Play("zhubo02");
    }

    /// <summary>
    /// Mutes without scheduling an unmute, though a StopSilent already scheduled by Silent still
    /// fires.
    /// </summary>
    public void SilentNoTime()
    {
        for (int i = 0; i < m_BgAudio.Length; i++)
        {
            m_BgAudio[i].mute = true;
        }
    }

    /// <summary>
    /// Each muting call cancels any pending unmute and schedules a new one, so the latest call sets
    /// the end. Silent(true, 5) followed two seconds later by Silent(true, 30) unmutes 32 seconds
    /// after the first call. Silent(false) cancels and unmutes at once.
    /// </summary>
    public void Silent(bool mute, float time = 100)
    {
        if (mute)
        {
            for (int i = 0; i < m_BgAudio.Length; i++)
            {
                m_BgAudio[i].mute = true;
            }
            CancelInvoke("StopSilent");
            Invoke("StopSilent", time);
        }
        else
        {
            CancelInvoke("StopSilent");
            StopSilent();
        }
    }

    /// <summary>
    /// Called by name through Invoke and CancelInvoke in Silent, so renaming it breaks the timer.
    /// </summary>
    void StopSilent()
    {
        for (int i = 0; i < m_BgAudio.Length; i++)
        {
            m_BgAudio[i].mute = false;
        }
    }
}
