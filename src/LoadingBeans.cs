/*
 * Slides a mouth sprite rightward across a row of beans, looping while the component is enabled.
 * OnEnable puts the mouth at origin and starts the move coroutine, and OnDisable stops it.
 */
using UnityEngine;
using System.Collections;

public class LoadingBeans : LuaBehaviour
{
    public UISprite[] beanSprites;//多个豆子组成的物体
    public UISprite mouthSprite;//嘴巴
    public float speed;//每秒速度
    public float origin = 0f;//原点
    public float destination = 0f;//终点

    private Vector3 mSpeed;

    // Use this for initialization
    void Awake()
    {
        // Speed is read only once here, so later changes to speed do not alter the velocity.
        mSpeed = Vector3.right * speed;
    }
    void OnEnable()
    {
        resetMouthPosition();
        StartCoroutine("move");
    }
    void OnDisable()
    {
        StopAllCoroutines();
    }
    IEnumerator move()
    {
        while (true)
        {
            mouthSprite.transform.localPosition += mSpeed * Time.deltaTime;

            // wait until frame end
            yield return CoroutineTimeManager.Instance.EndOfFrame;

            // After passing destination, the mouth waits 0.25 seconds and jumps back to origin.
            // ChangeState(true) is then broadcast to this object and its children, reviving the
            // LoadingBean components below.
            if (mouthSprite.transform.localPosition.x > destination)
            {
                // wait for fixed delay time (0.25 sec)
                yield return CoroutineTimeManager.Instance[(float)0.25];

                resetMouthPosition();

                //加载完一轮动画
                BroadcastMessage("ChangeState", true);
            }
        }
    }
    void resetMouthPosition()
    {
        mouthSprite.transform.localPosition = new Vector3(origin, 0, 0);
    }

}
