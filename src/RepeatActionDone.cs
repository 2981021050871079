using System.Collections;
using UnityEngine;

/// <summary>
/// Runs an action again and again, every given number of seconds, on a component of the object it
/// belongs to, until the action says it is done; destroying the object stops it too.
/// </summary>
public class RepeatActionDone : MonoBehaviour
{
    /// <summary>
    /// Returns true when the repeating is done.
    /// </summary>
    public delegate bool RepeatActionNode();

    public static void Add(GameObject go, RepeatActionNode fun, float repeattime)
    {
        RepeatActionDone done = go.AddComponent<RepeatActionDone>();
        done.StartCoroutine(done.Repeat(fun, repeattime));
    }

    private IEnumerator Repeat(RepeatActionNode fun, float repeattime)
    {
        while (!fun())
        {
            yield return new WaitForSeconds(repeattime);
        }
        Destroy(this);
    }
}
