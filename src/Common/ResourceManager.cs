/*
 * Keeps the game's asset bundles on the device and loads assets from them. Install copies the
 * bundle lists from the APK or OBB into persistent storage. A remote version file then decides
 * between a full package update, an incremental resource download or nothing. Assets, scenes and
 * raw bytes load from bundles and fall back to Unity's Resources when no bundle entry exists. The
 * calls must run in this order: Install, Init, CheckVersion, then StartUpdate when the check
 * reports files to fetch. mResourceConfig maps a lowercased asset path to a bundle key, and
 * mResourceList maps that key to the bundle's path, CRC, size, type, dependencies and reference
 * count.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using ProtoBuf;
using CWUtils;
using BELROREN.Lua;

namespace Common
{
    /// <summary>
    /// Most static helpers reach state through Singleton&lt;ResourceManager&gt;.Instance, so only
    /// one configured instance exists and all of them share it.
    /// </summary>
    public class ResourceManager : Singleton<ResourceManager>
    {
        #region 数据

        // 资源路径
        public string mDataPath;
        /// <summary>
        /// Optional bundles (UpdateType.UT_OPTIONAL) live here, apart from the core files, and are
        /// fetched on demand instead of during the main update.
        /// </summary>
        public string mOptionalPath;
        /// <summary>
        /// This path is relative. Besides prefixing streaming and OBB lookups, it serves as a
        /// marker: LoadBuffer and LoadAssetBundleFileSingle test fullName.Contains on it to tell a
        /// packaged path from a persistent one.
        /// </summary>
        public string mStreamingAssetsPath;
        /// <summary>
        /// When false, every install, update and bundle path is skipped and loads go straight to
        /// Resources.
        /// </summary>
        public bool mUseAssetBundle;
        /// <summary>
        /// Keyed by lowercased asset path, for example a prefab path with its extension. The
        /// ResourceKey it returns only supplies the bundle key used to index mResourceList.
        /// </summary>
        public DataHash<ResourceKey> mResourceConfig = new DataHash<ResourceKey>("name");
        /// <summary>
        /// This is the installed list, read from mDataPath + "ResourceList.ab". The update flow
        /// mutates it file by file as downloads finish, and it is reloaded from disk when the
        /// update completes.
        /// </summary>
        public DataHash<ResourceData> mResourceList = new DataHash<ResourceData>("key");
        /// <summary>
        /// Holds the candidate list only between a version check and the end of StartUpdate. It is
        /// the current list during a local scan and _ResourceList.ab during a remote diff, and it
        /// is set to null whenever nothing is left to download.
        /// </summary>
        public DataHash<ResourceData> mNewResourceList;
        /// <summary>
        /// Weak references to assets taken from each bundle key. A key with a live target keeps its
        /// shared bundle loaded in UnloadUnusedAssets, and the cache lets Load return an asset that
        /// is still alive without reopening the bundle.
        /// </summary>
        private Dictionary<string, List<WeakReference>> mResourceReference = new Dictionary<string, List<WeakReference>>();
        /// <summary>
        /// Shared bundles, those whose refrence count exceeds 1. They stay loaded across requests
        /// until UnloadUnusedAssets finds no live reference for their key.
        /// </summary>
        public Dictionary<string, AssetBundle> mLoadAssetBundles = new Dictionary<string, AssetBundle>();
        /// <summary>
        /// Single-use bundles, grouped under the root key that caused them to load.
        /// RemoveTempAssetBundle(root) unloads the whole group once the requested asset has been
        /// extracted.
        /// </summary>
        public Dictionary<string, List<AssetBundle>> mTempAssetBundles = new Dictionary<string, List<AssetBundle>>();

        /// <summary>
        /// CheckVersion reports its result through this callback. 0 means continue into the game, 1
        /// means a newer package version exists, object[]{2, totalSize} means resources must be
        /// downloaded, and 3 means the new resource list failed to download.
        /// </summary>
        private ParamCallBack mCheckVersion;
        /// <summary>
        /// Keys still to download. A check fills it, and DowloadSingleFileFinish removes each key
        /// whose file arrives, so a non-empty list at DownLoadFileFinish means some downloads
        /// failed.
        /// </summary>
        private List<string> mUpdateList = new List<string>();
        private long mTotalUpdateSize = 0;
        private long mNowUpdateSize = 0;
        /// <summary>
        /// The version recorded in PlayerPrefs "VERSION" after the last completed Install, compared
        /// with mNowVersion to detect an app upgrade.
        /// </summary>
        private string mLastVersion;
        private string mNowVersion;

        /// <summary>
        /// Assigned in Init and used as the base for every download, so CheckVersion and the
        /// loaders need Init to have run first.
        /// </summary>
        public string mDownloadURL;
        private ParamCallBack mUpdateFinish;
        private ParamCallBack mUpdateProgress;

        private bool mUncompressStreamingAssets;
        /// <summary>
        /// The constructor overwrites this to false before any use, and the value is passed
        /// unchanged to each DownloadFile.
        /// </summary>
        private bool mUncompressDonwloadFile = true;

        float mLeftStorageSize;

        /// <summary>
        /// Set to true by DownLoadFileFinish. A background SaveProtoBin with updating set reads it
        /// and discards its snapshot instead of overwriting the final list.
        /// </summary>
        private bool updateFinish;
        /// <summary>
        /// The realtime timestamp of the last periodic save of mResourceList during an update,
        /// throttling saves to one every 15 seconds.
        /// </summary>
        private float lastTime;
        /// <summary>
        /// isSaving keeps a second save thread from starting, and saveData is the snapshot of
        /// mResourceList values that the saver thread writes.
        /// </summary>
        private bool isSaving;
        private List<ResourceData> saveData;

        #endregion

        #region 【ResourceManager - 初始化】
        /// <summary>
        /// Only sets up paths and flags. No files are copied until Install runs.
        /// </summary>
        public ResourceManager()
        {
            Debugger.Log("ResourceManager.ResourceManager()");

            // 初始化数据目录
            mDataPath = Application.persistentDataPath + "/files/";
            mOptionalPath = Application.persistentDataPath + "/optional/";
            mStreamingAssetsPath = "GameResources/";

            mUncompressDonwloadFile = false;

            mUseAssetBundle = true;
            // Bundles are used only when the streaming assets bundled with the app contain
            // ResourceList.ab. This lookup goes through StreamingAssetLoad, not the OBB-aware
            // helper.
            if (StreamingAssetLoad.GetFile(mStreamingAssetsPath + "ResourceList.ab") == null)
                mUseAssetBundle = false;

            // An empty string on first launch makes GetVersionValue return 0, which never equals a
            // valid current version, so Install treats the first launch as a new version.
            mLastVersion = PlayerPrefs.GetString("VERSION", string.Empty);
            mNowVersion = ClientConfigs.clientVersion.ToString();

            Debugger.Log("mUseAssetBundle : " + mUseAssetBundle);
            Debugger.Log("mDataPath : " + mDataPath);
            Debugger.Log("mOptionalPath : " + mOptionalPath);
            Debugger.Log("mStreamingAssetsPath : " + mStreamingAssetsPath);
            Debugger.Log("mUncompressDonwloadFile : " + mUncompressDonwloadFile);
            Debugger.Log("mUncompressStreamingAssets : " + mUncompressStreamingAssets);
            Debugger.Log("mLastVersion : " + mLastVersion);
            Debugger.Log("mNowVersion : " + mNowVersion);

            Debugger.Log("Obb path : " + GoogleObbPath.GetMainObbPath());
        }

        /// <summary>
        /// Guards the copy of _ResourceList.ab over ResourceList.ab and the reload that follows,
        /// against the background saver thread writing the same file.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Brings persistent storage in line with the packaged resources after a fresh install or
        /// an app upgrade, then loads mResourceConfig and mResourceList. It must run before any
        /// load or version check.
        /// </summary>
        public void Install()
        {
            Debugger.Log("ResourceManager.Install()");
            if (mUseAssetBundle == false)
                return;

            bool versionChanged = false;

            // The work below runs only when the numeric version changed or the persistent list is
            // missing. Otherwise the lists are simply loaded from disk.
            if (GetVersionValue(mNowVersion) != GetVersionValue(mLastVersion) || File.Exists(mDataPath + "ResourceList.ab") == false)
            {
                Debugger.Log("is new version!");

                // 获取是否安装的标示
                int installTag = PlayerPrefs.GetInt("Installed", 0);
                Debugger.Log("install tag : " + installTag);
                Debugger.Log("Obb has ResourceList.ab : " + ObbAssetLoad.ExistsFile(mStreamingAssetsPath + "ResourceList.ab"));
                // A full reset happens when the install flag isn't 1, the data folder or list is
                // missing, or an OBB carries its own list. Otherwise an incremental merge keeps
                // files downloaded earlier.
                if (installTag != 1 || Directory.Exists(mDataPath) == false || File.Exists(mDataPath + "ResourceList.ab") == false || ObbAssetLoad.ExistsFile(mStreamingAssetsPath + "ResourceList.ab"))
                {
                    // Wiping the folder removes every previously downloaded bundle, so after this
                    // step all non-optional bundles resolve to the packaged copies.
                    DeleteDirectory(mDataPath);
                    CreateDirectory(mDataPath);

                    // GetStreamingOrObbFile prefers the OBB, so with an OBB present the persistent
                    // list becomes the OBB's list.
                    CopyStreamingOrObbFile(mStreamingAssetsPath + "ResourceList.ab", mDataPath + "ResourceList.ab");
                    // With an OBB, the list copied above comes from the OBB, while
                    // miniResourceList is read through StreamingAssetLoad only, that is from the
                    // APK. Entries differ when the APK ships newer bundles than the OBB.
                    if (ObbAssetLoad.ExistsFile(mStreamingAssetsPath + "ResourceList.ab"))
                    {
                        DataHash<ResourceData> miniResourceList = new DataHash<ResourceData>("key");
                        DataHash<ResourceData> nowResourceList = new DataHash<ResourceData>("key");
                        miniResourceList.Load(StreamingAssetLoad.GetFile(mStreamingAssetsPath + "ResourceList.ab"));
                        Debugger.Log("mini count : " + miniResourceList.Count);
                        nowResourceList.LoadInCS(mDataPath + "ResourceList.ab");
                        Debugger.Log("now count : " + nowResourceList.Count);
                        bool changed = false;
                        List<object> keyList = new List<object>(nowResourceList.GetUnits().Keys);
                        for (int i = 0; i < keyList.Count; ++i)
                        {
                            ResourceData data = nowResourceList.GetUnit(keyList[i]);
                            // Sound bundles under UnPackage/Sound/ are extracted to the data
                            // folder as plain files, keeping their key as the file name.
                            if (data.path.Contains("UnPackage/Sound/"))
                            {
                                CopyStreamingOrObbFile(mStreamingAssetsPath + data.key, mDataPath + data.key);
                            }

                            if (miniResourceList.ContainsKey(data.key))
                            {
                                ResourceData miniData = miniResourceList.GetUnit(data.key);
                                // Where the APK's CRC differs, the APK entry replaces the OBB
                                // entry, so later loads and checks expect the APK's bundle.
                                if (data.crc != miniData.crc)
                                {
                                    changed = true;
                                    nowResourceList.GetUnits()[keyList[i]] = miniData;
                                }
                            }
                        }
                        // The file is written only when an entry was replaced, because the
                        // unchanged list is already on disk.
                        if (changed)
                        {
                            List<ResourceData> temp = new List<ResourceData>(nowResourceList.GetUnits().Values);
                            SaveProtoBin(mDataPath + "ResourceList.ab", temp);

                            Debugger.Log("save count : " + temp.Count);
                        }
                    }
                    // The install flag is always written as 0 here.
                    PlayerPrefs.SetInt("Installed", 0);
                }
                else
                {
                    // Incremental path: files downloaded by earlier updates are kept, and every
                    // packaged entry that is new or has a different CRC overrides the persistent
                    // list.
                    DataHash<ResourceData> nowResourceList = new DataHash<ResourceData>("key");
                    DataHash<ResourceData> streamingResourceList = new DataHash<ResourceData>("key");
                    //增量安装
                    nowResourceList.LoadInCS(mDataPath + "ResourceList.ab");
                    streamingResourceList.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceList.ab"));
                    bool changed = false;
                    // 增量拷贝资源
                    foreach (ResourceData resourceData in streamingResourceList.GetUnits().Values)
                    {
                        // A key unknown to the persistent list is added from the package.
                        if (!nowResourceList.ContainsKey(resourceData.key))
                        {
                            changed = true;
                            nowResourceList.GetUnits().Add(resourceData.key, resourceData);
                            if (File.Exists(mDataPath + resourceData.key))
                            {
                                // Deleting the persistent copy makes LoadAssetBundleDepends fall
                                // back to mStreamingAssetsPath, since it opens the data-folder
                                // file only when it exists. The packaged bundle that matches the
                                // new entry is then the one used.
                                File.Delete(mDataPath + resourceData.key);
                            }
                        }
                        else
                        {
                            uint crc = nowResourceList.GetUnit(resourceData.key).crc;
                            if (crc != resourceData.crc)
                            {
                                changed = true;
                                nowResourceList.GetUnits()[resourceData.key] = resourceData;
                                if (File.Exists(mDataPath + resourceData.key))
                                {
                                    File.Delete(mDataPath + resourceData.key);
                                }
                            }
                        }
                    }
                    if (changed)
                    {
                        // 保存ResourceList
                        List<ResourceData> List = new List<ResourceData>(nowResourceList.GetUnits().Values);
                        SaveProtoBin(mDataPath + "ResourceList.ab", List);
                    }
                }

                versionChanged = true;
            }

            // A config in the data folder, if present and loadable, takes precedence over the
            // packaged config.
            if (File.Exists(mDataPath + "ResourceConfig.ab") == false || mResourceConfig.LoadInCS(mDataPath + "ResourceConfig.ab") == false)
            {
                mResourceConfig.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceConfig.ab"));
            }
            // mResourceList always comes from the data folder, never directly from the package.
            mResourceList.LoadInCS(mDataPath + "ResourceList.ab");

            // An empty config is reloaded from the package, and CHECK_RESOURCE is cleared so the
            // next CheckLocalResourceFiles scans files instead of skipping.
            if (mResourceConfig.Count == 0)
            {
                Debugger.Log("load mResourceConfig 2");
                mResourceConfig.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceConfig.ab"));
                PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
            }

            // An empty list is recovered by copying the packaged list again and reloading it.
            if (mResourceList.Count == 0)
            {
                Debugger.Log("load mResourceList 2");
                CopyStreamingOrObbFile(mStreamingAssetsPath + "ResourceList.ab", mDataPath + "ResourceList.ab");
                mResourceList.LoadInCS(mDataPath + "ResourceList.ab");
            }
            Debugger.Log("mResourceConfig count : " + mResourceConfig.Count);
            Debugger.Log("ResourceList count : " + mResourceList.Count);

            // Runs once per version change: it prepares the optional folder, pre-installs the
            // bundled songs and records the new version so the next launch skips this block.
            if (versionChanged == true)
            {
                // 创建可选包更新目录
                if (!Directory.Exists(mOptionalPath))
                {
                    Debugger.Log("can't find mOptionalPath : " + mOptionalPath);
                    CreateDirectory(mOptionalPath);
                }

                // Only optional entries whose path contains Optional/SingSongs/10000 are copied
                // out of the package. Other optional bundles are left to be downloaded on demand.
                foreach (ResourceData data in mResourceList.GetUnits().Values)
                {
                    // 安装跟随响应包更新资源
                    if (data.type == UpdateType.UT_OPTIONAL && data.path.Contains("Optional/SingSongs/10000"))
                    {
                        // The key's first two characters name a subfolder, which must exist before
                        // the copy.
                        string path = mOptionalPath + data.key.Substring(0, 2);
                        if (!Directory.Exists(path))
                        {
                            CreateDirectory(path);
                        }
                        CopyStreamingOrObbFile(mStreamingAssetsPath + data.key, mOptionalPath + data.key);
                    }
                }

                // 保存版本号
                PlayerPrefs.SetString("VERSION", mNowVersion);
                Debugger.Log("SetVersion : " + mNowVersion);
            }
        }

        /// <summary>
        /// Builds the download base URL. It must run before CheckVersion, StartUpdate and any
        /// on-demand download.
        /// </summary>
        public void Init()
        {
            Debugger.Log("ResourceManager.Init()");
            if (mUseAssetBundle == false)
                return;

            // The platform folder "Android/" is appended, so every request lands under it, for
            // example resourceUrl + "Android/" + "version.txt".
            mDownloadURL = Singleton<ClientConfigs>.Instance.resourceUrl + "Android/";
            Debugger.Log("download URL : " + mDownloadURL);
        }
        #endregion

        #region 【ResourceManager - 资源更新】
        // 检查版本更新
        public void CheckVersion(ParamCallBack onFinish)
        {
            // Starts the update check by downloading version.txt. Without bundles it reports 0 at
            // once so the game continues.
            Debugger.Log("ResourceManager.CheckVersion()");
            if (mUseAssetBundle == false)
            {
                onFinish(0);
                return;
            }

            // Stored because the result is delivered later, by CheckVersionFinish,
            // CheckLocalResourceFiles or CheckResourceFinish.
            mCheckVersion = onFinish;

            // version.txt is saved into mDataPath, where CheckVersionFinish reads it back and
            // deletes it.
            DownloadFile dfile = new DownloadFile(mDownloadURL, "version.txt", 1, mDataPath, 0, mUncompressDonwloadFile);
            tResourceDownloader.DowloadFiles(new DownloadFile[] { dfile }, CheckVersionFinish, null);
        }

        /// <summary>
        /// Parses version.txt, "&lt;version&gt; &lt;crc&gt;" split on a single space, and chooses
        /// between a full update, no update and a resource-list comparison. The temporary
        /// version.txt is deleted on every path.
        /// </summary>
        private void CheckVersionFinish(object obj)
        {
            Debugger.Log("download version.txt finish!");
            // A failed download reports 0, so the player still enters the game with the local
            // resources.
            if (!File.Exists(mDataPath + "version.txt"))
            {
                Debugger.Log("download version.txt fail!");
                mCheckVersion(0);
                return;
            }

            // 避免.net 编码问题
            string tempconfig = System.Text.Encoding.Default.GetString(File.ReadAllBytes(mDataPath + "version.txt"));
            // Any extra space or a trailing newline joined to a part can break the parse. For
            // example "1.2.3 12345" gives two parts, while "1.2.3  12345" gives three and is
            // rejected below.
            string[] versionArray = tempconfig.Split(' ');
            if (versionArray.Length != 2)
            {
                mCheckVersion(0);
                DeleteFile(mDataPath + "version.txt");
                return;
            }

            // 获取最新版本号
            int targetVersionIntValue = GetVersionValue(versionArray[0]);
            // 0 means the version string was malformed, see GetVersionValue, so it is treated like
            // a failed check.
            if (targetVersionIntValue == 0)
            {
                mCheckVersion(0);
                DeleteFile(mDataPath + "version.txt");
                return;
            }

            // 获取当前版本号
            int nowVersionIntValue = GetVersionValue(ClientConfigs.clientVersion);

            // 小于当前版本的线上版本则需要整包更新，其他情况则继续检查后续更新
            if (targetVersionIntValue > nowVersionIntValue)
            {
                // TARGET_VER keeps the remote version for the caller that handles result 1, and
                // CHECK_RESOURCE is cleared so resources are scanned after that update.
                PlayerPrefs.SetString("TARGET_VER", versionArray[0]);
                PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
                mCheckVersion(1);
            }
            else if (targetVersionIntValue < nowVersionIntValue)
            {
                // 为了资源专用分支，非正式包跳过更新检查
                mCheckVersion(0);
            }
            else
            {
                // 读取md5
                uint md5tarValue;
                // The second field is compared with GetFileCrc of the local list, despite the md5
                // naming.
                if (uint.TryParse(versionArray[1], out md5tarValue))
                {
                    // A mismatch means the server list differs, so it is fetched as
                    // _ResourceList.ab and the live ResourceList.ab stays untouched until the
                    // update completes.
                    if (md5tarValue != GetFileCrc(mDataPath + "ResourceList.ab"))
                    {
                        PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
                        Debugger.Log("ResourceList different!");
                        // A leftover _ResourceList.ab from an interrupted run is removed first, so
                        // CheckResourceFinish never reads stale data.
                        if (File.Exists(mDataPath + "_ResourceList.ab"))
                        {
                            File.Delete(mDataPath + "_ResourceList.ab");
                        }
                        DownloadFile dfile = new DownloadFile(mDownloadURL, "ResourceList.ab", 1, mDataPath, md5tarValue, true, "_ResourceList.ab");
                        tResourceDownloader.DowloadFiles(new DownloadFile[] { dfile }, CheckResourceFinish, null);
                    }
                    else
                    {                        
                        // The lists match, so only the local files need checking against the
                        // current list.
                        CheckLocalResourceFiles();
                    }
                }
                else
                {
                    mCheckVersion(0);
                    DeleteFile(mDataPath + "version.txt");
                    return;
                }
            }

            // Reached after the full-update, older-server and CRC-comparison branches. The
            // early-return branches delete the file themselves.
            DeleteFile(mDataPath + "version.txt");
        }

        /// <summary>
        /// Packs "a.b.c" into one comparable integer, two decimal digits per part. A string with
        /// other than three parts or a non-numeric part gives 0.
        /// </summary>
        public static int GetVersionValue(string version)
        {
            int value = 0;
            string[] str = version.Split('.');
            if (str.Length != 3)
                return 0;
            for (int i = 0; i < str.Length; ++i)
            {
                int intValue;
                if (int.TryParse(str[i], out intValue))
                {
                    // For "1.2.3": 1*100^2 + 2*100^1 + 3*100^0 = 10000 + 200 + 3 = 10203.
                    value += intValue * (int)Mathf.Pow(100, str.Length - 1 - i);
                }
                else
                {
                    return 0;
                }
            }
            Debugger.Log(string.Format("str:{0} value:{1}", version, value));
            return value;
        }

        // 检查文件列表
        private void CheckLocalResourceFiles()
        {
            // Works out which files on disk don't match the current list and reports either 0 or
            // {2, totalSize} through mCheckVersion. The per-file check runs in a traversal whose
            // completion delegate delivers the result.
            Debugger.Log("CheckLocalResourceFiles 0");
            // CHECK_RESOURCE is 1 only after a scan found nothing missing. Loaders, Install and
            // version checks reset it to 0 when a file turns out broken or the list changes.
            if (PlayerPrefs.GetInt("CHECK_RESOURCE", 0) == 1)
            {
                // 为了专用分支不检查update直接跳过到游戏
                mCheckVersion(0);
                return;
            }

            // The list is cleared so StartUpdate only sees keys from this scan.
            mUpdateList.Clear();
            int totalSize = 0;

            Debugger.Log("CheckLocalResourceFiles 1");
            DataHash<ResourceData> streamingResourceList = new DataHash<ResourceData>("key");
            // The packaged list lets a bundle whose CRC matches the package be skipped even
            // without a data-folder copy, since loading falls back to the package.
            streamingResourceList.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceList.ab"));

            mNewResourceList = new DataHash<ResourceData>("key");
            // mNewResourceList is the current list here, because StartUpdate takes download
            // details from mNewResourceList.
            mNewResourceList.LoadInCS(mDataPath + "ResourceList.ab");

            Debugger.Log("CheckLocalResourceFiles 2");
            // 增加特殊文件处理


            // 检查可选包
            List<string> files = new List<string>()
            {
                "optional/singsongs/10000.mp3",
                "optional/singsongs/10000-inst.mp3",
                "optional/singsongs/10000.txt",
                "optional/singsongs/10000-lrc.txt"
            };
            // These four song files are queued only when they are missing from the optional
            // folder, listed in the current list and resolve inside that folder.
            for (int i = 0; i < files.Count; ++i)
            {
                // The config maps each lowercased path to its bundle key, and that key is both the
                // list key and the file name under mOptionalPath.
                string key = mResourceConfig.GetUnit(files[i]).key;
                if (File.Exists(mOptionalPath + key) == false &&
                    mNewResourceList.ContainsKey(key) &&
                    IsPathInFolder(mOptionalPath, key))
                {
                    ResourceData optionalInfo = mNewResourceList.GetUnit(key);
                    mUpdateList.Add(optionalInfo.key);
                    totalSize += optionalInfo.size;
                }
            }

            Debugger.Log("CheckLocalResourceFiles 3");
            // 增加更新资源
            
            object lo = new object();
            // Visits every list entry through TraverseDictionaryInThread. The first delegate
            // checks one entry and the second runs once after all entries, so the result is only
            // known there.
            TraverseDictionaryInThread<object, ResourceData> tDictionaryT = new TraverseDictionaryInThread<object, ResourceData>(
                mNewResourceList.GetUnits(),
                delegate (object o)
                {
                    if (o == null)
                    {
                        Debugger.LogError("TraverseDictionaryInThread callback obj is null");
                        return;
                    }
                    ResourceData resourceData = ((KeyValuePair<object, ResourceData>)o).Value;
                    // Optional bundles are skipped in this scan, because they download on demand
                    // through NeedDownloadFiles and LoadAsync.
                    if (resourceData.type != UpdateType.UT_OPTIONAL)
                    {
                        if (!IsPathInFolder(mDataPath, resourceData.key))
                        {
                            Debugger.LogError("invalid resource key : " + resourceData.key);
                            return;
                        }
                        // 保存RL比较富余
                        bool sameInStreaming = false;
                        if (streamingResourceList.ContainsKey(resourceData.key))
                        {
                            ResourceData streamData = streamingResourceList.GetUnit(resourceData.key);
                            if (resourceData.crc == streamData.crc)
                            {
                                sameInStreaming = true;
                            }
                        }

                        // GetFileCrc returns 0 for a missing file, so an absent bundle is queued
                        // unless the package holds the same CRC. For example, a data-folder file
                        // with CRC 7 against a list CRC of 9 is queued only when the packaged
                        // entry's CRC isn't 9.
                        if (ResourceManager.GetFileCrc(mDataPath + resourceData.key) != resourceData.crc && !sameInStreaming)
                        {
                            // mUpdateList.Add is serialized with lo because the entry delegate may
                            // run on several threads.
                            lock (lo)
                            {
                                mUpdateList.Add(resourceData.key);
                            }
                            totalSize += resourceData.size;
                        }
                    }
                },
                delegate ()
                {
                    Debugger.Log("CheckLocalResourceFiles 5");
                    // A non-empty queue reports code 2 with the byte total. An empty one records a
                    // clean scan so later launches skip scanning.
                    if (mUpdateList.Count != 0)
                    {
                        Debugger.Log("CheckLocalResourceFiles Update resource size : " + totalSize);
                        mCheckVersion(new object[] { 2, totalSize });
                    }
                    else
                    {
                        PlayerPrefs.SetInt("CHECK_RESOURCE", 1);
                        mNewResourceList = null;
                        mCheckVersion(0);
                    }
                }
                );
        }

        /// <summary>
        /// Handles the downloaded server list: it diffs _ResourceList.ab against the installed list
        /// and the files on disk, then reports 3, 0 or {2, totalSize} through mCheckVersion.
        /// </summary>
        private void CheckResourceFinish(object obj)
        {
            Debugger.Log("CheckResourceFinish 0");
            Debugger.Log("download _ResourceList.ab finish!");
            // A missing _ResourceList.ab reports 3, the failure code distinct from the no-update
            // 0.
            if (File.Exists(mDataPath + "_ResourceList.ab") == false)
            {
                Debugger.Log("download _ResourceList.ab fail!");
                mCheckVersion(3);
                return;
            }

            // The same CRC as the local list means nothing changed remotely. The temporary list is
            // discarded and only local files are verified.
            if (GetFileCrc(mDataPath + "ResourceList.ab") == GetFileCrc(mDataPath + "_ResourceList.ab"))
            {
                Debugger.Log("ResourceList md5 is same!");
                DeleteFile(mDataPath + "_ResourceList.ab");
                CheckLocalResourceFiles();
                return;
            }
            else
            {
                mUpdateList.Clear();
                int totalSize = 0;

                Debugger.Log("CheckResourceFinish 1");

                DataHash<ResourceData> streamingResourceList = new DataHash<ResourceData>("key");
                streamingResourceList.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceList.ab"));

                mNewResourceList = new DataHash<ResourceData>("key");
                // From here on mNewResourceList is the server list, and StartUpdate uses it for
                // sizes, CRCs and target folders.
                mNewResourceList.LoadInCS(mDataPath + "_ResourceList.ab");

                Debugger.Log("CheckResourceFinish 2");
                // 增加更新资源
                object lo = new object();
                TraverseDictionaryInThread<object, ResourceData> tDictionaryT = new TraverseDictionaryInThread<object, ResourceData>(
                    mNewResourceList.GetUnits(),
                    delegate (object o)
                    {
                        if (o == null)
                        {
                            Debugger.LogError("TraverseDictionaryInThread callback obj is null");
                            return;
                        }
                        ResourceData resourceData = ((KeyValuePair<object, ResourceData>)o).Value;
                        uint quikcMd5 = resourceData.crc;
                        string tempKey = resourceData.key;
                        // Each key is checked against the folder its type writes to, so a key that
                        // would resolve outside that folder is dropped and logged.
                        string tempFolder = resourceData.type == UpdateType.UT_OPTIONAL ? mOptionalPath : mDataPath;
                        if (!IsPathInFolder(tempFolder, tempKey))
                        {
                            Debugger.LogError("invalid resource key : " + tempKey);
                            return;
                        }

                        // Optional bundles are refreshed only when already downloaded. A missing
                        // optional file returns early and is fetched later on demand.
                        if (resourceData.type == UpdateType.UT_OPTIONAL)
                        {
                            if (File.Exists(mOptionalPath + tempKey) == false)
                                return;

                            if (mResourceList.ContainsKey(resourceData.key))
                            {
                                ResourceData localInfo = mResourceList.GetUnit(resourceData.key);
                                uint localMd5 = localInfo.crc;
                                if (quikcMd5 != localMd5)
                                {
                                    // The outdated optional file is deleted now, so even if this
                                    // update is abandoned the next on-demand load downloads the
                                    // new version instead of opening the old one.
                                    DeleteFile(mOptionalPath + tempKey);
                                    lock (lo)
                                    {
                                        mUpdateList.Add(resourceData.key);
                                    }
                                    totalSize += resourceData.size;
                                }
                            }
                            return;
                        }
                        else if (mResourceList.ContainsKey(resourceData.key))
                        {
                            // For a key already installed, localInfo.crc is the installed list's
                            // CRC, compared with the server CRC below.
                            ResourceData localInfo = mResourceList.GetUnit(resourceData.key);
                            uint targetCrc = localInfo.crc;

                            // 保存RL比较富余
                            bool sameInStreaming = false;
                            if (streamingResourceList.ContainsKey(resourceData.key))
                            {
                                ResourceData streamData = streamingResourceList.GetUnit(resourceData.key);
                                if (resourceData.crc == streamData.crc)
                                {
                                    sameInStreaming = true;
                                }
                            }

                            // The entry is queued when the server CRC changed, or when the file on
                            // disk doesn't match and the package lacks an identical copy.
                            if (quikcMd5 != targetCrc || (ResourceManager.GetFileCrc(mDataPath + resourceData.key) != resourceData.crc && !sameInStreaming))
                            {
                                lock (lo)
                                {
                                    mUpdateList.Add(resourceData.key);
                                }
                                totalSize += resourceData.size;
                            }
                        }
                        else
                        {
                            // A key absent from the installed list is always queued.
                            lock (lo)
                            {
                                mUpdateList.Add(resourceData.key);
                            }
                            totalSize += resourceData.size;
                        }
                    },
                    delegate ()
                    {
                        Debugger.Log("CheckResourceFinish 3");
                        if (mUpdateList.Count != 0)
                        {
                            Debugger.Log("CheckResourceFinish Update resource size : " + totalSize);
                            mCheckVersion(new object[] { 2, totalSize });
                        }
                        else
                        {
                            // Nothing to download, so the server list becomes the installed list
                            // right away and no StartUpdate call is needed.
                            CopyFile(mDataPath + "_ResourceList.ab", mDataPath + "ResourceList.ab");
                            DeleteFile(mDataPath + "_ResourceList.ab");
                            mNewResourceList = null;
                            mCheckVersion(0);
                        }
                    }
                    );
            }
        }


        // 更新apk
        public WedDownloads UpdatePatch(ParamCallBack downloadProgress, ParamCallBack downloadFinish, string url, string downloadName, int size)
        {
            // Downloads a patch to mDataPath under the name update.patch. The caller's callbacks
            // receive progress and completion.
            Debugger.Log("ResourceManager.UpdateApk()");
            DownloadFile patchApkFile = new DownloadFile(url, downloadName, size, mDataPath, 0, false, "update.patch");
            return tResourceDownloader.DowloadFiles(new DownloadFile[] { patchApkFile }, downloadFinish, downloadProgress);
        }

        public WedDownloads DownloadMiniApk(ParamCallBack downloadProgress, ParamCallBack downloadFinish)
        {
            // Downloads an APK named "_" + downloadName + ".apk" from mDownloadURL and saves it as
            // new.apk in the persistent data root, not in mDataPath.
            Debugger.Log("ResourceManager.DownloadMiniApk()");
            string name = "_" + Singleton<sdkhelper>.Instance.downloadName + ".apk";
            DownloadFile patchApkFile = new DownloadFile(mDownloadURL, name, 50000, Application.persistentDataPath + "/", 0, false, "new.apk");
            return tResourceDownloader.DowloadFiles(new DownloadFile[] { patchApkFile }, downloadFinish, downloadProgress);
        }

        // 开始更新
        public WedDownloads StartUpdate(ParamCallBack onUpdateFinish, ParamCallBack onUpdateProgress)
        {
            // Downloads every key in mUpdateList. It must follow a CheckVersion that reported code
            // 2, because it takes each key's details from mNewResourceList.
            Debugger.Log("ResourceManager.StartUpdate()");
            Debugger.Log(mUpdateList.Count);

            // Without bundles it finishes at once with 0 and returns no download handle.
            if (mUseAssetBundle == false)
            {
                onUpdateFinish(0);
                return null;
            }

            // Stored because completion arrives later, through DowloadSingleFileFinish and
            // DownLoadFileFinish.
            mUpdateFinish = onUpdateFinish;
            mUpdateProgress = onUpdateProgress;

            // 有更新
            if (mUpdateList.Count != 0)
            {
                DownloadFile[] dFiles = new DownloadFile[mUpdateList.Count];
                for (int i = 0; i < mUpdateList.Count; i++)
                {
                    // A key missing from mNewResourceList or with an out-of-folder path gets no
                    // DownloadFile and is only logged.
                    if (mNewResourceList.ContainsKey(mUpdateList[i]))
                    {
                        ResourceData resourceData = mNewResourceList.GetUnit(mUpdateList[i]);
                        // Optional bundles go to mOptionalPath and everything else to mDataPath,
                        // matching where the loaders look them up.
                        string path = resourceData.type != UpdateType.UT_OPTIONAL ? mDataPath : mOptionalPath;
                        if (IsPathInFolder(path, resourceData.key))
                        {
                            DownloadFile dFile = new DownloadFile(mDownloadURL, resourceData.key, resourceData.size, path, resourceData.crc, mUncompressDonwloadFile);
                            dFiles[i] = dFile;
                        }
                        else
                        {
                            Debugger.LogError("invalid resource key : " + resourceData.key);
                        }
                    }
                    else
                    {
                        Debugger.LogError("mNewResourceList don't contains key : " + mUpdateList[i]);
                    }
                }
                // updateFinish is reset and the save timer restarted, so periodic saves resume for
                // this batch.
                updateFinish = false;
                lastTime = Time.realtimeSinceStartup;
                // DowloadSingleFileFinish runs as files complete and DownLoadFileFinish once the
                // whole batch ends.
                return tResourceDownloader.DowloadFiles(dFiles, DownLoadFileFinish, mUpdateProgress, DowloadSingleFileFinish);
            }
            else
            {
                // 拷贝_ResourceList.ab为ResourceList.ab
                CopyFile(mDataPath + "_ResourceList.ab", mDataPath + "ResourceList.ab");
                // CopyFile does nothing when _ResourceList.ab is absent, as after a local-only
                // scan, so ResourceList.ab is left as it is.
                DeleteFile(mDataPath + "_ResourceList.ab");
                mNewResourceList = null;
                mUpdateFinish(0);
                return null;
            }
        }

        /// <summary>
        /// Records finished files: each existing file's entry moves from mNewResourceList into
        /// mResourceList and its key leaves mUpdateList. The list is saved to disk at most every 15
        /// seconds.
        /// </summary>
        private void DowloadSingleFileFinish(object obj)
        {
            List<DownloadFile> dfs = obj as List<DownloadFile>;
            for (int i = 0; i < dfs.Count; i++)
            {
                DownloadFile df = dfs[i];
                string key = df._saveName;
                // Only files present at _savePath count as done. Missing ones stay in mUpdateList,
                // which makes DownLoadFileFinish report failure.
                if (File.Exists(df._savePath) == true)
                {
                    // 添加资源信息到列表
                    ResourceData data = mNewResourceList.GetUnit(key);
                    if (!mResourceList.ContainsKey(key))
                    {
                        mResourceList.GetUnits().Add(key, data);
                    }
                    else
                    {
                        Debugger.Log(key + " : " + data.crc);
                        mResourceList.GetUnits()[key] = data;
                    }
                    // Because keys leave mUpdateList as they complete, a later StartUpdate retries
                    // only the ones left.
                    mUpdateList.Remove(key);
                }
            }

            float now = Time.realtimeSinceStartup;
            // Saving every 15 seconds on a worker thread keeps the installed list current. After
            // an interruption, CheckResourceFinish then finds matching CRCs for files already
            // fetched and doesn't queue them again.
            if (now - lastTime > 15f && !isSaving)
            {
                lastTime = now;
                // The thread saves a snapshot of the values, so mutations made later by this
                // handler don't change what it writes.
                saveData = new List<ResourceData>(Singleton<ResourceManager>.Instance.mResourceList.GetUnits().Values);
                System.Threading.Thread thread = new System.Threading.Thread(SaveResourceListFile);
                thread.Start();
            }
        }

        /// <summary>
        /// Runs after the whole batch. Leftover keys report 1. Otherwise the server list is made
        /// permanent and both lists are reloaded before reporting 0.
        /// </summary>
        private void DownLoadFileFinish(object obj)
        {
            Debugger.Log("DownLoadFileFinish");
            Debugger.Log(mUpdateList.Count);
            // Some downloads didn't arrive, so the temporary list is kept for a retry and 1 is
            // reported.
            if (mUpdateList.Count > 0)
            {
                mUpdateFinish(1);
                return;
            }

            // Setting this before the copy makes any save still running discard its snapshot
            // instead of overwriting the completed list.
            updateFinish = true;
            // 拷贝_ResourceList.ab为ResourceList.ab
            lock (locker)
            {
                // The copy and the reload below take locker, the same lock SaveProtoBin takes when
                // copying, so they never interleave with a background write of ResourceList.ab.
                CopyFile(mDataPath + "_ResourceList.ab", mDataPath + "ResourceList.ab");
            }
            DeleteFile(mDataPath + "_ResourceList.ab");
            mNewResourceList = null;

            // The config is reloaded too, preferring the data-folder copy and falling back to the
            // packaged one.
            if (File.Exists(mDataPath + "ResourceConfig.ab") == false || mResourceConfig.LoadInCS(mDataPath + "ResourceConfig.ab") == false)
            {
                mResourceConfig.Load(GetStreamingOrObbFile(mStreamingAssetsPath + "ResourceConfig.ab"));
            }
            lock (locker)
            {
                mResourceList.LoadInCS(mDataPath + "ResourceList.ab");
            }
            mUpdateFinish(0);
            Debugger.Log("Update finish");
        }

        /// <summary>
        /// Entry point of the periodic save thread. It writes saveData with updating set, so the
        /// write is discarded once DownLoadFileFinish has run.
        /// </summary>
        public void SaveResourceListFile()
        {
            isSaving = true;
            Debugger.Log("SaveResourceListFile : " + saveData.Count);
            ResourceManager.SaveProtoBin(Singleton<ResourceManager>.Instance.mDataPath + "ResourceList.ab", saveData, true);
            Debugger.Log("SaveResourceListFile 2");
            isSaving = false;
        }

        #endregion

        #region 资源加载相关

        // 同步加载
        public static T Load<T>(string file) where T : UnityEngine.Object
        {
            // Loads an asset synchronously. Paths containing Optional or UnPackage always return
            // null because they must go through the async or buffer loaders.
            if (file.Contains("Optional"))
                return null;
            if (file.Contains("UnPackage"))
                return null;
           

            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                // Config keys are lowercase, so the lookup lowercases the path. The original
                // casing is kept for the Resources fallback.
                string tempFile = file.ToLower();
                // 先从缓存中取必要资源
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);
                    // A live asset still held by a weak reference is returned without opening any
                    // bundle. The match needs the exact runtime type, so a request for
                    // UnityEngine.Object doesn't match a cached Texture2D.
                    T target = Singleton<ResourceManager>.Instance.GetReferenceResource<T>(resKey.key);
                    if (target != null)
                    {
                        return target;
                    }
                    // Opens the bundle and its whole dependency chain. Temporary bundles gathered
                    // under this root are released right after the asset is taken.
                    AssetBundle ab = LoadAssetBundleFileAll(tempFile);
                    if (ab != null && Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                    {
                        ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                        target = ab.LoadAsset<T>(resData.path);
                        // Assets under Install/Data/ get no weak reference, so their bundle isn't
                        // kept as referenced.
                        if (target != null && !resData.path.Contains("Install/Data/"))
                        {
                            Singleton<ResourceManager>.Instance.AddResourceReference(resData.key, target);
                        }
                        // Unload(false) on the temporary bundles keeps the asset just loaded.
                        Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resData.key);

                        return target;
                    }
                }
            }

            // Resources paths have no extension, so "UI/Main.prefab" becomes "UI/Main". A path
            // without a dot makes LastIndexOf return -1, and Substring then throws.
            string newFile = file.Substring(0, file.LastIndexOf("."));
            return Resources.Load<T>(newFile);
        }

        // 同步加载，不指定类型
        public static UnityEngine.Object Load(string file)
        {
            // Untyped overload. The cached-reference check never matches here because it compares
            // against exactly UnityEngine.Object.
            return Load<UnityEngine.Object>(file);
        }

        /// <summary>
        /// Same flow as Load&lt;T&gt;, except the asset type is passed at runtime.
        /// </summary>
        public static object Load(string file, Type type)
        {
            if (file.Contains("Optional"))
                return null;
            if (file.Contains("UnPackage"))
                return null;

            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取必要资源
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);
                    // The cache match again needs the runtime type to equal type exactly.
                    UnityEngine.Object target = Singleton<ResourceManager>.Instance.GetReferenceResource(resKey.key, type);
                    if (target != null)
                    {
                        return target;
                    }
                    AssetBundle ab = LoadAssetBundleFileAll(tempFile);
                    if (ab != null && Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                    {
                        ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                        target = ab.LoadAsset(resData.path, type);
                        if (target != null && !resData.path.Contains("Install/Data/"))
                        {
                            Singleton<ResourceManager>.Instance.AddResourceReference(resData.key, target);
                        }
                        Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resData.key);

                        return target;
                    }
                }
            }

            string newFile = file.Substring(0, file.LastIndexOf("."));
            return Resources.Load(newFile, type);
        }

        /// <summary>
        /// Returns the physical path of the bundle behind an asset. It can return a path relative
        /// to the package or a Resources path that may not exist as a file.
        /// </summary>
        public static string GetFilePath(string file)
        {
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);
                    if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                    {
                        ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                        // Optional bundles are always reported under mOptionalPath, even when they
                        // haven't been downloaded yet.
                        if (resData.type == UpdateType.UT_OPTIONAL)
                        {
                            return Singleton<ResourceManager>.Instance.mOptionalPath + resData.key;
                        }
                        else
                        {
                            // Core bundles prefer the downloaded copy and otherwise fall back to
                            // the relative packaged path.
                            if (File.Exists(Singleton<ResourceManager>.Instance.mDataPath + resData.key))
                            {
                                return Singleton<ResourceManager>.Instance.mDataPath + resData.key;
                            }
                            else
                            {
                                return Singleton<ResourceManager>.Instance.mStreamingAssetsPath + resData.key;
                            }
                        }
                    }
                }
            }

            // The fallback builds Application.dataPath + "/Resources/" + file, keeping the
            // extension.
            return Application.dataPath + "/Resources/" + file;
        }

        // 判断是否要下载资源
        public static List<DownloadFile> NeedDownloadFiles(List<string> files)
        {
            // Lists the optional bundles, with dependencies, that the given assets still need and
            // that are missing locally, without downloading anything.
            List<DownloadFile> dlFiles = new List<DownloadFile>();
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                for (int i = 0; i < files.Count; ++i)
                {
                    // Only paths containing Optional are considered. All other assets ship with
                    // the game or arrive in the main update.
                    if (!files[i].Contains("Optional"))
                        continue;
                    string tempFile = files[i].ToLower();
                    // 先从缓存中取
                    if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                    {
                        ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);

                        List<string> depList = new List<string>();
                        depList.Add(resKey.key);
                        // The root key is added first, so GetDepends stops if a dependency chain
                        // leads back to it.
                        GetDepends(resKey.key, ref depList);

                        foreach (string key in depList)
                        {
                            string tempKey = key;
                            if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(key))
                            {
                                ResourceData resourceData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(key);
                                // A bundle is listed when it is optional, its key stays inside
                                // mOptionalPath and its file doesn't exist. Entries absent from
                                // mResourceList are ignored.
                                if (resourceData.type == UpdateType.UT_OPTIONAL && IsPathInFolder(Singleton<ResourceManager>.Instance.mOptionalPath, tempKey) && !File.Exists(Singleton<ResourceManager>.Instance.mOptionalPath + tempKey))
                                {
                                    DownloadFile dFile = new DownloadFile(Singleton<ResourceManager>.Instance.mDownloadURL, tempKey, resourceData.size, Singleton<ResourceManager>.Instance.mOptionalPath, resourceData.crc, Singleton<ResourceManager>.Instance.mUncompressDonwloadFile);
                                    dlFiles.Add(dFile);
                                }
                            }
                        }
                    }
                }
            }
            return dlFiles;
        }

        // 异步加载
        public static void LoadAsync<T>(string file, ParamCallBack callBack) where T : UnityEngine.Object
        {
            // Unlike Load, this accepts only paths containing Optional. Every other path, and
            // anything under UnPackage, gets callBack(null).
            if (!file.Contains("Optional"))
            {
                callBack(null);
                return;
            }
            if (file.Contains("UnPackage"))
            {
                callBack(null);
                return;
            }
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取必要资源
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);

                    // The bundle and all its transitive dependencies are gathered, because a
                    // missing dependency would break the asset even when the root bundle is
                    // present.
                    List<string> depList = new List<string>();
                    depList.Add(resKey.key);
                    GetDepends(resKey.key, ref depList);

                    List<DownloadFile> dlFiles = new List<DownloadFile>();
                    int downloadSize = 0;
                    foreach (string key in depList)
                    {
                        string tempKey = key;
                        if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(key))
                        {
                            ResourceData resourceData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(key);
                            // Each missing optional bundle is queued. Others are assumed loadable
                            // from disk or the package.
                            if (resourceData.type == UpdateType.UT_OPTIONAL && IsPathInFolder(Singleton<ResourceManager>.Instance.mOptionalPath, tempKey) && !File.Exists(Singleton<ResourceManager>.Instance.mOptionalPath + tempKey))
                            {
                                DownloadFile dFile = new DownloadFile(Singleton<ResourceManager>.Instance.mDownloadURL, tempKey, resourceData.size, Singleton<ResourceManager>.Instance.mOptionalPath, resourceData.crc, Singleton<ResourceManager>.Instance.mUncompressDonwloadFile);
                                dlFiles.Add(dFile);
                                downloadSize += resourceData.size;
                            }
                        }
                    }

                    if (dlFiles.Count > 0)
                    {
                        // With downloads pending, loading is deferred. tempFile, callBack and
                        // typeof(T) travel to OnDownloadFinish, which reads them back as objs[0],
                        // objs[1] and objs[2].
                        tResourceDownloader.DowloadFiles(dlFiles.ToArray(), OnDownloadFinish, null, null, tempFile, callBack, typeof(T));
                        return;
                    }

                    // Everything is local, so the asset is loaded now and delivered through the
                    // callback in the same call.
                    AssetBundle ab = LoadAssetBundleFileAll(tempFile);
                    if (ab != null && Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                    {
                        ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                        T target = ab.LoadAsset<T>(resData.path);
                        if (target != null)
                        {
                            Singleton<ResourceManager>.Instance.AddResourceReference(resData.key, target);
                        }
                        callBack(target);
                        Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resData.key);
                        return;
                    }
                }
            }

            string newFile = file.Substring(0, file.LastIndexOf("."));
            T rsrc = Resources.Load<T>(newFile);
            callBack(rsrc);
        }

        /// <summary>
        /// Runtime-typed twin of LoadAsync&lt;T&gt;. It passes type instead of typeof(T) through to
        /// OnDownloadFinish.
        /// </summary>
        public static void LoadAsync(string file, Type type, ParamCallBack callBack)
        {
            if (!file.Contains("Optional"))
            {
                callBack(null);
                return;
            }
            if (file.Contains("UnPackage"))
            {
                callBack(null);
                return;
            }
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取必要资源
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);

                    List<string> depList = new List<string>();
                    depList.Add(resKey.key);
                    GetDepends(resKey.key, ref depList);

                    List<DownloadFile> dlFiles = new List<DownloadFile>();
                    int downloadSize = 0;
                    foreach (string key in depList)
                    {
                        string tempKey = key;
                        if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(key))
                        {
                            ResourceData resourceData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(key);
                            if (resourceData.type == UpdateType.UT_OPTIONAL && IsPathInFolder(Singleton<ResourceManager>.Instance.mOptionalPath, tempKey) && !File.Exists(Singleton<ResourceManager>.Instance.mOptionalPath + tempKey))
                            {
                                DownloadFile dFile = new DownloadFile(Singleton<ResourceManager>.Instance.mDownloadURL, tempKey, resourceData.size, Singleton<ResourceManager>.Instance.mOptionalPath, resourceData.crc, Singleton<ResourceManager>.Instance.mUncompressDonwloadFile);
                                dlFiles.Add(dFile);
                                downloadSize += resourceData.size;
                            }
                        }
                    }

                    if (dlFiles.Count > 0)
                    {
                        // The same three extra arguments in the same order as the generic version,
                        // because OnDownloadFinish reads them by position.
                        tResourceDownloader.DowloadFiles(dlFiles.ToArray(), OnDownloadFinish, null, null, tempFile, callBack, type);
                        return;
                    }

                    AssetBundle ab = LoadAssetBundleFileAll(tempFile);
                    if (ab != null && Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                    {
                        ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                        object target = ab.LoadAsset(resData.path, type);
                        if (target != null)
                        {
                            Singleton<ResourceManager>.Instance.AddResourceReference(resData.key, target);
                        }
                        callBack(target);
                        Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resData.key);
                        return;
                    }
                }
            }

            string newFile = file.Substring(0, file.LastIndexOf("."));
            object target2 = Resources.Load(newFile, type);
            callBack(target2);
        }

        /// <summary>
        /// Reads the raw bytes of a non-optional bundle file, preferring the downloaded copy. Read
        /// errors are logged and give null.
        /// </summary>
        public static byte[] LoadBuffer(string file)
        {
            if (file.Contains("Optional"))
                return null;

            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);
                    string fullName = Singleton<ResourceManager>.Instance.mDataPath + resKey.key;
                    // Without a data-folder copy, fullName becomes the packaged relative path, and
                    // the Contains check below sends it through the OBB or streaming reader.
                    if (!File.Exists(fullName))
                        fullName = Singleton<ResourceManager>.Instance.mStreamingAssetsPath + resKey.key;

                    byte[] buff = null;
                    try
                    {
                        // Packaged files can't use File.ReadAllBytes, so they are read through the
                        // OBB or streaming stream.
                        if (fullName.Contains(Singleton<ResourceManager>.Instance.mStreamingAssetsPath))
                        {
                            Stream stream = GetStreamingOrObbFile(fullName);
                            if (stream != null)
                            {
                                buff = new byte[stream.Length];
                                stream.Read(buff, 0, buff.Length);
                            }
                        }
                        else
                        {
                            buff = File.ReadAllBytes(fullName);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Debugger.LogError(ex.Message);
                    }

                    return buff;

                }
            }

            string newFile = file.Substring(0, file.LastIndexOf("."));
            TextAsset rsrc = Resources.Load<TextAsset>(newFile);
            if (rsrc != null)
            {
                return rsrc.bytes;
            }

            return null;
        }

        /// <summary>
        /// Delivers the bytes of a file that lives in mOptionalPath, downloading it first when
        /// missing. Paths unknown to the config fall back to a Resources TextAsset.
        /// </summary>
        public static void LoadBufferAsync(string file, ParamCallBack callback)
        {
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempFile = file.ToLower();
                // 先从缓存中取
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempFile))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempFile);
                    string fullName = resKey.key;

                    // 判定资源是否在可选包
                    if (!File.Exists(Singleton<ResourceManager>.Instance.mOptionalPath + fullName))
                    {
                        // The file is fetched under its key into mOptionalPath.
                        // OnDownloadUnPackageFinish receives fullName and callback and reads the
                        // file once it is saved.
                        DownloadFile dFile = new DownloadFile(Singleton<ResourceManager>.Instance.mDownloadURL, fullName, 1, Singleton<ResourceManager>.Instance.mOptionalPath, 0, Singleton<ResourceManager>.Instance.mUncompressDonwloadFile);
                        tResourceDownloader.DowloadFiles(new DownloadFile[] { dFile }, OnDownloadUnPackageFinish, null, null, fullName, callback);
                        return;
                    }

                    byte[] buff = null;
                    try
                    {
                        buff = File.ReadAllBytes(Singleton<ResourceManager>.Instance.mOptionalPath + fullName);
                    }
                    catch (System.Exception ex)
                    {
                        Debugger.LogError(ex.Message);
                    }

                    callback(buff);
                    return;
                }
            }

            string newFile = file.Substring(0, file.LastIndexOf("."));
            TextAsset rsrc = Resources.Load<TextAsset>(newFile);
            byte[] buffer = null;
            if (rsrc != null)
            {
                buffer = rsrc.bytes;
            }
            callback(buffer);
        }

        /// <summary>
        /// Completes a deferred LoadAsync once its optional bundles are on disk. The lookup mirrors
        /// the synchronous path, and callback receives null when the bundle or list entry is
        /// missing.
        /// </summary>
        private static void OnDownloadFinish(object obj)
        {
            // The downloader passes back the extra arguments as object[] {lowercased path,
            // callback, asset type}.
            object[] objs = obj as object[];
            string key = objs[0] as string;
            ParamCallBack callback = objs[1] as ParamCallBack;
            Type type = objs[2] as Type;

            object target = null;

            AssetBundle ab = LoadAssetBundleFileAll(key);
            if (ab != null && Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(key))
            {
                ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(key);
                if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(resKey.key))
                {
                    ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(resKey.key);
                    target = ab.LoadAsset(resData.path, type);
                    if (target != null)
                    {
                        Singleton<ResourceManager>.Instance.AddResourceReference(resData.key, target);
                    }
                    Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resData.key);
                }
            }
            callback(target);
        }

        /// <summary>
        /// Completes LoadBufferAsync after the download. A file still missing gives a logged
        /// exception and callback(null).
        /// </summary>
        private static void OnDownloadUnPackageFinish(object obj)
        {
            object[] objs = obj as object[];
            string key = objs[0] as string;
            ParamCallBack callback = objs[1] as ParamCallBack;

            string fullName = Singleton<ResourceManager>.Instance.mOptionalPath + key;

            byte[] buff = null;
            try
            {
                buff = File.ReadAllBytes(fullName);
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }

            callback(buff);
        }

        /// <summary>
        /// Loads a scene whose bundle is keyed by the lowercased name plus ".unity". The bundle and
        /// its dependencies load first, so Application.LoadLevel can find the scene.
        /// </summary>
        public static void LoadLevel(string level)
        {
            AssetBundle ab = null;
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempLevel = level.ToLower() + ".unity";
                ab = LoadAssetBundleFileAll(tempLevel);
            }
            // The scene loads synchronously. The frame timer then releases the scene's temporary
            // bundles.
            Application.LoadLevel(level);
            //不能立即将AssetBundle从内存释放，否则场景上的材质会丢失，暂时延长卸载时间
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, (object[] obj) =>
            {
                string tempLevel = level.ToLower() + ".unity";
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempLevel))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempLevel);
                    Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resKey.key);
                }
            });
        }

        /// <summary>
        /// Additive variant of LoadLevel with the same bundle loading and the same
        /// one-frame-delayed release.
        /// </summary>
        public static void LoadLevelAdditive(string level)
        {
            AssetBundle ab = null;
            if (Singleton<ResourceManager>.Instance.mUseAssetBundle)
            {
                string tempLevel = level.ToLower() + ".unity";
                ab = LoadAssetBundleFileAll(tempLevel);
            }
            Application.LoadLevelAdditive(level);
            //不能立即将AssetBundle从内存释放，否则场景上的材质会丢失，暂时延长卸载时间
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, (object[] obj) =>
            {
                string tempLevel = level.ToLower() + ".unity";
                if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(tempLevel))
                {
                    ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(tempLevel);
                    Singleton<ResourceManager>.Instance.RemoveTempAssetBundle(resKey.key);
                }
            });
        }

        /// <summary>
        /// Delegates to SceneLoader for a non-additive asynchronous load.
        /// </summary>
        public static SceneLoader LoadLevelAsync(string level)
        {
            return SceneLoader.LoadLevelAsync(level, false);
        }

        /// <summary>
        /// Delegates to SceneLoader for an additive asynchronous load.
        /// </summary>
        public static SceneLoader LoadLevelAdditiveAsync(string level)
        {
            SceneLoader sceneLoader = SceneLoader.LoadLevelAsync(level, true);
            return sceneLoader;
        }

        /// <summary>
        /// Frees unused assets and then unloads shared bundles that no longer have a live asset
        /// reference.
        /// </summary>
        public static void UnloadUnusedAssets()
        {
            // 先卸载luaobject，切换场景时资源会被卸载
            Singleton<LuaObjects>.Instance.Clear();

            // When no Lua garbage collection is available, Unity's unused assets are unloaded and
            // the .NET collector runs first. Weak references to freed assets then read null, so
            // the bundle check below can release them.
            if (Game.luaenv != null && CSharpCallLuaFunctions.DoLuaGc != null)
            {
                CSharpCallLuaFunctions.DoLuaGc();
            }
            else
            {
                // 卸载没有使用的资源
                Resources.UnloadUnusedAssets();
                // 垃圾回收
                System.GC.Collect();
            }

            // 卸载资源包
            List<string> list = new List<string>(Singleton<ResourceManager>.Instance.mLoadAssetBundles.Keys);

            // The keys are copied first because entries are removed from mLoadAssetBundles inside
            // the loop.
            for (int i = 0; i < list.Count; ++i)
            {
                string key = list[i];
                // Any live weak reference under the key keeps that shared bundle loaded.
                if (Singleton<ResourceManager>.Instance.IsResourceReference(key))
                    continue;
                // Unload(false) drops the bundle but leaves assets already taken from it in
                // memory.
                if (Singleton<ResourceManager>.Instance.mLoadAssetBundles[key] != null)
                {
                    // 没有引用的包则卸载AssetBundle
                    Singleton<ResourceManager>.Instance.mLoadAssetBundles[key].Unload(false);
                    Singleton<ResourceManager>.Instance.mLoadAssetBundles.Remove(key);
                }
            }
        }

        /// <summary>
        /// Replaces, rather than appends to, the key's reference list, so only the latest loaded
        /// asset of a bundle is tracked.
        /// </summary>
        public void AddResourceReference(string key, object obj)
        {
            List<WeakReference> refList = new List<WeakReference>();
            refList.Add(new WeakReference(obj));
            if (!Singleton<ResourceManager>.Instance.mResourceReference.ContainsKey(key))
            {
                Singleton<ResourceManager>.Instance.mResourceReference.Add(key, refList);
            }
            else
            {
                Singleton<ResourceManager>.Instance.mResourceReference[key] = refList;
            }
        }

        /// <summary>
        /// Tracks every asset loaded from a dependency bundle and replaces any earlier list for
        /// that key.
        /// </summary>
        public void AddResourcesReference(string key, UnityEngine.Object[] objs)
        {
            List<WeakReference> refList = new List<WeakReference>();
            for (int i = 0; i < objs.Length; ++i)
            {
                refList.Add(new WeakReference(objs[i]));
            }
            if (!Singleton<ResourceManager>.Instance.mResourceReference.ContainsKey(key))
            {
                Singleton<ResourceManager>.Instance.mResourceReference.Add(key, refList);
            }
            else
            {
                Singleton<ResourceManager>.Instance.mResourceReference[key] = refList;
            }
        }

        /// <summary>
        /// Returns the first live cached asset under key whose runtime type is exactly T, or null.
        /// </summary>
        public T GetReferenceResource<T>(string key) where T : UnityEngine.Object
        {
            if (Singleton<ResourceManager>.Instance.mResourceReference.ContainsKey(key))
            {
                for (int i = 0; i < Singleton<ResourceManager>.Instance.mResourceReference[key].Count; ++i)
                {
                    object target = Singleton<ResourceManager>.Instance.mResourceReference[key][i].Target;
                    // GetType() == typeof(T) rejects subclasses and base types, so only an exact
                    // type match counts as a cache hit.
                    if (target != null && target.GetType() == typeof(T))
                    {
                        return target as T;
                    }
                }
            }
            return null;
        }

        public UnityEngine.Object GetReferenceResource(string key, Type type)
        {
            if (Singleton<ResourceManager>.Instance.mResourceReference.ContainsKey(key))
            {
                for (int i = 0; i < Singleton<ResourceManager>.Instance.mResourceReference[key].Count; ++i)
                {
                    object target = Singleton<ResourceManager>.Instance.mResourceReference[key][i].Target;
                    if (target != null && target.GetType() == type)
                    {
                        return target as UnityEngine.Object;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True when at least one weak reference under key still points at a live object.
        /// </summary>
        public bool IsResourceReference(string key)
        {
            if (!Singleton<ResourceManager>.Instance.mResourceReference.ContainsKey(key))
            {
                return false;
            }
            for (int i = 0; i < Singleton<ResourceManager>.Instance.mResourceReference[key].Count; ++i)
            {
                if (Singleton<ResourceManager>.Instance.mResourceReference[key][i].Target != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds or overwrites the shared bundle for key. A new bundle replaces the old one in the
        /// map without unloading it.
        /// </summary>
        public void AddLoadAssetBundle(string key, AssetBundle ab)
        {
            if (!Singleton<ResourceManager>.Instance.mLoadAssetBundles.ContainsKey(key))
            {
                Singleton<ResourceManager>.Instance.mLoadAssetBundles.Add(key, ab);
            }
            else
            {
                Singleton<ResourceManager>.Instance.mLoadAssetBundles[key] = ab;
            }
        }

        /// <summary>
        /// Several bundles can gather under one root, the root itself and its single-use
        /// dependencies, and they are released together.
        /// </summary>
        public void AddTempAssetBundle(string key, AssetBundle ab)
        {
            if (!mTempAssetBundles.ContainsKey(key))
            {
                mTempAssetBundles.Add(key, new List<AssetBundle>());
            }
            mTempAssetBundles[key].Add(ab);
        }

        /// <summary>
        /// Releases every temporary bundle gathered under the root key and forgets the group.
        /// Unknown keys are ignored.
        /// </summary>
        public void RemoveTempAssetBundle(string key)
        {
            if (mTempAssetBundles.ContainsKey(key))
            {
                for (int i = 0; i < mTempAssetBundles[key].Count; ++i)
                {
                    if (mTempAssetBundles[key][i] != null)
                    {
                        // Unload(false) leaves the assets already extracted in memory.
                        mTempAssetBundles[key][i].Unload(false);
                    }
                }
                mTempAssetBundles[key].Clear();
                mTempAssetBundles.Remove(key);
            }
        }

        /// <summary>
        /// Resolves a lowercased asset path to its bundle key and loads that bundle with its
        /// dependencies. It returns null when the path is unknown.
        /// </summary>
        private static AssetBundle LoadAssetBundleFileAll(string file)
        {
            if (Singleton<ResourceManager>.Instance.mResourceConfig.ContainsKey(file))
            {
                ResourceKey resKey = Singleton<ResourceManager>.Instance.mResourceConfig.GetUnit(file);
                AssetBundle ab = LoadAssetBundleDepends(resKey.key);
                return ab;
            }
            return null;
        }

        /// <summary>
        /// Loads a bundle after loading its dependencies depth first. root is the key of the
        /// outermost request and is threaded through the recursion, so single-use dependencies are
        /// grouped under it. Example: root A depends on B with refrence 2 and C with refrence 1. B
        /// goes to mLoadAssetBundles, while C and A go to mTempAssetBundles["A"] and are unloaded
        /// together by RemoveTempAssetBundle("A").
        /// </summary>
        public static AssetBundle LoadAssetBundleDepends(string key, string root = null)
        {
            if (!Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(key))
                return null;

            if (string.IsNullOrEmpty(root))
            {
                root = key;
            }

            ResourceData resData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(key);
            // Dependencies load first, so their assets are available when the dependent bundle's
            // assets are loaded.
            foreach (string depend in resData.depends)
            {
                LoadAssetBundleDepends(depend, root);
            }

            // 查找是否已经缓存有本AssetBundle信息
            string fullName = string.Empty;
            // Optional bundles are only ever read from mOptionalPath. Core bundles use the
            // downloaded copy when present, else the packaged one.
            if (resData.type == UpdateType.UT_OPTIONAL)
            {
                fullName = Singleton<ResourceManager>.Instance.mOptionalPath + key;
            }
            else
            {
                fullName = Singleton<ResourceManager>.Instance.mDataPath + key;
                if (!File.Exists(fullName))
                {
                    fullName = Singleton<ResourceManager>.Instance.mStreamingAssetsPath + key;
                }
            }

            AssetBundle ab = null;
            // A shared bundle already in memory is reused, because opening the same bundle twice
            // isn't possible while the first is loaded.
            if (Singleton<ResourceManager>.Instance.mLoadAssetBundles.ContainsKey(key))
                ab = Singleton<ResourceManager>.Instance.mLoadAssetBundles[key];

            if (ab == null)
                ab = LoadAssetBundleFileSingle(fullName);

            if (ab == null)
            {
                Debugger.LogError(resData.path + " key:" + key + " load fail 1!");
                return null;
            }

            // A refrence count above 1 marks a bundle used by several others, so it is kept in the
            // shared cache. Single-use bundles are released with their root.
            if (resData.refrence > 1)
            {
                Singleton<ResourceManager>.Instance.AddLoadAssetBundle(key, ab);
            }
            else
            {
                Singleton<ResourceManager>.Instance.AddTempAssetBundle(root, ab);
            }

            // For dependencies, all assets are loaded and tracked through weak references, which
            // keeps a shared dependency bundle counted as in use while any of its assets live.
            if (!root.Equals(key))
            {
                UnityEngine.Object[] objs = ab.LoadAllAssets();
                if (objs != null && objs.Length != 0)
                {
                    Singleton<ResourceManager>.Instance.AddResourcesReference(key, objs);
                }
            }

            return ab;
        }

        /// <summary>
        /// Opens a bundle from the OBB, the APK's assets or an ordinary file, in that order. A
        /// broken or missing downloaded file resets CHECK_RESOURCE so the next launch rescans
        /// resources.
        /// </summary>
        public static AssetBundle LoadAssetBundleFileSingle(string fullName)
        {
            if (fullName.Contains(Singleton<ResourceManager>.Instance.mStreamingAssetsPath))
            {
                // 从ObbFile读取
                AssetBundle ab = null;

                // The OBB is read fully into memory and loaded with LoadFromMemory. If that fails
                // the APK copy is tried next.
                if (ObbAssetLoad.ExistsFile(fullName))
                {
                    Stream stream = GetStreamingOrObbFile(fullName);
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    try
                    {
                        ab = AssetBundle.LoadFromMemory(buffer);
                    }
                    catch (System.Exception ex)
                    {
                        Debugger.LogException(ex);
                    }

                    //不为null则直接返回
                    if (ab != null)
                    {
                        Debugger.Log("Read from ObbFile success : " + fullName);
                        return ab;
                    }
                }

                // On Android, Application.dataPath is the APK path, and "!assets/" addresses a
                // file inside the APK, where LoadFromFile can read it directly.
                string assetsName = Application.dataPath + "!assets/" + fullName;
                try
                {
                    ab = AssetBundle.LoadFromFile(assetsName);
                }
                catch (System.Exception ex)
                {
                    Debugger.LogException(ex);
                }

                //不为null则直接返回  
                if (ab != null)
                {
                    Debugger.Log("Read from StreamingAssets success : " + assetsName);
                    return ab;
                }

                Debugger.LogError("Read StreamingAssets : " + fullName + " fail!");
            }

            // Also reached when both packaged reads failed, in which case the relative path is
            // tried as an ordinary file.
            if (File.Exists(fullName))
            {
                AssetBundle ab = null;
                try
                {
                    ab = AssetBundle.LoadFromFile(fullName);
                }
                catch (System.Exception ex)
                {
                    Debugger.LogError(ex.Message);
                }
                // A downloaded file that exists but won't load is treated as corrupt. It is
                // deleted so the next scan sees it as missing and downloads it again.
                if (ab == null)
                {
                    try
                    {
                        File.Delete(fullName);
                        PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
                        Debugger.LogError("The file : " + fullName + " error!!");
                    }
                    catch (System.Exception ex)
                    {
                        Debugger.LogError(ex.Message);
                    }
                }
                return ab;
            }

            // 确保在重新进入游戏后资源完整
            PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
            Debugger.LogError("The file : " + fullName + " not exist!!");
            return null;
        }

        /// <summary>
        /// Appends every transitive dependency of key to list, each once. The list doubles as the
        /// visited set, so a cycle ends when it meets a key already present.
        /// </summary>
        private static void GetDepends(string key, ref List<string> list)
        {
            if (Singleton<ResourceManager>.Instance.mResourceList.ContainsKey(key))
            {
                ResourceData resourceData = Singleton<ResourceManager>.Instance.mResourceList.GetUnit(key);
                foreach (var item in resourceData.depends)
                {
                    // The membership check comes before recursion, so each shared dependency is
                    // expanded only once even when several bundles reference it.
                    if (!list.Contains(item))
                    {
                        list.Add(item);
                        GetDepends(item, ref list);
                    }
                }
            }
        }

        
        /// <summary>
        /// Copies srcFile to dirFile by reading all bytes and writing them. A missing source is a
        /// silent no-op, and errors are only logged.
        /// </summary>
        public static void CopyFile(string srcFile,string dirFile)
        {
            try
            {
 
                if (File.Exists(srcFile))
					{
						byte[] widebyte = File.ReadAllBytes(srcFile);
						WriteFile(dirFile, widebyte);
					}
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }
        }
        
		/// <summary>
		/// Overwrites filePath entirely. Failures are logged rather than thrown.
		/// </summary>
		public static void WriteFile(string filePath,byte[] buffer)
		{			
			try{
				File.WriteAllBytes(filePath, buffer);
		    }catch(System.Exception ex){
                Debugger.LogError(ex.Message);
			}
		}

        /// <summary>
        /// The OBB takes precedence over the APK's streaming assets, so an OBB copy shadows the
        /// packaged file of the same name.
        /// </summary>
        public static Stream GetStreamingOrObbFile(string file)
        {
            if (ObbAssetLoad.ExistsFile(file))
            {
                return ObbAssetLoad.GetFile(file);
            }
            return StreamingAssetLoad.GetFile(file);
        }

        /// <summary>
        /// Extracts a packaged file to disk and creates its parent folder. A missing source gives
        /// no file and no error.
        /// </summary>
        public static void CopyStreamingOrObbFile(string srcFile, string dirFile)
        {
            try
            {
                Stream stream = GetStreamingOrObbFile(srcFile);
                if (stream != null)
                {
                    // The whole stream is buffered in memory before writing, so the file is
                    // written in one call.
                    byte[] widebyte = new byte[stream.Length];
                    stream.Read(widebyte, 0, widebyte.Length);
                    var dir = Path.GetDirectoryName(dirFile);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    File.WriteAllBytes(dirFile, widebyte);
                }
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }
        }

        // 删除文件
        public static void DeleteFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }
        }

        // 返回一个文件md5值
        public static string GetFileMd5(string path)
        {
            // 不存在则返回
            if (!File.Exists(path))
            {
                Debugger.LogError("The file : " + path + " don't exist!");
                return string.Empty;
            }

            string returnValue;
            try
            {
                // 通过文件流创建一个二进制数组
                byte[] data = File.ReadAllBytes(path);

                // 返回MD5校验值
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                // The 16-byte MD5 is turned into lowercase hex without dashes, 32 characters long.
                returnValue = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty).ToLower();
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
                returnValue = string.Empty;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the CRC of the file's contents, the value every list comparison in this class
        /// uses.
        /// </summary>
        public static uint GetFileCrc(string path)
        {
            if (!File.Exists(path))
            {
                // A missing file gives 0, and read errors also give 0, so either counts as a
                // mismatch against any non-zero expected CRC.
                return 0;
            }

            uint returnValue = 0;
            try
            {
                // 通过文件流创建一个二进制数组
                byte[] data = File.ReadAllBytes(path);

                // Sevenzip crc工具只用于备份检查
                returnValue = SevenZip.CRC.CalculateDigest(data, 0, (uint)data.Length);
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
                returnValue = 0;
            }

            return returnValue;
        }

        // 判断资源key拼接后是否仍在指定目录内
        private static bool IsPathInFolder(string folder, string key)
        {
            // Guards every use of a list key as a file path. An empty key or one that resolves
            // outside folder is rejected.
            if (string.IsNullOrEmpty(key))
                return false;
            try
            {
                // Both paths are normalized first, so "." and ".." segments are resolved before
                // comparing.
                string root = Path.GetFullPath(folder);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    root += Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(folder + key);
                // With folder "/data/files/", key "ab/x.ab" resolves to "/data/files/ab/x.ab" and
                // passes, while "../x" resolves to "/data/x" and fails. Requiring a longer path
                // also rejects a key that resolves to the folder itself.
                return full.Length > root.Length && full.StartsWith(root, StringComparison.Ordinal);
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
                return false;
            }
        }

        // 创建目录
        public static void CreateDirectory(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }
        }

        // 删除目录
        public static void DeleteDirectory(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    // The recursive delete removes all subfolders and files.
                    Directory.Delete(path, true);
                }
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex.Message);
            }
        }
        
        /// <summary>
        /// （备份）并保存到文件
        /// </summary>
        public static void SaveProtoBin<T>(string path, T data, bool updating = false)
        {
            // Writes data with a leading 4-byte CRC of the protobuf payload, going through path +
            // ".temp", so the live file is replaced only by a complete copy. When updating is true
            // and the update has already finished, the result is discarded instead.
            string tempfile = path + ".temp";
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(tempfile, FileMode.Create);
                // The first 4 bytes are reserved so the payload can be serialized after them and
                // its CRC written in front later.
                fileStream.Position = 4;
                Serializer.Serialize(fileStream, data);
                fileStream.Position = 4;
                byte[] buffer = new byte[fileStream.Length - 4];
                fileStream.Read(buffer, 0, buffer.Length);
                int bcrc = (int)SevenZip.CRC.CalculateDigest(buffer, 0, (uint)buffer.Length);
                fileStream.Position = 0;
                // BitConverter uses the platform's byte order, so the stored CRC is in native
                // order.
                fileStream.Write(BitConverter.GetBytes(bcrc), 0, 4);
                fileStream.Flush();
                fileStream.Close();
                // A background save triggered during downloading must not overwrite the list that
                // DownLoadFileFinish has just promoted, so its temp file is dropped.
                if (updating && Singleton<ResourceManager>.Instance.updateFinish)
                {
                    DeleteFile(tempfile);
                    return;
                }

                // The final copy takes locker, so it never interleaves with the promotion and
                // reload in DownLoadFileFinish.
                lock (locker)
                {
                    CopyFile(tempfile, path);
                }
                DeleteFile(tempfile);
            }
            catch (System.Exception ex)
            {
                Debugger.LogError("Save Proto file : " + path + " fail!");
                Debugger.LogError(ex.Message);
                if (fileStream != null)
                {
                    fileStream.Flush();
                    fileStream.Close();
                }
                DeleteFile(tempfile);
            }
        }
        #endregion
    }
}
