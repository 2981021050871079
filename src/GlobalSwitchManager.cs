/*
 * Applies per-index flags from the client config's global switch array to game objects and
 * callbacks, but only when the running SDK name appears in a comma-separated list. If the SDK is
 * not listed, both public methods leave the object or action untouched.
 */
using System;
using UnityEngine;
using XLua;

// 全局开关管理器
[Hotfix]
class GlobalSwitchManager : Singleton<GlobalSwitchManager>
{
    public void SetGameObjActiveSelf(string sdkNames, int index, GameObject obj)
    {
        if (IsIncludeSdk(sdkNames))
        {
            // A nonzero flag shows the object and a zero flag hides it.
            obj.SetActive(Singleton<ClientConfigs>.Instance.globalSwitch[index] != 0);
        }
    }

    public void ExecuteAction(string sdkNames, int index, Action action, bool funType = true)
    {
        if (IsIncludeSdk(sdkNames))
        {
            bool res = Singleton<ClientConfigs>.Instance.globalSwitch[index] != 0;
            // With funType true the action runs when the flag is nonzero; with false it runs when
            // the flag is zero.
            if (res == funType)
            {
                action();
            }        
        }
    }

    private bool IsIncludeSdk(string _sdkNames)
    {
        bool result = false;
        // A null or empty list matches no SDK.
        if (!string.IsNullOrEmpty(_sdkNames))
        {
            // Entries are compared exactly as split, so spaces around commas stay part of each
            // name.
            string[] sdks = _sdkNames.Split(',');
            for (int i = 0; i < sdks.Length; i++)
            {
                if (Singleton<sdkhelper>.Instance.sdk.Equals(sdks[i]))
                {
                    result = true;
                    break;
                }
            }
        }

        return result;
    }
}
