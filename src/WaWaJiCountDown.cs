using UnityEngine;

/// <summary>
/// The claw machine's count-down to its next refresh, on the label it sits on. It counts only
/// while no claw is playing.
/// </summary>
public class WaWaJiCountDown : MonoBehaviour
{
	public static WaWaJiCountDown Ins;

	private UILabel mLabel;
	private float mLeftTime;
	private bool mPlaying;

	private void Awake()
	{
		Ins = this;
		mLabel = GetComponent<UILabel>();
	}

	public void StartCountDown(float coundDownTime)
	{
		mLeftTime = Mathf.Max(0f, coundDownTime);
		ShowTime();
	}

	public void SetPlayingStatus(bool status)
	{
		mPlaying = status;
	}

	private void Update()
	{
		if (mPlaying || mLeftTime <= 0f)
		{
			return;
		}
		mLeftTime = Mathf.Max(0f, mLeftTime - Time.deltaTime);
		ShowTime();
	}

	private void ShowTime()
	{
		if (mLabel != null)
		{
			mLabel.text = Helper.ConvertNumberToTime((uint)mLeftTime, true);
		}
	}
}
