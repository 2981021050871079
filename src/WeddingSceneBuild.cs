using UnityEngine;

/// <summary>
/// The wedding scene's parts the wedding windows switch: the stage (taizi), the spectators'
/// camera and the ceremony effect. The scene's object registers itself as Ins.
/// </summary>
public class WeddingSceneBuild : MonoBehaviour
{
	public static WeddingSceneBuild Ins;

	public GameObject taizi;
	public Camera pangguancam;
	public GameObject ef;

	private void Awake()
	{
		Ins = this;
	}

	private void OnDestroy()
	{
		if (Ins == this)
		{
			Ins = null;
		}
	}
}

/// <summary>A player of the wedding room's list: the room list's player item.</summary>
public class WeddingRoomPlayerItem : RoomPlayerItem
{
	public WeddingRoomPlayerItem(GameObject go) : base(go)
	{
	}
}
