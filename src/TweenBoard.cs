/*
 * Shows a short stack of messages. Each new line pushes the older ones up, at most count lines
 * stay, and each line fades out after a delay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TweenBoard : LuaBehaviour
{
    public int count;
    public UILabel label;
    private float mLineHeight;
    private List<UILabel> mLabels;

    private static float STAY_TIME = 5f;
    private static float TWEEN_TIME = 2f;

    private void Awake()
    {
        mLabels = new List<UILabel>();
        // The line step is font size plus vertical spacing; for example, 24 + 4 gives 28 units per
        // message.
        mLineHeight = label.fontSize + label.spacingY;
    }

    public void AddContent(string content)
    {
        for (int i = 0; i < count && i < mLabels.Count; i++)
        {
            mLabels[i].gameObject.transform.localPosition += Vector3.up * mLineHeight;
        }

        GameObject newGo = PrefabManager.Instantiate(label.gameObject, transform);
        UILabel newLabel = newGo.GetComponent<UILabel>();
        mLabels.Add(newLabel);
        // With count 3, the fourth message destroys the oldest one, keeping the list at count
        // entries.
        if (mLabels.Count > count)
        {
            GameObject.Destroy(mLabels[0].gameObject);
            mLabels.RemoveAt(0);
        }

        newLabel.alpha = 1;
        newLabel.text = content;
        StartCoroutine(Wait4Hide(newGo));
    }

    private IEnumerator Wait4Hide(GameObject target)
    {
        // Each message stays fully visible for 5 seconds, then fades to alpha 0 over 2 seconds;
        // any exception from starting the fade is discarded.
        yield return CoroutineTimeManager.Instance[STAY_TIME];
        try
        {
            TweenAlpha.Begin(target, TWEEN_TIME, 0);
        }
        catch { }
    }

    public void Clear()
    {
        if (null != mLabels.Find((label) => label.alpha != 0))
            mLabels.ForEach((label) => label.alpha = 0);
    }
}
