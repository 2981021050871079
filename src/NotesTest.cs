using UnityEngine;

/// <summary>
/// The chart test tool: an object in a test scene that, while it exists, makes the dance game
/// play the offline song musicid at difficulty diff (and, in VOS, note speed speed) instead of
/// the room's song, and shows every song in the lists.
/// </summary>
public class NotesTest : MonoBehaviour
{
	public static NotesTest Instance;

	public int musicid;
	public int diff;
	public float speed = 1f;

	private void Awake()
	{
		Instance = this;
	}

	private void OnDestroy()
	{
		if (Instance == this)
		{
			Instance = null;
		}
	}
}
