using UnityEngine;

/// <summary>
/// The floating tip of the top bar: shows a message for a while, then hides and calls back (with none to show,
/// it hides on its first frame, after TopUI's Start has found it).
/// </summary>
public class Tip : MonoBehaviour
{
	private UILabel mLabel;
	private float mLeftTime;
	private MethodCallback1 mCallback;

	private void Awake()
	{
		mLabel = GetComponentInChildren<UILabel>(true);
	}

	public void ShowTipMessage(string message, float duration, MethodCallback1 callback)
	{
		if (mLabel != null)
		{
			mLabel.text = message;
		}
		mLeftTime = duration;
		mCallback = callback;
		gameObject.SetActive(true);
	}

	public void HideTip()
	{
		mCallback = null;
		gameObject.SetActive(false);
	}

	private void Update()
	{
		mLeftTime -= Time.deltaTime;
		if (mLeftTime > 0f)
		{
			return;
		}
		MethodCallback1 callback = mCallback;
		HideTip();
		if (callback != null)
		{
			callback();
		}
	}
}

/// <summary>A part of the top bar (TopName) that TopUI shows or hides as the open windows ask.</summary>
public class TopUIContainer : MonoBehaviour
{
	public TopName uiName;

	public void SetVisible(bool visible)
	{
		gameObject.SetActive(visible);
	}
}

/// <summary>The effect layer over the whole UI that plays where the screen is touched; windows hide its layer while they run a scene of their own.</summary>
public class TopTouchEffect : MonoBehaviour
{
	public static TopTouchEffect Instance;

	private void Awake()
	{
		Instance = this;
	}
}

/// <summary>Marks a collider the scene's touch handling leaves alone (a touch on it is not a move on the ground).</summary>
public class TouchCheck : MonoBehaviour
{
}
