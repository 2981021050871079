/*
 * Logs its load, destroys its own object after one second, unloads unused assets and reports the
 * guide step.
 */
using UnityEngine;

public class EmptyScene : LuaBehaviour
{
    void Awake()
    {
        Debugger.Log("Load EmptyScene");

        Object.Destroy(gameObject, 1f);
        Common.ResourceManager.UnloadUnusedAssets();

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new object[] { WorkLead.Step.Enter_EmptyScene });
    }
}
