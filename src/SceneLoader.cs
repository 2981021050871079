/*
 * Loads a Unity scene in two phases on a throwaway GameObject. First, when asset bundles are in
 * use, the scene bundle and its dependencies load in time-sliced steps; then Unity's asynchronous
 * scene load starts. Callers poll Progress and IsDone, and destroying the loader releases the
 * bundle held in ResourceManager.
 */
using Common;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneLoader : LuaBehaviour
{
    private float m_progress = 0.0f;
    private System.DateTime m_lastUpdateTime;
    private AsyncOperation m_Async;
    string mKey = null;

    public float Progress
    {
        get
        {
            // Bundle loading counts for 70% and the scene load for 30%. With bundles done (1.0)
            // and the scene half loaded (0.5), Progress is 0.7 + 0.15 = 0.85; before the scene
            // load starts, Progress cannot exceed 0.7.
            if (m_Async == null) return m_progress * 0.7f;
            return m_progress * 0.7f + m_Async.progress * 0.3f;
        }
    }

    public bool IsDone
    {
        get
        {
            // IsDone stays false for the whole bundle phase, because m_Async is assigned only at
            // the end of LoadLevel.
            if (m_Async == null) return false;
            return m_Async.isDone;
        }
    }

    private IEnumerator LoadLevel(string level, bool additive)
    {
        m_progress = 0;
        m_lastUpdateTime = System.DateTime.Now;

        // 加载场景资源
        if (ResourceManager.Instance.mUseAssetBundle) {
            string sceneName = level.ToLower() + ".unity";
            if (ResourceManager.Instance.mResourceConfig.ContainsKey(sceneName))
            {
                ResourceKey key = ResourceManager.Instance.mResourceConfig.GetUnit(sceneName);
                // The key is kept so that OnDestroy can release the temporary bundle. It stays
                // null when bundles are off or the scene has no config entry.
                mKey = key.key;
                yield return LoadAssetBundleDepends(key.key, 1);
            }
        }
        m_progress = 1;
        yield return 0;

        // 加载场景
        if (additive)
        {
            m_Async = Application.LoadLevelAdditiveAsync(level);
        }
        else
        {
            m_Async = Application.LoadLevelAsync(level);
        }
    }

    private IEnumerator LoadAssetBundleDepends(string key,float rate, int depth = 0)
    {
        var oldProgress = m_progress;
        if (ResourceManager.Instance.mResourceList.ContainsKey(key))
        {
            var data = ResourceManager.Instance.mResourceList.GetUnit(key);
            // The rate is split into equal shares for each dependency plus the main bundle. With
            // three dependencies and a rate of 1, each share is 0.25, so progress reaches 0.75
            // after the dependencies.
            var rateCount = rate / (data.depends.Count + 1);
            int rateIndex = 0;
            for (int i = 0; i < data.depends.Count; ++i)
            {
                var depend = data.depends[i];
                ResourceManager.LoadAssetBundleDepends(depend, key);
                m_progress = oldProgress + (++rateIndex) * rateCount;

                var delta = System.DateTime.Now - m_lastUpdateTime;
                // The coroutine yields only when more than half a second has passed since the last
                // yield, so many quick dependency loads run within one frame.
                if (delta.TotalSeconds > 0.5f)
                {
                    m_lastUpdateTime = System.DateTime.Now;
                    yield return 0;
                }
            }

            // main asset.
            var path = string.Empty;
            if (data.type == UpdateType.UT_OPTIONAL)
            {
                path = ResourceManager.Instance.mOptionalPath + key;
            }
            else
            {
                // Bundles that are not optional come from the data path, falling back to streaming
                // assets when no file exists there.
                path = ResourceManager.Instance.mDataPath + key;
                if (!System.IO.File.Exists(path))
                {
                    path = ResourceManager.Instance.mStreamingAssetsPath + key;
                }
            }
            AssetBundle bundle = null;
            if(ResourceManager.Instance.mLoadAssetBundles.ContainsKey(key))
            {
                bundle = ResourceManager.Instance.mLoadAssetBundles[key];
            }
            if(bundle == null)
                bundle = ResourceManager.LoadAssetBundleFileSingle(path);
            if(bundle == null)
            {
                Debugger.LogError(data.path + " key:" + key + " load fail 2!");
            }
            else
            {
                //持有引用，退出的时候需要释放掉
                ResourceManager.Instance.AddTempAssetBundle(key, bundle);
            }
            // Progress is set here even when the main bundle failed to load, so it still advances
            // by the full rate.
            m_progress = oldProgress + rate;
        }
    }

    /// <summary>
    /// 异步加载场景
    /// </summary>
    /// <param name="level">场景名称</param>
    /// <param name="additive">是否添加</param>
    /// <returns>场景加载器</returns>
    public static SceneLoader LoadLevelAsync(string level, bool additive)
    {
        GameObject go = new GameObject("SceneLoader");
        var loader = go.AddComponent<SceneLoader>();
        loader.StartCoroutine(loader.LoadLevel(level, additive));
        return loader;
    }

    void OnDestroy()
    {
        if (!string.IsNullOrEmpty(mKey))
        {
            ResourceManager.Instance.RemoveTempAssetBundle(mKey);
        }
    }
}
