/// <summary>The state of a game server in the server list.</summary>
public enum ServerStatus
{
	ServerStatus_Normal = 0,        // 正常
	ServerStatus_Busy = 1,          // 繁忙
	ServerStatus_Hot = 2,           // 火爆
	ServerStatus_Maintaining = 3,   // 维护中
	ServerStatus_Unopen = 4,        // 未开放
	ServerStatus_Closed = 5,        // 关闭
	ServerStatus_Maintenance = 6,   // 服务器未响应时的维护
}

/// <summary>One server of the list ClientConfigs.SetServerList reads.</summary>
public class ServerItem
{
	public int serverId;
	public string serverName;
	public string tips;
	public bool isnew;
	// The status the list configured, and the status shown now.
	public ServerStatus configStatus;
	public ServerStatus serverStatus;
}
