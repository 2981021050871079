/*
 * Lazy singleton that swaps full-screen UI prefabs under the "NormalUI" scene object and optional
 * "_Bottom" companions under "BottomUI". ChangeGroup destroys the old nodes, records the current
 * and previous screens, loads the bottom companion at once and schedules Show three frames later
 * through Game.Instance.DelayFrames. Show loads the main prefab and can pass data to one of its
 * components, reverting to the previous screen if loading returns null or throws. It also offers
 * projection helpers through the main UI camera.
 */
using UnityEngine;
using Common;
using System;
using XLua;
namespace Old
{
public class UIManager
{
    //浮动面板是否可以穿透
    private int mMask = 0;

    private GameObject mRoot;
    private GameObject mBottomRoot;
    private GameObject mBottomNode;
    private GameObject mCurrentNode;

    private UIRoot mUIRoot;
    private UICamera mCamera;
    private UICamera mBottomCamera;

    private Vector2 mScale;

    private UINames mCurrent;
    private UINames mPrevious;

    private static UIManager _Instance;
    /// <summary>
    /// Both "NormalUI" and "BottomUI" must exist when Instance is first read; GameObject.Find
    /// returns null otherwise and the following GetComponent calls throw.
    /// </summary>
    private UIManager()
    {
        mRoot = GameObject.Find("NormalUI");
        mUIRoot = mRoot.GetComponent<UIRoot>();
        mCamera = mRoot.GetComponentInChildren<UICamera>();
        // Ratio against a 960x640 reference; a 1920x1080 screen gives (2, 1.6875). It is taken
        // once here and not updated later.
        mScale = new Vector2(Screen.width / 960f, Screen.height / 640f);

        mBottomRoot = GameObject.Find("BottomUI");
        mBottomCamera = mBottomRoot.GetComponentInChildren<UICamera>();
    }
    public static UIManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new UIManager();
            }
            return _Instance;
        }
    }
    /// <summary>
    /// 界面切换
    /// </summary>
    private void ChangeGroup(UINames ui, object data = null)
    {
        if (null != mBottomNode)
        {
            UnityEngine.Object.Destroy(mBottomNode);
            // Called after Destroy; the old bottom node is only removed at the end of the frame.
            ResourceManager.UnloadUnusedAssets();
        }
        string path = PathManager.Instance.GetUIPath(ui);
        // An empty path leaves everything untouched, including current and previous.
        if (!string.IsNullOrEmpty(path))
        {
            if (mCurrentNode)
            {
                UnityEngine.Object.Destroy(mCurrentNode);
            }         
            mPrevious = mCurrent;
            mCurrent = ui;
            // The main screen appears three frames later, while the bottom prefab below loads
            // immediately, so mCurrentNode is not the new screen during that gap.
            Game.Instance.DelayFrames(3, Show, new object[] { ui, data });

            try
            {
                // Any exception from loading the "_Bottom" companion is swallowed, so a switch
                // goes on even when none loads.
                mBottomNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(ui.ToString() + "_Bottom"), mBottomRoot.transform);
            }
            catch
            {
            }
        }
    }
    private void Show(UINames ui, object data)
    {

        string path = PathManager.Instance.GetUIPath(ui);
        try
        {
            GameObject go = PrefabManager.Load<GameObject>(path, mRoot.transform);
            if (null != go)
            {

                mCurrentNode = go;
                if (data != null)
                {
                    // data must be an object[] of {component Type, method name, argument}; the
                    // first child component of that type receives SendMessage.
                    object[] args = data as object[];
                    mCurrentNode.GetComponentInChildren(args[0] as Type).SendMessage(args[1] as string, args[2]);
                }
            }
            else
            {
                // Fallback reloads the previous screen and swaps the two fields, so the failed ui
                // becomes mPrevious.
                mCurrentNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPath(mPrevious), mRoot.transform);
                mCurrent = mPrevious;
                mPrevious = ui;
            }

        }
        catch (Exception ex)
        {
            Debugger.LogError(ex);
            mCurrentNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPath(mPrevious), mRoot.transform);
            mCurrent = mPrevious;
            mPrevious = ui;
        }
        finally
        {
            // Runs on every path and activates whichever node ended up in mCurrentNode.
            mCurrentNode.SetActive(true);
        }

    }
    public Vector3 GetViewPosition(Transform element)
    {
        // Returns viewport coordinates, 0 to 1 across the main UI camera's view.
        return mCamera.cachedCamera.WorldToViewportPoint(element.position);
    }
    public Vector3 GetViewPosition(Vector3 pos)
    {
        return mCamera.cachedCamera.WorldToViewportPoint(pos);
    }
    public Vector3 GetScreenPosition(Transform element)
    {
        return mCamera.cachedCamera.WorldToScreenPoint(element.position);
    }
    /// <summary>
    /// True only when mMask is 0 and UICamera.current is null; nothing in this class changes mMask.
    /// </summary>
    public bool Penetration { get { return mMask == 0 && null == UICamera.current; } }
    public Vector2 Scale { get { return mScale; } }
    public UIRoot Root { get { return mUIRoot; } }
    public UICamera Camera { get { return mCamera; } }
    public UICamera BottomCamera { get { return mBottomCamera; } }
    public UINames Current { get { return mCurrent; } }
    public GameObject BottomRoot { get { return mBottomRoot; } }
}
}
