using UnityEngine;

/// <summary>
/// The song panel of the dance HUD: the song's name and the time left, counted down once the
/// music starts. mCurrentTime is the seconds played, which the info tip reads too.
/// </summary>
public class SongInfoItem : MonoBehaviour
{
	public UILabel songName;
	public UILabel songTime;
	public float mCurrentTime;

	private uint mTotalTime;
	private bool mCounting;

	public void SetInfo(DanceSongData data)
	{
		mTotalTime = data.Time;
		mCurrentTime = 0f;
		mCounting = false;
		if (songName != null)
		{
			songName.text = data.Name;
		}
		ShowTime();
	}

	public void StartCountDown()
	{
		mCounting = true;
	}

	private void Update()
	{
		if (!mCounting)
		{
			return;
		}
		mCurrentTime = Mathf.Min(mCurrentTime + Time.deltaTime, mTotalTime);
		ShowTime();
	}

	private void ShowTime()
	{
		if (songTime != null)
		{
			songTime.text = Helper.ConvertNumberToTime(mTotalTime - (uint)mCurrentTime, true);
		}
	}
}
