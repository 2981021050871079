using UnityEngine;

/// <summary>What network the device is on, for the update check (no network; mobile data asks before a big download).</summary>
public class NetworkHelper
{
	public enum NetworkType
	{
		NT_NONE,    // 无网络
		NT_MOBILE,  // 移动数据
		NT_WIFI,    // WIFI
	}

	public static NetworkType GetNetWorkType()
	{
		switch (Application.internetReachability)
		{
		case NetworkReachability.ReachableViaLocalAreaNetwork:
			return NetworkType.NT_WIFI;
		case NetworkReachability.ReachableViaCarrierDataNetwork:
			return NetworkType.NT_MOBILE;
		default:
			return NetworkType.NT_NONE;
		}
	}
}
