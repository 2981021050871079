/*
 * Runs the startup update flow: it checks the network, asks ResourceManager for the version
 * status, and then takes one of several paths. It may update resources, download a binary patch
 * that the native patch function applies on a worker thread to build new.apk, download a full mini
 * apk, or open an external update URL, and it connects to the server once nothing is left to
 * update. Every step shows its prompt through the one _msg dialog, and the callback passed to
 * SetInfo decides which method runs next. The fields _curdownloader, curPatchChannel, curPatch,
 * targetVer, versionUrl, createFinish and creteRes carry state between the asynchronous steps.
 * OnOpen resumes an interrupted update first, by reapplying a leftover update.patch or by
 * prompting to install an existing new.apk.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using XLua;
using UnityEngine;
using BELROREN;
using Common;

[Hotfix]
public class LaunchWindow : UIWindow
{
    /// <summary>
    /// The single dialog shared by every step; each SetInfo call replaces its text and the callback
    /// its button runs, so only the most recent prompt's callback is live.
    /// </summary>
    private LaunchMsg _msg;
    private UILabel _labelInfo;
    private UIProgressBar _progressBar;
    private UILabel _progressLabel;
    private GameObject _updateInfoRoot;
    private UILabel _LabelupdateInfo;
    private GameObject _loading;
    /// <summary>
    /// Host for every coroutine in this class; StartCoroutine is always called on this component.
    /// </summary>
    private MonoBehaviour _momo;
    /// <summary>
    /// Set by OnUpdateVersion, OnDownlaodApk and OnUpdateResource; CheckDownloading does nothing
    /// while it is null, and the CheckNetWork loop keeps polling while it is non-null.
    /// </summary>
    private WedDownloads _curdownloader;
    /// <summary>
    /// Static, so the persistent UI roots in WaiteShowFinish are created once per process even if
    /// this window opens again.
    /// </summary>
    private static bool _hasInit = false;

    /// <summary>
    /// Native binary patcher taking the old apk path, the output path and the patch path;
    /// WaiteCreateApk treats a return of 0 as success and shows any other value in the error
    /// dialog.
    /// </summary>
    [DllImport("patch", EntryPoint = "patch", CallingConvention = CallingConvention.StdCall)]
    public static extern int patch(string oldPath, string newPath, string patchPath);

    protected override void OnInit()
    {}

    /// <summary>
    /// Hides the loading overlay so it does not outlive the window.
    /// </summary>
    protected override void OnDestroy()
    {
        SystemLoading.HideSystemLoading();
    }

    /// <summary>
    /// Hides every widget first, then resumes in a fixed order: a leftover update.patch wins over
    /// an existing new.apk, and only when neither applies does the normal CheckNet flow start.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        _msg = new LaunchMsg(GetChild("Mask/Msg"));
        _msg.Close();

        _labelInfo = GetChildComponent<UILabel>("Mask/LabelInfo");
        _labelInfo.gameObject.SetActive(false);
        _progressBar = GetChildComponent<UIProgressBar>("Mask/ProgressBar");
        _progressBar.gameObject.SetActive(false);
        _progressLabel = GetChildComponent<UILabel>("Mask/LabelProgress");
        _progressBar.gameObject.SetActive(false);
        _progressLabel.text = string.Empty;

        _loading = GetChild("Mask/Loading");
        _loading.SetActive(false);

        _updateInfoRoot = GetChild("Mask/UpdateInfo");
        _updateInfoRoot.SetActive(false);
        _LabelupdateInfo = GetChildComponent<UILabel>("Mask/UpdateInfo/Scroll View/Label");

        // Reuses a MonoBehaviour already on Root, or adds one, so that coroutines have a host.
        _momo = Root.GetComponent<MonoBehaviour>();
        if (_momo == null)
        {
            _momo = Root.AddComponent<MonoBehaviour>();
        }
        
        // A patch file on disk means an earlier download finished but was never applied.
        // curPatchChannel is null at this point, so OnDownloadPatchFinish falls back to the size
        // and md5 saved in PlayerPrefs.
        if(File.Exists(ResourceManager.Instance.mDataPath + "update.patch"))
        {
            OnDownloadPatchFinish(null);
            return;
        }

        //下载过了最新的apk，则安装apk
        string newApkPath = Application.persistentDataPath + "/new.apk";
        if(File.Exists(newApkPath))
        {
            targetVer = PlayerPrefs.GetString("TARGET_VER", string.Empty);
            Debugger.Log("targetVer : " + targetVer);
            Debugger.Log("currentVer : " + ClientConfigs.clientVersion);
            // An empty target or one equal to the running version means the apk is stale or
            // already installed, so it is deleted and startup continues to CheckNet.
            if(string.IsNullOrEmpty(targetVer)
                || targetVer.Equals(ClientConfigs.clientVersion))
            {
                File.Delete(newApkPath);
            }
            else
            {
                // Asks the current Android activity to run its SetupApk method on the downloaded
                // file; the dialog's ShowInstallApk callback repeats this call, so the flow does
                // not continue past this prompt.
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call("SetupApk", newApkPath);

                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(501), Helper.GetLanguage(502), ShowInstallApk); 
                return;
            }
        }

        CheckNet();
    }

    /// <summary>
    /// Set at the start of DownloadUpdateInfo, so the progress callbacks start that coroutine at
    /// most once, even when the fetch fails.
    /// </summary>
    private bool showUpdateInfo = false;
    IEnumerator DownloadUpdateInfo()
    {
        showUpdateInfo = true;
        WWW www = new WWW(ClientConfigs.Instance.updateInfoUrl);
        yield return www;
        // The notes panel is shown only when the request succeeded and returned non-empty text.
        if(string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
        {
            _updateInfoRoot.SetActive(true);
            _LabelupdateInfo.text = www.text;
        }
    }

    /// <summary>
    /// Expects an object[] holding two boxed floats, the apk size and the free space, and unboxing
    /// needs exactly float. Example: 60.5 and 20 give needSize 40.5, shown as "60.50" and "40.50".
    /// The button calls the parameterless overload, which quits.
    /// </summary>
    private void NoStorage(object obj)
    {
        object[] pars = (obj as object[]);
        float apkSize = (float)pars[0];
        float local = (float)pars[1];
        float needSize = apkSize - local;

        _labelInfo.gameObject.SetActive(false);
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(Helper.GetLanguage(446), string.Format(Helper.GetLanguage(447), apkSize.ToString("F2"), needSize.ToString("F2")), NoStorage);
    }

    private void NoStorage()
    {
        Application.Quit();
    }

    /// <summary>
    /// With no network, the dialog's callback is CheckNet itself, so the user can keep retrying
    /// until a connection appears.
    /// </summary>
    private void CheckNet()
    {
        _msg.Close();
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _labelInfo.gameObject.SetActive(true);
        _labelInfo.text = Helper.GetLanguage(279);

        NetworkHelper.NetworkType networkType = NetworkHelper.GetNetWorkType();
        Debugger.Log(networkType);
        if(networkType != NetworkHelper.NetworkType.NT_NONE)
        {
            CheckVersion();
        }
        else
        {
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(280), Helper.GetLanguage(281), CheckNet);
        }
    }

    private void CheckVersion()
    {
        _labelInfo.text = Helper.GetLanguage(291);

        SystemLoading.ShowSystemLoading(Helper.GetLanguage(291));
        // The result arrives asynchronously in CheckVersionFinish.
        ResourceManager.Instance.CheckVersion(new ParamCallBack(CheckVersionFinish));
    }

    /// <summary>
    /// Handles two result shapes. An object[] of {result, totalSize} means a resource update, and
    /// only result 2 acts on it. A plain int means 0 connect, 1 new app version, 3 retry network;
    /// any other value does nothing.
    /// </summary>
    private void CheckVersionFinish(object obj)
    {
        Debugger.Log("CheckVersionFinish:" + obj);
        if(obj is object[])
        {
            //需要进行资源更新
            object[] pars = obj as object[];
            int result = (int)pars[0];

            int totalSize = (int)pars[1];
            if(result == 2)
            {
                SystemLoading.HideSystemLoading();
                NetworkHelper.NetworkType networkType = NetworkHelper.GetNetWorkType();
                Debugger.Log(networkType);
                // Starts at once on wifi or below 5120. Example: totalSize 4000 on mobile data
                // starts directly, while 6000 first asks for confirmation, showing
                // GetSizeStr(6000).
                if (networkType == NetworkHelper.NetworkType.NT_WIFI || totalSize < 1024 * 5)
                {
                    OnUpdateResource();
                }
                else
                {
                    _labelInfo.gameObject.SetActive(false);
                    _updateInfoRoot.SetActive(false);
                    _msg.Open();
                    _msg.SetInfo(Helper.GetLanguage(284), string.Format(Helper.GetLanguage(285), GetSizeStr(totalSize)), OnUpdateResource);
                }
            }
        }
        else
        {
            int result = (int)obj;
            if(result == 0)
            {
                ConnectServer();
            }
            else if(result == 1)
            {
                // This exact sdk, platform and source combination skips the app update and
                // connects straight away.
                if(sdkhelper.Instance.sdk == "wdj" 
                    && sdkhelper.Instance.platform == "android" 
                    && sdkhelper.Instance.source == "wdj2")
                {
                    ConnectServer();
                }
                else
                {
                    // updateInGame selects the in-app patch path; otherwise the user is sent to an
                    // external URL.
                    if(sdkhelper.Instance.updateInGame)
                    {
                        _momo.StartCoroutine(DownloadPatchConfig());
                    }
                    else
                    {
                        _momo.StartCoroutine(GetVersionUrl());
                    }
                }
            }
            else if(result == 3)
            {
                _labelInfo.gameObject.SetActive(false);
                _updateInfoRoot.SetActive(false);
                SystemLoading.HideSystemLoading();
                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(280), Helper.GetLanguage(281), CheckNet);
            }
        }
    }

    /// <summary>
    /// Fetches patchs.txt and strips spaces, newlines and tabs before parsing. Every failure falls
    /// back to DownladMiniApk: a download error, a null parse, a version no newer than the client,
    /// no channel, no patch from the current version, or an md5 mismatch.
    /// </summary>
    IEnumerator DownloadPatchConfig()
    {
        WWW www = new WWW(ClientConfigs.Instance.versionUrl + "patchs.txt");
        yield return www;
        if(string.IsNullOrEmpty(www.error))
        {
            string text = www.text.Replace(" ", "");
            text = text.Replace("\n", "");
            text = text.Replace("\t", "");
            PatchConfigs patches = PatchConfigs.Parse(text);
            if(patches != null)
            {
                if(ResourceManager.GetVersionValue(patches.newVersion) > 
                    ResourceManager.GetVersionValue(ClientConfigs.clientVersion))
                {
                    PatchChannel channel = patches.GetChannel(sdkhelper.Instance.channelName);
                    if(channel != null)
                    {
                        Patch patch = channel.GetTargetPatch(ClientConfigs.clientVersion);
                        if(patch != null)
                        {
                            // Hashes the installed package at Application.dataPath. A patch must
                            // be applied to exactly the file it was built from, so any mismatch
                            // switches to the full mini apk.
                            string md5 = ResourceManager.GetFileMd5(Application.dataPath);
                            string oldMd5 = patch.oldmd5_mini;
                            if(md5.Equals(oldMd5))
                            {
                                //有对应的patch包，弹出窗口提示玩家更新
                                targetVer = patches.newVersion;
                                // Kept for OnUpdateVersion, which downloads curPatch, and for
                                // OnDownloadPatchFinish and WaiteCreateApk, which read
                                // curPatchChannel.
                                curPatchChannel = channel;
                                curPatch = patch;

                                _labelInfo.gameObject.SetActive(false);
                                _updateInfoRoot.SetActive(false);
                                SystemLoading.HideSystemLoading();
                                _msg.Open();
                                _msg.SetInfo(Helper.GetLanguage(282), Helper.GetLanguage(283), OnUpdateVersion);
                            }
                            else
                            {
                                Debugger.LogError("md5 don't match! download mini apk!");
                                DownladMiniApk();
                            }
                        }
                        else
                        {
                            Debugger.LogError(string.Format("{0} has no patch : {1} to {2}", sdkhelper.Instance.channelName, ClientConfigs.clientVersion, patches.newVersion));
                            DownladMiniApk();
                        }
                    }
                    else
                    {
                        Debugger.LogError("has no patch : " + sdkhelper.Instance.channelName);
                        DownladMiniApk();
                    }
                }
                else
                {
                    Debugger.LogError("patch version is small than clientVersion!");
                    DownladMiniApk();
                }
            }
            else
            {
                Debugger.LogError("Parse patchs.txt fail!");
                DownladMiniApk();
            }
        }
        else
        {
            Debugger.LogError(www.error);
            Debugger.LogError("DownloadPatchConfig fail!");
            DownladMiniApk();
        }
    }

    /// <summary>
    /// Resolves this channel's store URL from versionurl.txt and falls back to sdkhelper's
    /// versionUrl when the download or parse fails or the channel has no URL. It always ends at a
    /// dialog whose button calls OnUpdateVersion.
    /// </summary>
    IEnumerator GetVersionUrl()
    {
        versionUrl = string.Empty;
        WWW www = new WWW(ClientConfigs.Instance.versionUrl + "versionurl.txt");
        yield return www;
        if(string.IsNullOrEmpty(www.error))
        {
            string text = www.text.Replace(" ", "");
            text = text.Replace("\n", "");
            text = text.Replace("\t", "");
            VersionUrlConfigs version = VersionUrlConfigs.Parse(text);
            if(version != null)
            {
                versionUrl = version.GetChannelUpdateUrl(sdkhelper.Instance.channelName);
            }
            else
            {
                Debugger.LogError("parse versionurl.txt fail!");
            }
        }
        else
        {
            Debugger.LogError(www.error);
            Debugger.LogError("download versionurl.txt fail!");
        }

        if(string.IsNullOrEmpty(versionUrl))
        {
            versionUrl = sdkhelper.Instance.versionUrl;
        }
        Debugger.Log(versionUrl);
        _labelInfo.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(Helper.GetLanguage(282), Helper.GetLanguage(283), OnUpdateVersion);
    }

    /// <summary>
    /// Resets the progress UI to zero and starts a CheckNetWork watcher for the active download; it
    /// does nothing when no downloader exists.
    /// </summary>
    private void CheckDownloading()
    {
        Debugger.Log("CheckDownloading,  _curdownloader : " + _curdownloader);
        if (_curdownloader != null)
        {
            _msg.Close();
            _labelInfo.gameObject.SetActive(true);
            _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(0), GetSizeStr(_curdownloader.TotoalSize));
            _progressBar.gameObject.SetActive(true);
            _progressBar.value = 0;
            _progressLabel.gameObject.SetActive(true);
            _progressLabel.text = "0%";
            _momo.StartCoroutine(CheckNetWork());
        }
    }

    /// <summary>
    /// Polls the network once per frame. On loss it pauses the download, shows a retry dialog and
    /// leaves the loop. OnRetryDownload then resumes the download and calls CheckDownloading, which
    /// starts a fresh watcher.
    /// </summary>
    IEnumerator CheckNetWork()
    {
        yield return 0;
        while (_curdownloader != null)
        {
            NetworkHelper.NetworkType networkType = NetworkHelper.GetNetWorkType();
            if (networkType == NetworkHelper.NetworkType.NT_NONE)
            {
                _curdownloader.PauseDownload(true);

                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(498), Helper.GetLanguage(499), OnRetryDownload);

                break;
            }
            else
            {
                yield return 0;
            }
        }

        if (_curdownloader == null)
        {
            Debugger.Log("check CheckDownloading finish!");
        }
    }

    private void OnRetryDownload()
    {
        _curdownloader.PauseDownload(false);
        CheckDownloading();
    }

    /// <summary>
    /// In the updateInGame branch curPatch must already be set; only DownloadPatchConfig sets it
    /// before offering this callback. The other branch opens the store URL and shows the same
    /// dialog again with itself as callback, so the prompt never goes away.
    /// </summary>
    private void OnUpdateVersion()
    {
        if(sdkhelper.Instance.updateInGame)
        {
            int size = curPatch.size_mini;
            string targetFileUrl = ClientConfigs.Instance.versionUrl + curPatch.patch_mini;
            _curdownloader = ResourceManager.Instance.UpdatePatch(new ParamCallBack(OnUpdatePatchProgress), new ParamCallBack(OnDownloadPatchFinish),
                targetFileUrl, string.Empty, size);
            CheckDownloading();
        }
        else
        {
            Application.OpenURL(versionUrl);

            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(282), Helper.GetLanguage(283), OnUpdateVersion);
        }
    }

    /// <summary>
    /// pars holds a float progress from 0 to 1 and an int total. Example: total 2048 and progress
    /// 0.5 give currSize 1024 and the text "50%"; the cast truncates both values.
    /// </summary>
    private void OnUpdatePatchProgress(object obj)
    {
        object[] pars = obj as object[];
        float progress = (float)pars[0];
        int totalSize = (int)pars[1];
        int currSize = (int)(totalSize * progress);

        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(currSize), GetSizeStr(totalSize));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress*100));

        if(!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    /// <summary>
    /// Success is judged by the patch file existing at its fixed path, not by obj. The size and md5
    /// are saved to PlayerPrefs so a restart that resumes through OnOpen can still check space and
    /// verify the result.
    /// </summary>
    private void OnDownloadPatchFinish(object obj)
    {
        Debugger.Log("OnDownloadPatchFinish");
        string patchFile = ResourceManager.Instance.mDataPath + "update.patch";
        if(!File.Exists(patchFile))
        {
            Debugger.LogError("Download patch fail!");
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(493), Helper.GetLanguage(495), OnUpdateVersion);
        }
        else
        {
            // Example: size_mini 61440 becomes 60.0, and that value is then compared against
            // StorageUtil.GetExternalMemorySize.
            float apkSize = curPatchChannel == null? PlayerPrefs.GetFloat("ApkSize", 0) : curPatchChannel.size_mini / 1024f;
            string md5 = curPatchChannel == null? PlayerPrefs.GetString("ApkMd5", string.Empty) : curPatchChannel.md5_mini;

            PlayerPrefs.SetFloat("ApkSize", apkSize);
            PlayerPrefs.SetString("ApkMd5", md5);

            float localSize = StorageUtil.GetExternalMemorySize();
            float needSize = apkSize - localSize;
            if(needSize > 0)
            {
                NoStorage(new object[]{apkSize, localSize});
            }
            else
            {
                _updateInfoRoot.SetActive(false);
                _progressLabel.text = string.Empty;
                _progressBar.gameObject.SetActive(false);
                _msg.Close();
                SystemLoading.ShowSystemLoading(Helper.GetLanguage(496));
                _labelInfo.gameObject.SetActive(true);
                _labelInfo.text = string.Empty;
                // Cleared before the thread starts so WaiteCreateApk cannot see a true left over
                // from an earlier run.
                createFinish = false;
                Thread loop = new Thread(new ThreadStart(CreateNewApk));
                loop.Start();
                _momo.StartCoroutine(WaiteCreateApk());
            }
        }
    }

    /// <summary>
    /// Both flags are written by the worker thread and read by the WaiteCreateApk coroutine;
    /// creteRes is assigned before createFinish, so the result is set by the time the flag is seen.
    /// </summary>
    private bool createFinish = false;
    private int creteRes = -1;
    /// <summary>
    /// Runs on the thread started by OnDownloadPatchFinish and writes new.apk under
    /// persistentDataPath from the installed package and the downloaded patch.
    /// </summary>
    private void CreateNewApk()
    {
        string oldApkPath = Application.dataPath;
        string newApkpath = Application.persistentDataPath + "/new.apk";
        string patchPath = ResourceManager.Instance.mDataPath + "update.patch";
        creteRes = patch(oldApkPath, newApkpath, patchPath);
        createFinish = true;
    }

    IEnumerator WaiteCreateApk()
    {
        // The expected md5 is chosen before waiting, from curPatchChannel or from PlayerPrefs when
        // resuming after a restart.
        string md5 = curPatchChannel == null? PlayerPrefs.GetString("ApkMd5", string.Empty) : curPatchChannel.md5_mini;
        string newApkPath = Application.persistentDataPath + "/new.apk";
        string patchPath = ResourceManager.Instance.mDataPath + "update.patch";
        // Yields one frame per check until the worker thread sets the flag.
        while(true)
        {
            if(createFinish)
            {
                break;
            }

            yield return 0;
        }

        yield return 0;

        SystemLoading.HideSystemLoading();
        GC.Collect();
        if (creteRes == 0)
        {
            Debugger.Log("create new apk finish!");
            // The patch is deleted before verification, so a later launch never reapplies it.
            // After a mismatch neither file remains, and the next start goes through CheckNet
            // again.
            File.Delete(patchPath);

            Debugger.Log("md5 server : " + md5);
            yield return 0;

            string newMd5 = ResourceManager.GetFileMd5(newApkPath);
            Debugger.Log("newMd5 : " + newMd5);
            // The md5 must match the server value before install is offered; a mismatch deletes
            // new.apk and shows a dialog whose button quits.
            if (md5.Equals(newMd5))
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call("SetupApk", newApkPath);

                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(501), Helper.GetLanguage(502), ShowInstallApk);
            }
            else
            {
                Debugger.LogError("Patch error : the new apk md5 don't match!!!!");
                File.Delete(newApkPath);

                _labelInfo.gameObject.SetActive(false);
                _progressBar.gameObject.SetActive(false);
                _progressLabel.gameObject.SetActive(false);
                _updateInfoRoot.SetActive(false);
                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(490), Helper.GetLanguage(491), NoStorage);
            }
        }
        else
        {
            Debugger.LogError("create new apk fail! error : " + creteRes);
            _labelInfo.gameObject.SetActive(false);
            _progressBar.gameObject.SetActive(false);
            _progressLabel.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            _msg.Open();
            // The native return code is appended to the title so a failure can be identified; the
            // button quits the app.
            _msg.SetInfo(Helper.GetLanguage(490)+creteRes, Helper.GetLanguage(492), NoStorage);
        }
    }

    /// <summary>
    /// The fallback whenever patching is not possible; its dialog button starts the full mini apk
    /// download.
    /// </summary>
    private void DownladMiniApk()
    {
        _labelInfo.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(Helper.GetLanguage(282), Helper.GetLanguage(283), OnDownlaodApk);
    }

    private void OnDownlaodApk()
    {
        _curdownloader = ResourceManager.Instance.DownloadMiniApk(new ParamCallBack(OnDownloadMiniApkProgress), new ParamCallBack(OnDownloadMiniApkFinish));
        CheckDownloading();
    }

    private void OnDownloadMiniApkProgress(object obj)
    {
        object[] pars = obj as object[];
        float progress = (float)pars[0];
        int totalSize = (int)pars[1];
        int currSize = (int)(totalSize * progress);

        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(currSize), GetSizeStr(totalSize));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress*100));

        if(!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    /// <summary>
    /// Judges success only by new.apk existing; on this path no md5 check is made before install. A
    /// failure offers OnDownlaodApk again.
    /// </summary>
    private void OnDownloadMiniApkFinish(object obj)
    {
        string apkFile = Application.persistentDataPath + "/new.apk";
        if(!File.Exists(apkFile))
        {
            Debugger.LogError("download mini apk fail!");
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(493), Helper.GetLanguage(494), OnDownlaodApk);
        }
        else
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("SetupApk", apkFile);

            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(501), Helper.GetLanguage(502), ShowInstallApk); 
        }
    }

    /// <summary>
    /// Calls SetupApk again and shows the same dialog with itself as callback, so the install
    /// prompt can be repeated indefinitely.
    /// </summary>
    private void ShowInstallApk()
    {
        string newApkPath = Application.persistentDataPath + "/new.apk";
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("SetupApk", newApkPath);

        _msg.Open();
        _msg.SetInfo(Helper.GetLanguage(501), Helper.GetLanguage(502), ShowInstallApk);
    }

    /// <summary>
    /// Set by DownloadPatchConfig; OnOpen also loads it from PlayerPrefs.
    /// </summary>
    private string targetVer = string.Empty;
    private PatchChannel curPatchChannel;
    private Patch curPatch;
    /// <summary>
    /// Set by GetVersionUrl and opened by OnUpdateVersion when updateInGame is false.
    /// </summary>
    private string versionUrl = string.Empty;
    private void OnUpdateResource()
    {
        // StartUpdate takes the finish callback first and the progress callback second, the
        // reverse of the patch and apk downloads.
        _curdownloader = ResourceManager.Instance.StartUpdate(new ParamCallBack(OnUpdateResourceFinish), new ParamCallBack(OnUpdateResourceProgress));
        CheckDownloading();
    }

    private void OnUpdateResourceFinish(object obj)
    {
        // 0 means the update succeeded; anything else offers a retry through the same method.
        int result = (int)obj;
        if (result == 0)
        {
            ConnectServer();
        }
        else
        {
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(493), Helper.GetLanguage(497), OnUpdateResource);
        }
    }

    private void OnUpdateResourceProgress(object obj)
    {
        object[] pars = obj as object[];
        float progress = (float)pars[0];
        int totalSize = (int)pars[1];
        int currSize = (int)(totalSize * progress);

        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(currSize), GetSizeStr(totalSize));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress*100));

        if(!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    /// <summary>
    /// Does not call WaiteShowFinish directly; TimerManager runs it later, so the status text and
    /// overlay set here appear before the loading work begins.
    /// </summary>
    private void ConnectServer()
    {
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _labelInfo.gameObject.SetActive(true);
        _labelInfo.text = Helper.GetLanguage(290);
        _msg.Close();
        SystemLoading.ShowSystemLoading(Helper.GetLanguage(290));
        TimerManager.Instance.AddFarmeTimer(1, WaiteShowFinish);
    }

    /// <summary>
    /// Unloads unused assets and initialises ClientConfigs on every call. On the first call only,
    /// it adds SoundController, creates the persistent UI and camera prefabs with
    /// DontDestroyOnLoad, and starts GPS when gpsSwitch is 1. It ends by opening
    /// ConnectServerWindow.
    /// </summary>
    private void WaiteShowFinish(object[] pars)
    {
        AliCollection.firstOpenLogin();
        ResourceManager.UnloadUnusedAssets();
        ClientConfigs.Instance.Init();
        if(!_hasInit)
        {
            Game.Instance.gameObject.AddComponent<SoundController>();
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("TopEffect")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoleCamera")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("TopUI")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("3DUI")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("MiddleUI")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BottomUI")));
            UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("AvatarCameras")));

            if(ClientConfigs.Instance.gpsSwitch == 1)
            {
                Game.Instance.StartGetGPS();
            }
            _hasInit = true;
        }
        UIManager.OpenWindow("ConnectServerWindow");
    }

    /// <summary>
    /// Picks a unit by threshold. Above 1048576 it divides twice by 1024, so 2097152 gives "2.00G".
    /// Above 5120 it divides by 1024 and then by a factor chosen by band, so 8192 gives 8 then
    /// 2.67, shown as "2.67M", and 61440 gives 60 then 40, shown as "40.00M".
    /// </summary>
    private string GetSizeStr(int size)
    {
        string ret = string.Empty;
        if(size > 1048576)
        {
            ret = (size/1024.0f/1024.0f).ToString("F2") + "G";;
        }
        else if(size > 5120)
        {
            float M = (size/1024.0f);
            if(M <= 10)
            {
                M /= 3;
            }
            else if(M <= 20)
            {
                M /= 2.5f;
            }
            else if(M <= 50)
            {
                M /= 2f;
            }
            else if(M <= 150)
            {
                M /= 1.5f;
            }
            else if(M <= 250)
            {
                M /= 1.3f;
            }
            else
            {
                M /= 1.2f;
            }

            ret = M.ToString("F2") + "M";
        }
        else
        {
            // size/5 is integer division done before the float conversion, then 1 is added, so
            // 4000 gives "801K" and 0 gives "1K".
            float k = size/5;
            ret = (((int)(k+1))).ToString() + "K";
        }
        return ret;
    }
}
