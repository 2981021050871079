// Stand-in for NGUI: the tweens (UITweener and its Tween* kinds, run by Update over Time.deltaTime), sprite animation, typewriter and animated values.
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
	public enum Trigger { None, OnClick, OnHover, OnPress, OnHoverTrue, OnHoverFalse, OnPressTrue, OnPressFalse, OnActivate, OnActivateTrue, OnActivateFalse, OnDoubleClick, OnSelect, OnSelectTrue, OnSelectFalse }
	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
	public enum EnableCondition { DoNothing, EnableThenPlay, IgnoreDisabledState }
	public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1 }
}

public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public static UITweener current;

	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	private float mFactor;
	private float mAmountPerDelta = 1f;
	private float mDelayLeft;

	public float tweenFactor { get { return this.mFactor; } }

	private void Update()
	{
		// Scaled game time: NGUI's tweens by default ignore the time scale and run on real time,
		// so here a time scale of zero also stops every tween.
		float delta = Time.deltaTime;
		if (this.mDelayLeft > 0f)
		{
			this.mDelayLeft -= delta;
			return;
		}
		float perDelta = this.duration > 0f ? Mathf.Abs(this.mAmountPerDelta) / this.duration : 1000f;
		this.mFactor += (this.mAmountPerDelta < 0f ? -perDelta : perDelta) * delta;
		if (this.style == Style.Loop)
		{
			if (this.mFactor > 1f)
			{
				this.mFactor -= Mathf.Floor(this.mFactor);
			}
		}
		else if (this.style == Style.PingPong)
		{
			if (this.mFactor > 1f)
			{
				this.mFactor = 1f - (this.mFactor - 1f);
				this.mAmountPerDelta = -this.mAmountPerDelta;
			}
			else if (this.mFactor < 0f)
			{
				this.mFactor = -this.mFactor;
				this.mAmountPerDelta = -this.mAmountPerDelta;
			}
		}
		if (this.style == Style.Once && (this.mFactor > 1f || this.mFactor < 0f))
		{
			this.mFactor = Mathf.Clamp01(this.mFactor);
			this.OnUpdate(this.mFactor, true);
			this.enabled = false;
			UITweener prev = current;
			current = this;
			EventDelegate.Execute(this.onFinished);
			current = prev;
		}
		else
		{
			this.OnUpdate(this.mFactor, false);
		}
	}

	public void PlayForward() { this.Play(true); }
	public void PlayReverse() { this.Play(false); }

	public void Play(bool forward)
	{
		this.mAmountPerDelta = Mathf.Abs(this.mAmountPerDelta) * (forward ? 1f : -1f);
		this.mDelayLeft = this.delay;
		this.enabled = true;
		this.Update();
	}

	public void ResetToBeginning()
	{
		this.mFactor = this.mAmountPerDelta < 0f ? 1f : 0f;
		this.mDelayLeft = this.delay;
		this.OnUpdate(this.mFactor, false);
	}

	protected virtual void OnUpdate(float factor, bool isFinished) { }

	/// <summary>
	/// A duration of zero or less is not applied at once here, unlike NGUI, which samples the end
	/// value and disables the tween inside Begin; here the tween reaches its end on a later Update.
	/// </summary>
	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null)
		{
			comp = go.AddComponent<T>();
		}
		comp.style = Style.Once;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = 1f;
		comp.mDelayLeft = comp.delay;
		comp.enabled = true;
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		this.transform.localPosition = this.from * (1f - factor) + this.to * factor;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		this.transform.localScale = this.from * (1f - factor) + this.to * factor;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		UIRect rect = this.GetComponent<UIRect>();
		if (rect != null)
		{
			rect.alpha = Mathf.Lerp(this.from, this.to, factor);
		}
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration);
		UIRect rect = go.GetComponent<UIRect>();
		comp.from = rect != null ? rect.alpha : 1f;
		comp.to = alpha;
		if (duration <= 0f)
		{
			comp.Play(true);
		}
		return comp;
	}
}

