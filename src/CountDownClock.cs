using UnityEngine;

/// <summary>
/// A count-down shown as a clock; only the xLua hotfix delegates name it.
/// </summary>
public class CountDownClock : MonoBehaviour
{
}
