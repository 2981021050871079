using System.Collections;
using UnityEngine;

/// <summary>
/// Holds one effect of the effects config (Helper.LoadEffect) under its object: setEffectId loads
/// it, shown at once unless m_AwakeShow is off; ShowEffect shows it at m_AdjustPos, for a time
/// when one is given, and HideEffect hides it.
/// </summary>
public class EffectTarget : MonoBehaviour
{
    public int m_EffectId;
    public bool m_AwakeShow = true;
    public Vector3 m_AdjustPos;
    private GameObject m_Effect;

    void Awake()
    {
        if (m_EffectId > 0)
        {
            setEffectId(m_EffectId);
        }
    }

    public void setEffectId(int id)
    {
        if (m_Effect != null)
        {
            Destroy(m_Effect);
        }
        m_EffectId = id;
        m_Effect = Helper.LoadEffect(id, transform);
        if (m_Effect != null)
        {
            m_Effect.transform.localPosition = m_AdjustPos;
            m_Effect.SetActive(m_AwakeShow);
        }
    }

    /// <summary>
    /// With a time above 0 the effect hides itself after that many seconds; otherwise it stays.
    /// </summary>
    public void ShowEffect(float time = 0f)
    {
        StopAllCoroutines();
        if (m_Effect == null)
        {
            return;
        }
        m_Effect.transform.localPosition = m_AdjustPos;
        m_Effect.SetActive(true);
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
        if (m_Effect != null)
        {
            m_Effect.SetActive(false);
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
