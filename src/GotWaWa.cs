/*
 * When a collider tagged "wawa" enters the trigger, its name is parsed into GotId and the object
 * is destroyed after one second.
 */
using UnityEngine;

public class GotWaWa : LuaBehaviour
{
    public int GotId;

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("wawa"))
        {
            GotId = int.Parse(other.name);
            Debugger.Log("掉进奖池成功");
            GameObject.Destroy(other.gameObject, 1.0f);
        }
    }
}
