using UnityEngine;
using System.Collections;

public class LoadTemp : LuaBehaviour
{

    private bool startLoad;

    void Awake()
    {
        // Kept across scene loads so the loader it owns survives the switch to the target scene.
        DontDestroyOnLoad(gameObject);
        Common.ResourceManager.UnloadUnusedAssets();
        startLoad = false;
    }

    void OnDestroy()
    {
        Common.ResourceManager.UnloadUnusedAssets();
    }

    // Use this for initialization
    void Start()
    {
        // create new loader
        SceneManager.Instance.Loader = Common.ResourceManager.LoadLevelAsync(SceneManager.Instance.Current.ToString());
        // Parenting the loader here keeps it alive through the scene change and removes it along
        // with this object.
        SceneManager.Instance.Loader.transform.parent = transform;

        startLoad = true;
    }

    // Update is called once per frame
    void Update()
    {

        if (startLoad == false)
            return;

        if (SceneManager.Instance.Loader != null)
        {

            // update loading value
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Refresh, SceneManager.Instance.Loader.Progress);

            // Update keeps running after IsDone, but DelayFinish clears startLoad first, so it
            // starts only once.
            if (SceneManager.Instance.Loader.IsDone == true)
            {

                // start coroutine
                StartCoroutine(DelayFinish());
            }

        }
        else
        {
            // start coroutine
            StartCoroutine(DelayFinish());
        }

    }



    // finish loading, then destroy self after two frames
    IEnumerator DelayFinish()
    {

        // reset loading state
        startLoad = false;

        // call handler
        SceneManager.Instance.ChangeSceneFinish();

        // delay return
        yield return 0;
        // Two frames give the new scene time to settle before this object and its loader are
        // removed.
        yield return 0;


        // destroy self
        DestroyImmediate(gameObject);

    }

}
