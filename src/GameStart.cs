/*
 * Awake creates a GameUpdater object, ties TweenFinish to a camera fade tween, installs resources
 * and calls AliCollection's startup methods; the "Game" level loads only once that tween finishes.
 */
using Common;
using UnityEngine;

public class GameStart : MonoBehaviour
{
    #region FixSignture
    [XLua.Hotfix]
    #endregion
    void Awake()
    {
        // 进入游戏场景并初始化游戏资源，加载至Game场景
        GameObject temp = new GameObject("GameUpdater");
        temp.AddComponent<GameUpdater>();
        // The scene change waits for this tween's onFinished callback rather than running straight
        // after setup.
        EventDelegate.Add(transform.FindChild("Camera/Texture (1)").GetComponent<TweenAlpha>().onFinished, TweenFinish);

        ResourceManager.Instance.Install();

        AliCollection.appActivation();
        AliCollection.appStartup();
    }

    #region FixSignture
    [XLua.Hotfix]
    #endregion
    void TweenFinish()
    {
        ResourceManager.LoadLevel("Game");
    }
}
