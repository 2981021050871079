/// <summary>
/// An immutable record for one dance animation step: the clip to play, when it begins, the
/// normalized time within the clip to start from, how long it runs and at what speed.
/// DancingManager.Analyze builds these from text and keys them by BeginTime.
/// </summary>
public class MotionData
{
	private string mClipName;

	private float mNormalizedTime;

	private float mBeginTime;

	private float mDuration;

	private float mSpeed;

	public string ClipName
	{
		get
		{
			return this.mClipName;
		}
	}

	public float NormalizedTime
	{
		get
		{
			return this.mNormalizedTime;
		}
	}

	public float BeginTime
	{
		get
		{
			return this.mBeginTime;
		}
	}

	public float Duration
	{
		get
		{
			return this.mDuration;
		}
	}

	public float Speed
	{
		get
		{
			return this.mSpeed;
		}
	}

	public MotionData(string clipName, float beginTime, float normalizedTime, float duration, float speed)
	{
		this.mNormalizedTime = normalizedTime;
		this.mBeginTime = beginTime;
		this.mClipName = clipName;
		this.mDuration = duration;
		this.mSpeed = speed;
	}
}
