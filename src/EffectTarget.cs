using System.Collections;
using UnityEngine;

/// <summary>
/// Holds one effect of the effects config (Helper.LoadEffect) under its object: setEffectId loads
/// it, shown at once unless m_AwakeShow is off; ShowEffect shows it at m_AdjustPos, for a time
/// when one is given, and HideEffect hides it.
/// </summary>
public class EffectTarget : MonoBehaviour
{
    public int effectId;
    public bool m_AwakeShow = true;
    public Vector3 m_AdjustPos;
    public GameObject effect;

    void Awake()
    {
        if (effectId > 0)
        {
            setEffectId(effectId);
        }
    }

    public void setEffectId(int id)
    {
        if (effect != null)
        {
            Destroy(effect);
        }
        effectId = id;
        effect = Helper.LoadEffect(id, transform);
        if (effect != null)
        {
            effect.transform.localPosition = m_AdjustPos;
            effect.SetActive(m_AwakeShow);
        }
    }

    /// <summary>
    /// With a time above 0 the effect hides itself after that many seconds; otherwise it stays.
    /// </summary>
    public void ShowEffect(float time = 0f)
    {
        StopAllCoroutines();
        if (effect == null)
        {
            return;
        }
        effect.transform.localPosition = m_AdjustPos;
        effect.SetActive(true);
        if (time > 0)
        {
            StartCoroutine(HideAfter(time));
        }
    }

    public void ShowEffectDelay(float delay, float time)
    {
        StopAllCoroutines();
        StartCoroutine(ShowAfter(delay, time));
    }

    public void HideEffect()
    {
        StopAllCoroutines();
        if (effect != null)
        {
            effect.SetActive(false);
        }
    }

    IEnumerator ShowAfter(float delay, float time)
    {
        yield return new WaitForSeconds(delay);
        ShowEffect(time);
    }

    IEnumerator HideAfter(float time)
    {
        yield return new WaitForSeconds(time);
        HideEffect();
    }
}
