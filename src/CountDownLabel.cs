using UnityEngine;

/// <summary>
/// A count-down shown in a label; only the xLua hotfix delegates name it.
/// </summary>
public class CountDownLabel : MonoBehaviour
{
}
