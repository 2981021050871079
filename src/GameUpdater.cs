/*
 * Runs the client's per-frame tick and log capture from one persistent object, and sends the
 * previous session's error log to a server. Awake registers the instance and starts the upload of
 * any non-empty error log left by an earlier run. It then opens new log writers and routes Unity
 * log callbacks into Debugger. Update passes a wall-clock delta to the client, the UI manager and
 * the timer manager every frame. Coroutines fetch charge-ad images, take screenshots for photo
 * windows, run a room-start countdown that restarts itself while teams are not ready, and let Lua
 * wait on any yield value before a callback runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;


public partial class GameUpdater : LuaBehaviour
{
    /// <summary>
    /// Realtime stamp of the previous Update, so each frame's delta is measured in wall-clock
    /// seconds.
    /// </summary>
    private float _lastTime = 0;
    private float _deltaTime = 0;

    /// <summary>
    /// Awake seeds _timeLeft from this one-second interval.
    /// </summary>
    private float _updateInterval = 1;
    private float _accum;
    private int _frames;
    private float _timeLeft;
    private string _fpsFormat = string.Empty;
    public static List<string> _show = new List<string>();
    /// <summary>
    /// Set in Awake. WaitRoomMasterStart restarts itself through this reference.
    /// </summary>
    public static GameUpdater Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
        Application.targetFrameRate = 30;

        // Runs before the new error writer is opened, so the old error.txt contents are moved to
        // temp.txt first.
        UploadErrorLog();

        LogWriter lw = null;
        // The error writer is always created; the general log writer exists only when
        // ClientConfigs.writeLog is set, otherwise Debugger receives null for it.
        LogWriter ew = new LogWriter(Application.persistentDataPath + "/error.txt");
        if (ClientConfigs.writeLog)
        {
            lw = new LogWriter(Application.persistentDataPath + "/log.txt");
        }
        Debugger.SetWriter(lw, ew);
        Application.logMessageReceived += RecordLog;
        // The threaded event also delivers messages from worker threads, so RecordLog and the
        // Debugger writers can run off the main thread.
        Application.logMessageReceivedThreaded += RecordLog;
        // Keeps this object, its per-frame tick and its coroutines alive across scene loads.
        DontDestroyOnLoad(gameObject);

        // Seeding the stamp here keeps the first Update delta near zero instead of counting all
        // startup time.
        _lastTime = Time.realtimeSinceStartup;
        _timeLeft = _updateInterval;
    }

    void OnDestroy()
    {
        Debugger.Release();
    }

    void Update()
    {
        // realtimeSinceStartup ignores Time.timeScale, so the delta keeps advancing during a
        // pause; at the 30 fps target it is about 0.033.
        float t = Time.realtimeSinceStartup;
        _deltaTime = t - _lastTime;
        _lastTime = t;

        Singleton<Client>.Instance.Update(_deltaTime);
        BELROREN.UIManager.Update(_deltaTime);
        Singleton<TimerManager>.Instance.Update(_deltaTime);

        // Escape, which Unity also raises for the Android back button, asks for confirmation; the
        // app quits only when the message box returns true.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(361), new OnBoolChange(
                (bool b) =>
                {
                    if (b)
                    {
                        Application.Quit();
                    }
                }
                ));
        }
    }

    /// <summary>
    /// Only Error and Exception keep the stack trace, appended on a new line. Log, Assert and
    /// Warning pass the message text alone, and any other log type is dropped.
    /// </summary>
    private void RecordLog(string logString, string stackTrace, LogType type)
    {
        switch (type)
        {
            case LogType.Log:
                Debugger.Log(logString);
                break;
            case LogType.Assert:
                Debugger.LogAssertion(logString);
                break;
            case LogType.Error:
                Debugger.LogError(logString + "\n" + stackTrace);
                break;
            case LogType.Exception:
                Debugger.LogException(logString + "\n" + stackTrace);
                break;
            case LogType.Warning:
                Debugger.LogWarning(logString);
                break;
        }
    }

    /// <summary>
    /// Acts only when error.txt exists and is non-empty. An old temp.txt is deleted first because
    /// FileInfo.MoveTo throws if the target exists. Any exception is logged and the upload is not
    /// retried.
    /// </summary>
    private void UploadErrorLog()
    {
        if (File.Exists(Application.persistentDataPath + "/error.txt"))
        {
            try
            {
                FileInfo info = new FileInfo(Application.persistentDataPath + "/error.txt");
                if (info.Length > 0)
                {
                    if (File.Exists(Application.persistentDataPath + "/temp.txt"))
                    {
                        File.Delete(Application.persistentDataPath + "/temp.txt");
                    }
                    info.MoveTo(Application.persistentDataPath + "/temp.txt");
                    // The move has already emptied error.txt's place, so the coroutine works only
                    // on temp.txt from here on.
                    StartCoroutine(ReadyFileDataAndCheckNetwork());
                }
            }
            catch (System.Exception e)
            {
                Debugger.LogError(e);
            }
        }
    }

    IEnumerator ReadyFileDataAndCheckNetwork()
    {
        // Waits one frame, then polls each frame until some network is reachable, with no timeout.
        yield return 0;

        while (Application.internetReachability == NetworkReachability.NotReachable)
        {
            yield return 0;
        }

        // The upload name combines time, device model, device id and client version, for example
        // "14-05-09 <model> <id> <version>.txt".
        var str = DateTime.Now.ToString("HH-mm-ss");
        string fileName = str + " " + SystemInfo.deviceModel + " " + SystemInfo.deviceUniqueIdentifier + " " + ClientConfigs.clientVersion + ".txt";
        string[] source = File.ReadAllLines(Application.persistentDataPath + "/temp.txt");
        List<string> temp = new List<string>();
        temp.Add("Version:\t" + ClientConfigs.clientVersion);
        temp.Add("deviceModel :\t" + SystemInfo.deviceModel);
        temp.Add("deviceName :\t" + SystemInfo.deviceName);
        temp.Add("deviceType :\t" + SystemInfo.deviceType);
        temp.Add("deviceUniqueIdentifier :\t" + SystemInfo.deviceUniqueIdentifier);
        temp.Add("graphicsDeviceID :\t" + SystemInfo.graphicsDeviceID);
        temp.Add("graphicsDeviceName :\t" + SystemInfo.graphicsDeviceName);
        temp.Add("graphicsDeviceType :\t" + SystemInfo.graphicsDeviceType);
        temp.Add("graphicsDeviceVendor :\t" + SystemInfo.graphicsDeviceVendor);
        temp.Add("graphicsDeviceVendorID :\t" + SystemInfo.graphicsDeviceVendorID);
        temp.Add("graphicsDeviceVersion :\t" + SystemInfo.graphicsDeviceVersion);
        temp.Add("graphicsMemorySize :\t" + SystemInfo.graphicsMemorySize);
        temp.Add("graphicsMultiThreaded :\t" + SystemInfo.graphicsMultiThreaded);
        temp.Add("graphicsShaderLevel :\t" + SystemInfo.graphicsShaderLevel);
        temp.Add("maxTextureSize :\t" + SystemInfo.maxTextureSize);
        temp.Add("npotSupport :\t" + SystemInfo.npotSupport);
        temp.Add("operatingSystem :\t" + SystemInfo.operatingSystem);
        temp.Add("processorCount :\t" + SystemInfo.processorCount);
        temp.Add("processorFrequency :\t" + SystemInfo.processorFrequency);
        temp.Add("processorType :\t" + SystemInfo.processorType);
        temp.Add("supportedRenderTargetCount :\t" + SystemInfo.supportedRenderTargetCount);
        temp.Add("supports3DTextures :\t" + SystemInfo.supports3DTextures);
        temp.Add("supportsAccelerometer :\t" + SystemInfo.supportsAccelerometer);
        temp.Add("supportsComputeShaders :\t" + SystemInfo.supportsComputeShaders);
        temp.Add("supportsGyroscope :\t" + SystemInfo.supportsGyroscope);
        temp.Add("supportsImageEffects :\t" + SystemInfo.supportsImageEffects);
        temp.Add("supportsInstancing :\t" + SystemInfo.supportsInstancing);
        temp.Add("supportsLocationService :\t" + SystemInfo.supportsLocationService);
        temp.Add("supportsRawShadowDepthSampling :\t" + SystemInfo.supportsRawShadowDepthSampling);
        temp.Add("supportsRenderTextures :\t" + SystemInfo.supportsRenderTextures);
        temp.Add("supportsRenderToCubemap :\t" + SystemInfo.supportsRenderToCubemap);
        temp.Add("supportsShadows :\t" + SystemInfo.supportsShadows);
        temp.Add("supportsSparseTextures :\t" + SystemInfo.supportsSparseTextures);
        temp.Add("supportsStencil :\t" + SystemInfo.supportsStencil);
        temp.Add("supportsVibration :\t" + SystemInfo.supportsVibration);
        temp.Add("systemMemorySize :\t" + SystemInfo.systemMemorySize);
        // The report is a block of device, graphics and system properties, a blank line, and then
        // the original log lines; temp.txt is rewritten with this combined content.
        temp.Add("\n");
        temp.AddRange(source);
        File.WriteAllLines(Application.persistentDataPath + "/temp.txt", temp.ToArray());
        // Yielding an IEnumerator runs it as a nested coroutine, so the delete below waits until
        // the request finishes, whatever its result.
        yield return UploadFile(Application.persistentDataPath + "/temp.txt", fileName);
        File.Delete(Application.persistentDataPath + "/temp.txt");
    }

    /// <summary>
    /// Posts the file bytes as the multipart field "upfile", using saveName as the file name. The
    /// response is awaited but not inspected.
    /// </summary>
    IEnumerator UploadFile(string file, string saveName)
    {
        yield return 0;
        var url = "https://share.example/bug/bug_upload.php";
        var data = System.IO.File.ReadAllBytes(file);
        var form = new WWWForm();
        form.AddBinaryData("upfile", data, saveName, "image/jpg");
        var www = new WWW(url, form);
        yield return www;
    }

    /// <summary>
    /// Fetches a JSON array of ad entries with index, date and image. An image is downloaded again
    /// when its stored date differs or the file is missing. Entries are handled one after another,
    /// each download awaited before the next.
    /// </summary>
    public IEnumerator DonloadChargeAd()
    {
        var www = new WWW(Singleton<ClientConfigs>.Instance.chargeAdUrl);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            var json = www.text;
            json = json.Trim();
            json = json.Replace("\r", string.Empty);
            json = json.Replace("\n", string.Empty);
            // Every space is stripped before parsing, including spaces inside string values.
            json = json.Replace(" ", string.Empty);
            var list = MiniJSON.jsonDecode(json) as ArrayList;
            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i] as Hashtable;
                // MiniJSON decodes numbers as double, so the index is cast from double to int.
                var index = (int)((double)item["index"]);
                var date = item["date"] as string;
                var icon = item["image"] as string;

                var photoFolder = Application.persistentDataPath + "/photos/";
                // Rejects empty names and names that resolve outside the photos folder, such as
                // "../x".
                if (string.IsNullOrEmpty(icon) || !IsInsideFolder(photoFolder, photoFolder + icon))
                {
                    Debugger.LogError("GetChargeIcon fail!");
                    Debugger.LogError("Invalid charge ad image name: " + icon);
                    continue;
                }

                // Each ad keeps its last date under its own key, for example "CHARGE_AD_VERSION3".
                var oldDate = PlayerPrefs.GetString("CHARGE_AD_VERSION" + index, string.Empty);
                if (string.IsNullOrEmpty(oldDate) || !oldDate.Equals(date) || !File.Exists(Application.persistentDataPath + "/photos/" + icon))
                {
                    // Image URLs are taken relative to the list's directory: a list at
                    // ".../ad/list.json" with image "a.png" gives ".../ad/a.png".
                    var iconPath = Singleton<ClientConfigs>.Instance.chargeAdUrl.Substring(0, Singleton<ClientConfigs>.Instance.chargeAdUrl.LastIndexOf("/") + 1) + icon;
                    var iconWWW = new WWW(iconPath);
                    yield return iconWWW;
                    if (string.IsNullOrEmpty(iconWWW.error))
                    {
                        // The new date is stored only on a successful download, so a failed one is
                        // tried again on the next call.
                        PlayerPrefs.SetString("CHARGE_AD_VERSION" + index, date);
                        File.WriteAllBytes(Application.persistentDataPath + "/photos/" + icon, iconWWW.bytes);
                    }
                    else
                    {
                        Debugger.LogError("GetChargeIcon fail!");
                        Debugger.LogError(iconWWW.error);
                    }
                }
            }
        }
        else
        {
            Debugger.LogError("GetChargeIcon fail!");
            Debugger.LogError(www.error);
        }
    }

    /// <summary>
    /// Normalizes the folder, trims trailing separators and appends exactly one. This way "/photos"
    /// and "/photos/" both become "/photos/", and a sibling such as "/photos2/x" fails the ordinal
    /// prefix test. Any exception from GetFullPath, for example for invalid characters, yields
    /// false.
    /// </summary>
    private static bool IsInsideFolder(string folder, string path)
    {
        try
        {
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }

    IEnumerator ScreenSnapshot(string saveName)
    {
        // For sdk "taiguo" the logo window is opened first, so it appears in the captured frame.
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            BELROREN.UIManager.OpenWindow("LogoWindow");
        }

        // ReadPixels must run after rendering has finished, so the capture waits for the end of
        // the frame.
        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;
        // A full-screen RGB24 texture with no mipmaps and linear color; Apply uploads the read
        // pixels before the texture is handed to a window.
        var t = new Texture2D(width, height, TextureFormat.RGB24, false, true);
        t.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        t.Apply();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(true);
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            BELROREN.UIManager.OpenWindow("TakePhotoWindow", t);
        }
        else
        {
            BELROREN.UIManager.OpenWindow("InviteNaiveBoyWindow", false, t);
            BELROREN.UIManager.OpenWindow("EmptyWindowForReOpen");
            BELROREN.UIManager.ReturnOpenWindow();
        }
    }
    /// <summary>
    /// Same capture as ScreenSnapshot but with the game logo window. Only sdk "taiguo" receives a
    /// result photo window; other sdks just capture and reactivate the touch-effect parent.
    /// </summary>
    IEnumerator ResultScreenSnapshot(string saveName)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            BELROREN.UIManager.OpenWindow("GameLogoWindow");
        }

        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;
        var t = new Texture2D(width, height, TextureFormat.RGB24, false, true);
        t.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        t.Apply();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(true);
        
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            BELROREN.UIManager.OpenWindow("GameResultTakePhotoWindow", t);
        }
    }

        IEnumerator GMTest()
    {
        WWWForm www = new WWWForm();

        www.AddField("instance", "YOUR_INSTANCE_ID");
        byte[] byteData = Encoding.Default.GetBytes("YOUR_GM_CODE");
        // Only the lowercase hex MD5 of the code string is posted, together with the instance
        // field. Encoding.Default depends on the platform.
        var bytes = MD5.Create().ComputeHash(byteData);
        //BitConverter.ToString 为这个Byte数组中的每个字节创建了一个2位的十六进制表达式，并以破折号分隔每个字节，这样好清楚简洁地观察出每个字节
        var md5Str = BitConverter.ToString(bytes).Replace("-", String.Empty).ToLower(); ;

        www.AddField("code", md5Str);    

        WWW w = new WWW("http://feedback.uc.cn/feedback/api/get_type", www);
        yield return w;
        if (string.IsNullOrEmpty(w.error))
        {

            Debugger.Log(w.text);
        }
        else
        {
            Debugger.LogError(w.error);
        }
    }
    /// <summary>
    /// Each time, it waits cd seconds and then checks the teams at three points. Any failed check
    /// dispatches TeamNotOk and restarts the chain with the ROOM_START_TIME_5 delay, ending the
    /// current run. Between checks it announces the time left: with TIME_2=10 and TIME_3=10 it
    /// announces 20, waits 10, announces 10 and waits 10.
    /// </summary>
    IEnumerator WaitRoomMasterStart(float cd)
    {
        yield return new WaitForSeconds(cd);
        // A null room skips the team check and lets the countdown continue.
        if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
            // Stopping by name affects only coroutines started with the string overload, so the
            // chain must always be started as StartCoroutine("WaitRoomMasterStart", delay).
            Instance.StopCoroutine("WaitRoomMasterStart");
            Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
            yield break;
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart20s, Helper.GetGlobalConfig("ROOM_START_TIME_2") + Helper.GetGlobalConfig("ROOM_START_TIME_3"));
        yield return new WaitForSeconds(Helper.GetGlobalConfig("ROOM_START_TIME_2"));
        if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
            Instance.StopCoroutine("WaitRoomMasterStart");
            Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
            yield break;
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart10s, Helper.GetGlobalConfig("ROOM_START_TIME_3"));
        yield return new WaitForSeconds(Helper.GetGlobalConfig("ROOM_START_TIME_3"));
        if (Room.CurrentRoom != null && !Room.CurrentRoom.PlayerTeamOk())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_TeamNotOk);
            Instance.StopCoroutine("WaitRoomMasterStart");
            Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
        }
        else
        {
            // Leaving the room during the final wait ends the chain quietly.
            if (Room.CurrentRoom == null) yield break;
            // Only the room master gets the countdown box; everyone else receives a chat notice.
            if (RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
            {
                BELROREN.UIManager.OpenWindow("MessageBoxCountDownWindow", Helper.GetLanguage(8036), Helper.GetGlobalConfig("ROOM_START_TIME_4"),
                    new OnBoolChange(delegate (bool start)
                    {
                        // The callback may run after the player has left the room, so it checks
                        // again.
                        if (Room.CurrentRoom == null) return;
                        if (start)
                        {
                            // Readiness is checked before team balance. Either failure shows a tip
                            // and leaves the box answered without a request, and teammode 2 gets
                            // its own tip text.
                            if (!Room.CurrentRoom.AllPlayerReady())
                            {
                                TopUI.Instance.ShowTip(Helper.GetLanguage(260), 0.5f, null);
                                return;
                            }
                            if (!Room.CurrentRoom.PlayerTeamOk())
                            {
                                if (Room.CurrentRoom.RoomInfo.teammode == 2)
                                {
                                    TopUI.Instance.ShowTip(Helper.GetLanguage(8062), 0.5f, null);
                                }
                                else
                                {
                                    TopUI.Instance.ShowTip(Helper.GetLanguage(8098), 0.5f, null);
                                }
                                return;
                            }
                            Room.StartGameReq(0);
                        }
                        else
                        {
                            Room.NotStartGameReq();
                        }
                    }
                                                                                                    )
                                       );
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_WaitRoomMasterStart);
            }
        }
    }

    #region 携程调用
    /// <summary>
    /// 携程继续执行完毕之后调用传入的函数
    /// </summary>
    /// <param name="to_yield">携程方法</param>
    /// <param name="callback">要执行的方法</param>
    public void YieldAndCallback(System.Object to_yield, System.Action callback)
    {
        // Lua can pass an IEnumerator or any yield value such as WaitForSeconds, a WWW or null.
        StartCoroutine(LuaCoBody(to_yield, callback));
    }
    IEnumerator LuaCoBody(System.Object to_yield, System.Action callback)
    {
        // An IEnumerator is started as its own coroutine and awaited. Other values are yielded for
        // Unity to interpret, so null waits one frame. The callback runs once afterwards, but only
        // if this object stays active.
        if (to_yield is IEnumerator)
        {
            yield return StartCoroutine((IEnumerator)to_yield);
        }
        else
        {
            yield return to_yield;
        }
        callback();
    }
    #endregion
}
