using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Goes through a dictionary's entries on a worker thread, handing each to onItem as a boxed
/// KeyValuePair (so onItem must lock what it shares), then calls onFinish on the main thread.
/// The entries are copied first, so the dictionary may change meanwhile.
/// </summary>
public class TraverseDictionaryInThread<K, V>
{
    public TraverseDictionaryInThread(Dictionary<K, V> dict, Action<object> onItem, Action onFinish)
    {
        List<KeyValuePair<K, V>> items = new List<KeyValuePair<K, V>>(dict);
        TraverseFinishWaiter waiter = new GameObject("TraverseDictionaryInThread").AddComponent<TraverseFinishWaiter>();
        waiter.onFinish = onFinish;
        Thread thread = new Thread(delegate ()
        {
            foreach (KeyValuePair<K, V> item in items)
            {
                try
                {
                    onItem(item);
                }
                catch (Exception e)
                {
                    Debugger.LogError(e.ToString());
                }
            }
            waiter.done = true;
        });
        thread.IsBackground = true;
        thread.Start();
    }
}

/// <summary>Calls onFinish on the main thread once its worker has set done, then removes itself.</summary>
public class TraverseFinishWaiter : MonoBehaviour
{
    public volatile bool done;
    public Action onFinish;

    private void Update()
    {
        if (!done)
        {
            return;
        }
        enabled = false;
        Destroy(gameObject);
        onFinish();
    }
}