// Named by xLua's generated delegates only.
public class TweenRotation : UITweener { }
public class TweenColor : UITweener { }
public class TweenFOV : UITweener { }
public class TweenHeight : UITweener { }
public class TweenWidth : UITweener { }
public class TweenOrthoSize : UITweener { }
public class TweenTransform : UITweener { }
public class TweenVolume : UITweener { }
public class ActiveAnimation : MonoBehaviour { }
public class AnimatedAlpha : MonoBehaviour { public float alpha = 1f; }
public class AnimatedColor : MonoBehaviour { public Color color = Color.white; }

public class RealTime : MonoBehaviour
{
	/// <summary>
	/// Scaled Time.deltaTime here; NGUI's RealTime.deltaTime is the unscaled time between frames,
	/// so there it keeps running when the time scale is zero.
	/// </summary>
	public static float deltaTime { get { return Time.deltaTime; } }
}

public class UISpriteAnimation : MonoBehaviour
{
	public int framesPerSecond = 30;
	public string namePrefix = "";
	private List<string> mSpriteNames = new List<string>();
	private int mIndex;
	private float mDelta;
	private bool mActive = true;

	public int frames { get { return this.mSpriteNames.Count; } }
	public bool isPlaying { get { return this.mActive; } }

	private void Start() { this.RebuildSpriteList(); }

	private void Update()
	{
		if (!this.mActive || this.mSpriteNames.Count < 2 || this.framesPerSecond <= 0)
		{
			return;
		}
		this.mDelta += Time.deltaTime;
		float rate = 1f / this.framesPerSecond;
		while (rate < this.mDelta)
		{
			this.mDelta -= rate;
			// Stops on the last frame and never wraps: NGUI's sprite animation loops by default,
			// going back to the first frame.
			if (++this.mIndex >= this.mSpriteNames.Count)
			{
				this.mIndex = this.mSpriteNames.Count - 1;
				this.mActive = false;
				break;
			}
		}
		this.ShowFrame();
	}

	private void ShowFrame()
	{
		UISprite sprite = this.GetComponent<UISprite>();
		if (sprite != null && this.mIndex < this.mSpriteNames.Count)
		{
			sprite.spriteName = this.mSpriteNames[this.mIndex];
		}
	}

	public void RebuildSpriteList()
	{
		this.mSpriteNames.Clear();
		UISprite sprite = this.GetComponent<UISprite>();
		if (sprite != null && sprite.atlas != null)
		{
			foreach (UISpriteData data in sprite.atlas.spriteList)
			{
				if (string.IsNullOrEmpty(this.namePrefix) || data.name.StartsWith(this.namePrefix))
				{
					this.mSpriteNames.Add(data.name);
				}
			}
			this.mSpriteNames.Sort();
		}
	}

	public void ReverseSort() { this.mSpriteNames.Reverse(); }
	public void Play() { this.mActive = true; }
	public void Pause() { this.mActive = false; }

	public void ResetToBeginning()
	{
		this.mActive = true;
		this.mIndex = 0;
		this.mDelta = 0f;
		this.ShowFrame();
	}
}

public class TypewriterEffect : MonoBehaviour
{
	public int charsPerSecond = 20;
	private string mFullText;
	private float mShown;

	private UILabel label { get { return this.GetComponent<UILabel>(); } }

	public void ResetToBeginning()
	{
		this.mFullText = this.label != null ? this.label.text : "";
		this.mShown = 0f;
		this.enabled = true;
		if (this.label != null)
		{
			this.label.text = "";
		}
	}

	private void Update()
	{
		if (this.mFullText == null)
		{
			this.ResetToBeginning();
		}
		// Counts raw characters, so markup such as [b] or a colour code is revealed letter by
		// letter; NGUI's typewriter steps over encoding symbols as whole units.
		this.mShown += Mathf.Max(1, this.charsPerSecond) * Time.deltaTime;
		if (this.mShown >= this.mFullText.Length)
		{
			this.Finish();
		}
		else if (this.label != null)
		{
			this.label.text = this.mFullText.Substring(0, (int)this.mShown);
		}
	}

	public void Finish()
	{
		if (this.mFullText != null && this.label != null)
		{
			this.label.text = this.mFullText;
		}
		this.enabled = false;
	}
}
