// Stand-in for iTween (the old static-method API the game and its xLua wraps call): each call adds an iTween component that moves the value to its end over Time.deltaTime and then calls its oncomplete method by name.
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EasingType { linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInQuart, easeOutQuart, easeInOutQuart, easeInBack, easeOutBack, easeInOutBack, punch, spring }
	public enum LoopType { none, loop, pingPong }
	public enum AxisType { x, y, z }
	public enum FunctionType { move, scale, rotate, color, fade, audio, look, punch, shake, stab }

	/// <summary>
	/// Of these defaults only moveDefaultTime is read, as the missing time of every kind except
	/// punch and shake, which fall back to 1 second; a missing delay is always 0, and setting
	/// scaleDefaultTime, the other times and delays, transitions, look speeds or audio volume and
	/// pitch changes nothing, unlike iTween, where each kind uses its own defaults.
	/// </summary>
	public static float moveDefaultTime = 1f, moveDefaultDelay, moveDefaultLookSpeed = 3f;
	public static EasingType moveDefaultTransition = EasingType.easeInOutQuad;
	public static float moveBezierDefaultTime = 1f, moveBezierDefaultDelay, moveBezierDefaultLookSpeed = 3f;
	public static EasingType moveBezierDefaultTransition = EasingType.easeInOutQuad;
	public static float moveToUpdateDefaultTime = 0.05f;
	public static float scaleDefaultTime = 1f, scaleDefaultDelay;
	public static EasingType scaleDefaultTransition = EasingType.easeInOutQuad;
	public static float rotateDefaultTime = 1f, rotateDefaultDelay;
	public static EasingType rotateDefaultTransition = EasingType.easeInOutQuad;
	public static float colorDefaultTime = 1f, colorDefaultDelay;
	public static EasingType colorDefaultTransition = EasingType.linear;
	public static float fadeDefaultTime = 1f, fadeDefaultDelay;
	public static EasingType fadeDefaultTransition = EasingType.linear;
	public static float lookDefaultTime = 1f, lookDefaultDelay, lookToUpdateDefaultSpeed = 3f;
	public static EasingType lookDefaultTransition = EasingType.easeInOutQuad;
	public static float audioDefaultVolume = 1f, audioDefaultPitch = 1f;
	public static EasingType audioDefaultTransition = EasingType.linear;
	public static float punchPositionDefaultTime = 1f, punchPositionDefaultDelay;
	public static float punchRotationDefaultTime = 1f, punchRotationDefaultDelay;
	public static float punchScaleDefaultTime = 1f, punchScaleDefaultDelay;
	public static float shakeDefaultTime = 1f, shakeDefaultDelay;

	public bool inProgress;
	private string kind;
	private float time;
	private float delay;
	private float elapsed;
	private LoopType loopType;
	private Vector3 start;
	private Vector3 end;
	private Color startColor;
	private Color endColor;
	private string onComplete;
	private object onCompleteParams;
	private GameObject onCompleteTarget;

	// The arguments come in the old iTween order: the numbers are time and delay (volume and pitch
	// first for audio), then x, y, z; a Vector3, a path or a colour is the value; a string and the
	// value after it name the oncomplete method and its argument; a second GameObject receives it.
	private static void Launch(string kind, GameObject target, params object[] args)
	{
		if (target == null)
		{
			return;
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		List<float?> numbers = new List<float?>();
		Vector3? value = null;
		Color? color = null;
		foreach (object a in args)
		{
			if (a is float || a == null && tween.onComplete == null && value == null)
			{
				numbers.Add((float?)a);
			}
			else if (a is Vector3)
			{
				value = (Vector3)a;
			}
			else if (a is Vector3[] && ((Vector3[])a).Length > 0)
			{
				Vector3[] path = (Vector3[])a;
				value = path[path.Length - 1];
			}
			else if (a is List<Vector3> && ((List<Vector3>)a).Count > 0)
			{
				List<Vector3> path = (List<Vector3>)a;
				value = path[path.Count - 1];
			}
			else if (a is Color)
			{
				color = (Color)a;
			}
			else if (a is LoopType)
			{
				tween.loopType = (LoopType)a;
			}
			else if (a is string && tween.onComplete == null)
			{
				tween.onComplete = (string)a;
			}
			else if (a is GameObject && tween.onCompleteTarget == null)
			{
				tween.onCompleteTarget = (GameObject)a;
			}
			else if (tween.onComplete != null && tween.onCompleteParams == null && !(a is EasingType) && !(a is bool))
			{
				tween.onCompleteParams = a;
			}
		}
		int first = kind.StartsWith("audio") ? 2 : 0;
		tween.time = Number(numbers, first, kind.StartsWith("punch") || kind.StartsWith("shake") ? 1f : moveDefaultTime);
		tween.delay = Number(numbers, first + 1, 0f);
		tween.Prepare(value, color, numbers, first + 2);
		tween.inProgress = true;
	}

	private static float Number(List<float?> numbers, int i, float fallback)
	{
		return i < numbers.Count && numbers[i].HasValue ? numbers[i].Value : fallback;
	}

	private Vector3 Current
	{
		get
		{
			bool world = this.kind.EndsWith("World");
			if (this.kind.StartsWith("scale"))
			{
				return this.transform.localScale;
			}
			if (this.kind.StartsWith("rotate") || this.kind.StartsWith("Rotate") || this.kind.StartsWith("look"))
			{
				return world ? this.transform.eulerAngles : this.transform.localEulerAngles;
			}
			return world ? this.transform.position : this.transform.localPosition;
		}
		set
		{
			bool world = this.kind.EndsWith("World");
			if (this.kind.StartsWith("scale"))
			{
				this.transform.localScale = value;
			}
			else if (this.kind.StartsWith("rotate") || this.kind.StartsWith("Rotate") || this.kind.StartsWith("look"))
			{
				if (world) this.transform.eulerAngles = value; else this.transform.localEulerAngles = value;
			}
			else if (world)
			{
				this.transform.position = value;
			}
			else
			{
				this.transform.localPosition = value;
			}
		}
	}

	private void Prepare(Vector3? value, Color? color, List<float?> numbers, int xyz)
	{
		UIWidget widget = this.GetComponent<UIWidget>();
		this.startColor = widget != null ? widget.color : Color.white;
		this.endColor = color ?? this.startColor;
		if (this.kind.StartsWith("fade"))
		{
			this.endColor.a = Number(numbers, xyz, this.startColor.a);
		}
		// Audio tweens change no AudioSource volume or pitch, unlike iTween, and Apply skips stab
		// as well; such a tween only waits out its delay and time and then sends oncomplete.
		if (this.kind.StartsWith("color") || this.kind.StartsWith("fade") || this.kind.StartsWith("audio") || this.kind == "stab")
		{
			// A colour or fade From tween sets no colour until the first frame after its delay,
			// while iTween applies the From value at once; a move, scale or rotate From does set
			// it at once at the end of Prepare.
			if (this.kind.EndsWith("From"))
			{
				Color c = this.startColor;
				this.startColor = this.endColor;
				this.endColor = c;
			}
			return;
		}
		this.start = this.Current;
		Vector3 v = value ?? new Vector3(Number(numbers, xyz, 0f), Number(numbers, xyz + 1, 0f), Number(numbers, xyz + 2, 0f));
		if (value == null && !this.kind.Contains("By") && !this.kind.Contains("Add"))
		{
			v = new Vector3(Number(numbers, xyz, this.start.x), Number(numbers, xyz + 1, this.start.y), Number(numbers, xyz + 2, this.start.z));
		}
		if (this.kind.StartsWith("punch") || this.kind.StartsWith("shake"))
		{
			// Punch and shake end where they start, so Lerp between two equal values leaves the
			// object still for the whole time, where iTween pushes it by the amount and lets it
			// swing or jitter back.
			v = this.start;
		}
		else if (this.kind == "scaleBy")
		{
			v = new Vector3(this.start.x * v.x, this.start.y * v.y, this.start.z * v.z);
		}
		else if (this.kind.Contains("By") || this.kind.Contains("Add"))
		{
			v = this.start + v;
		}
		if (this.kind.StartsWith("look"))
		{
			Vector3 dir = v - this.transform.position;
			v = dir == Vector3.zero ? this.start : Quaternion.LookRotation(dir).eulerAngles;
		}
		this.end = v;
		if (this.kind.EndsWith("From"))
		{
			this.end = this.start;
			this.start = v;
			this.Current = v;
		}
	}

	private void Update()
	{
		if (this.delay > 0f)
		{
			this.delay -= Time.deltaTime;
			return;
		}
		this.elapsed += Time.deltaTime;
		float t = this.time > 0f ? Mathf.Clamp01(this.elapsed / this.time) : 1f;
		this.Apply(this.loopType == LoopType.pingPong && (int)(this.elapsed / Mathf.Max(this.time, 0.0001f)) % 2 == 1 ? 1f - t : t);
		if (t < 1f)
		{
			return;
		}
		if (this.loopType != LoopType.none)
		{
			this.elapsed -= this.time;
			return;
		}
		this.inProgress = false;
		Destroy(this);
		if (!string.IsNullOrEmpty(this.onComplete))
		{
			GameObject receiver = this.onCompleteTarget != null ? this.onCompleteTarget : this.gameObject;
			if (this.onCompleteParams != null) receiver.SendMessage(this.onComplete, this.onCompleteParams); else receiver.SendMessage(this.onComplete);
		}
	}

	private void Apply(float t)
	{
		if (this.kind.StartsWith("color") || this.kind.StartsWith("fade"))
		{
			// Colour and fade tweens change only a UIWidget's colour, so on an object without one
			// they change nothing, where iTween tints the object's renderer or GUI element.
			UIWidget widget = this.GetComponent<UIWidget>();
			if (widget != null)
			{
				widget.color = new Color(Mathf.Lerp(this.startColor.r, this.endColor.r, t), Mathf.Lerp(this.startColor.g, this.endColor.g, t), Mathf.Lerp(this.startColor.b, this.endColor.b, t), Mathf.Lerp(this.startColor.a, this.endColor.a, t));
			}
		}
		else if (!this.kind.StartsWith("audio") && this.kind != "stab")
		{
			// The value moves linearly with t whatever EasingType was passed, because Launch drops
			// easing arguments; half the time gives the midpoint, where iTween would shape the
			// motion, for example slower at both ends with easeInOutQuad.
			this.Current = t >= 1f ? this.end : Vector3.Lerp(this.start, this.end, t);
		}
	}

	public static void rotateTo(GameObject target, float? time, float? delay, Vector3 rotation) { Launch("rotateTo", target, time, delay, rotation); }
	public static void rotateTo(GameObject target, float? time, float? delay, Vector3 rotation, EasingType? easing) { Launch("rotateTo", target, time, delay, rotation, easing); }

	public static void stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			tween.inProgress = false;
			Destroy(tween);
		}
	}

	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("moveToWorld", p0, p1, p2, p3); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, LoopType p4) { Launch("moveToWorld", p0, p1, p2, p3, p4); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("moveToWorld", p0, p1, p2, p3, p4); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, LoopType p6) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7, GameObject p8) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9, GameObject p10) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Transform p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Vector3? p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, Transform p6, AxisType? p7, float? p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, Vector3? p6, AxisType? p7, float? p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Vector3? p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Transform p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, Vector3? p8, AxisType? p9, float? p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16, string p17, object p18, GameObject p19) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19); }
	public static void moveToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, Transform p8, AxisType? p9, float? p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16, string p17, object p18, GameObject p19) { Launch("moveToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19); }
	/// <summary>
	/// The path is not followed: Launch keeps only its last point, so the object goes in a straight
	/// line there, where iTween moves it along a curve through the points.
	/// </summary>
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3) { Launch("moveToBezier", p0, p1, p2, p3); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, Vector3[] p3) { Launch("moveToBezier", p0, p1, p2, p3); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, Vector3[] p4) { Launch("moveToBezier", p0, p1, p2, p3, p4); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4) { Launch("moveToBezier", p0, p1, p2, p3, p4); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, LoopType p3, List<Vector3> p4) { Launch("moveToBezier", p0, p1, p2, p3, p4); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, LoopType p3, Vector3[] p4) { Launch("moveToBezier", p0, p1, p2, p3, p4); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, LoopType p4, Vector3[] p5) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, LoopType p3, List<Vector3> p4, EasingType? p5) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, Vector3[] p6) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, Vector3[] p7) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, LoopType p6, Vector3[] p7) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, LoopType p7) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, Vector3[] p8) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, Vector3[] p10) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, string p10, object p11, GameObject p12, Vector3[] p13) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10, string p11, object p12, GameObject p13) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, AxisType? p10, float? p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17, Vector3[] p18) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Transform p9, AxisType? p10, float? p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17, Vector3[] p18) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10, AxisType? p11, float? p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezier(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Transform p10, AxisType? p11, float? p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToBezier", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	/// <summary>
	/// As with moveToBezier, only the last point of the path counts, and here it is reached in
	/// world position.
	/// </summary>
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3) { Launch("moveToBezierWorld", p0, p1, p2, p3); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, params Vector3[] p3) { Launch("moveToBezierWorld", p0, p1, p2, p3); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, params Vector3[] p4) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, LoopType p3, List<Vector3> p4) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, LoopType p3, params Vector3[] p4) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, LoopType p4, params Vector3[] p5) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, LoopType p3, List<Vector3> p4, EasingType? p5) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, params Vector3[] p6) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, params Vector3[] p7) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, LoopType p6, params Vector3[] p7) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, LoopType p7) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, params Vector3[] p8) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, params Vector3[] p10) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, string p10, object p11, GameObject p12, params Vector3[] p13) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10, string p11, object p12, GameObject p13) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Vector3? p9, AxisType? p10, float? p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17, params Vector3[] p18) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, EasingType? p3, string p4, object p5, GameObject p6, LoopType p7, bool p8, Transform p9, AxisType? p10, float? p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17, params Vector3[] p18) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Vector3? p10, AxisType? p11, float? p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveToBezierWorld(GameObject p0, float? p1, float? p2, List<Vector3> p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, Transform p10, AxisType? p11, float? p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveToBezierWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("punchPosition", p0, p1, p2, p3); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("punchPosition", p0, p1, p2, p3, p4, p5); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5) { Launch("punchPosition", p0, p1, p2, p3, p4, p5); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void punchPosition(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("punchPosition", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("punchPositionWorld", p0, p1, p2, p3); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void punchPositionWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("punchPositionWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("punchRotationWorld", p0, p1, p2, p3); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void punchRotationWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("punchRotationWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("rotateAdd", p0, p1, p2, p3); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("rotateAdd", p0, p1, p2, p3, p4); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void rotateAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("rotateAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("rotateAddWorld", p0, p1, p2, p3); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("rotateAddWorld", p0, p1, p2, p3, p4); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void rotateAddWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("rotateAddWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("rotateFrom", p0, p1, p2, p3); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("rotateFrom", p0, p1, p2, p3, p4); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void rotateFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("rotateFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("RotateToWorld", p0, p1, p2, p3); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("RotateToWorld", p0, p1, p2, p3, p4); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, LoopType p6) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, LoopType p9) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, string p9, object p10, GameObject p11) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, string p11, object p12, GameObject p13) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void RotateToWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("RotateToWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, Color p3) { Launch("colorFrom", p0, p1, p2, p3); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4) { Launch("colorFrom", p0, p1, p2, p3, p4); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("colorFrom", p0, p1, p2, p3, p4, p5); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, bool p10) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, bool p10, string p11, object p12, GameObject p13) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7, bool p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void colorFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, bool p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("colorFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("scaleAdd", p0, p1, p2, p3); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("scaleAdd", p0, p1, p2, p3, p4); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void scaleAdd(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("scaleAdd", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("scaleBy", p0, p1, p2, p3); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("scaleBy", p0, p1, p2, p3, p4); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("scaleBy", p0, p1, p2, p3, p4, p5); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void scaleBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("scaleBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("scaleFrom", p0, p1, p2, p3); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("scaleFrom", p0, p1, p2, p3, p4); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void scaleFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("scaleFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("scaleTo", p0, p1, p2, p3); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("scaleTo", p0, p1, p2, p3, p4); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("scaleTo", p0, p1, p2, p3, p4, p5); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, LoopType p6) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, LoopType p7) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, LoopType p9) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, string p9, object p10, GameObject p11) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, string p11, object p12, GameObject p13) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void scaleTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("scaleTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void shake(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("shake", p0, p1, p2, p3); }
	public static void shake(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("shake", p0, p1, p2, p3, p4, p5); }
	public static void shake(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5) { Launch("shake", p0, p1, p2, p3, p4, p5); }
	public static void shake(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6) { Launch("shake", p0, p1, p2, p3, p4, p5, p6); }
	public static void shake(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void shake(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void shake(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void shake(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void shake(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void shake(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("shake", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("shakeWorld", p0, p1, p2, p3); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, Vector3 p3, string p4, object p5, GameObject p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void shakeWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("shakeWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	/// <summary>
	/// No sound plays: the AudioClip matches no branch of Launch and is dropped, where iTween plays
	/// the clip.
	/// </summary>
	public static void stab(GameObject p0, float? p1, float? p2, float? p3, AudioClip p4) { Launch("stab", p0, p1, p2, p3, p4); }
	public static void stab(GameObject p0, float? p1, float? p2, float? p3, AudioClip p4, string p5, object p6) { Launch("stab", p0, p1, p2, p3, p4, p5, p6); }
	public static void stab(GameObject p0, float? p1, float? p2, float? p3, AudioClip p4, string p5, object p6, GameObject p7) { Launch("stab", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void stab(GameObject p0, float? p1, float? p2, float? p3, AudioClip p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("stab", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	/// <summary>
	/// Each call adds a whole tween lasting the float argument in seconds (moveDefaultTime without
	/// one), where iTween turns the object one step toward the point per call; calling it every
	/// frame stacks a new tween component each time.
	/// </summary>
	public static void lookToUpdate(GameObject p0, Vector3 p1) { Launch("lookToUpdate", p0, p1); }
	public static void lookToUpdate(GameObject p0, Vector3 p1, float p2) { Launch("lookToUpdate", p0, p1, p2); }
	/// <summary>
	/// The AxisType is dropped by Launch, so the rotation is not limited to that axis as in iTween.
	/// </summary>
	public static void lookToUpdate(GameObject p0, Vector3 p1, AxisType p2) { Launch("lookToUpdate", p0, p1, p2); }
	public static void lookToUpdate(GameObject p0, Vector3 p1, float p2, AxisType p3) { Launch("lookToUpdate", p0, p1, p2, p3); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3) { Launch("colorTo", p0, p1, p2, p3); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4) { Launch("colorTo", p0, p1, p2, p3, p4); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, LoopType p4) { Launch("colorTo", p0, p1, p2, p3, p4); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("colorTo", p0, p1, p2, p3, p4, p5); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, LoopType p5) { Launch("colorTo", p0, p1, p2, p3, p4, p5); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, LoopType p6) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, LoopType p7) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, LoopType p9) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, bool p11) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, string p10, object p11, GameObject p12) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, bool p11, string p12, object p13, GameObject p14) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void colorTo(GameObject p0, float? p1, float? p2, Color p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void colorTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, LoopType p10, bool p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17) { Launch("colorTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3) { Launch("fadeFrom", p0, p1, p2, p3); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4) { Launch("fadeFrom", p0, p1, p2, p3, p4); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6) { Launch("fadeFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("fadeFrom", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, bool p8) { Launch("fadeFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, bool p8, string p9, object p10, GameObject p11) { Launch("fadeFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void fadeFrom(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, bool p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("fadeFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3) { Launch("fadeTo", p0, p1, p2, p3); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4) { Launch("fadeTo", p0, p1, p2, p3, p4); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, LoopType p5) { Launch("fadeTo", p0, p1, p2, p3, p4, p5); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, LoopType p7) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, string p10, object p11, GameObject p12) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void fadeTo(GameObject p0, float? p1, float? p2, float? p3, EasingType? p4, string p5, object p6, GameObject p7, LoopType p8, bool p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("fadeTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("lookTo", p0, p1, p2, p3); }
	/// <summary>
	/// Here too the AxisType is dropped by Launch, so the object turns on all axes, unlike iTween's
	/// axis-limited lookTo.
	/// </summary>
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, AxisType p4) { Launch("lookTo", p0, p1, p2, p3, p4); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("lookTo", p0, p1, p2, p3, p4); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, AxisType? p4, EasingType? p5) { Launch("lookTo", p0, p1, p2, p3, p4, p5); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, AxisType? p4, EasingType? p5, string p6, object p7, GameObject p8) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, AxisType? p4, EasingType? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void lookTo(GameObject p0, float? p1, float? p2, Vector3 p3, AxisType? p4, EasingType? p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14) { Launch("lookTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("moveBy", p0, p1, p2, p3); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("moveBy", p0, p1, p2, p3, p4); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("moveBy", p0, p1, p2, p3, p4, p5); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Transform p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveBy(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Vector3? p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Vector3? p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveBy(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Transform p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveBy", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("moveByWorld", p0, p1, p2, p3); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("moveByWorld", p0, p1, p2, p3, p4); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Transform p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Vector3? p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Vector3? p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveByWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Transform p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveByWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("moveFrom", p0, p1, p2, p3); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("moveFrom", p0, p1, p2, p3, p4); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("moveFrom", p0, p1, p2, p3, p4, p5); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Transform p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Vector3? p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Vector3? p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Transform p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("moveTo", p0, p1, p2, p3); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, LoopType p4) { Launch("moveTo", p0, p1, p2, p3, p4); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("moveTo", p0, p1, p2, p3, p4); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("moveTo", p0, p1, p2, p3, p4, p5); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5) { Launch("moveTo", p0, p1, p2, p3, p4, p5); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, LoopType p6) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7, GameObject p8) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9, GameObject p10) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, string p6, object p7, GameObject p8, string p9, object p10, GameObject p11) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Transform p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, Vector3? p5, AxisType? p6, float? p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, Transform p6, AxisType? p7, float? p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17); }
	public static void moveTo(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, LoopType p5, Vector3? p6, AxisType? p7, float? p8, string p9, object p10, GameObject p11, string p12, object p13, GameObject p14, string p15, object p16, GameObject p17) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Vector3? p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, Transform p7, AxisType? p8, float? p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15, string p16, object p17, GameObject p18) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, Vector3? p8, AxisType? p9, float? p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16, string p17, object p18, GameObject p19) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19); }
	public static void moveTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, LoopType p7, Transform p8, AxisType? p9, float? p10, string p11, object p12, GameObject p13, string p14, object p15, GameObject p16, string p17, object p18, GameObject p19) { Launch("moveTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4) { Launch("audioFrom", p0, p1, p2, p3, p4); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5) { Launch("audioFrom", p0, p1, p2, p3, p4, p5); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, EasingType? p5) { Launch("audioFrom", p0, p1, p2, p3, p4, p5); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6) { Launch("audioFrom", p0, p1, p2, p3, p4, p5, p6); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8) { Launch("audioFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("audioFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void audioFrom(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("audioFrom", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4) { Launch("audioTo", p0, p1, p2, p3, p4); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5) { Launch("audioTo", p0, p1, p2, p3, p4, p5); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, EasingType? p5) { Launch("audioTo", p0, p1, p2, p3, p4, p5); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6) { Launch("audioTo", p0, p1, p2, p3, p4, p5, p6); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8) { Launch("audioTo", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("audioTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void audioTo(GameObject p0, float? p1, float? p2, float? p3, float? p4, AudioSource p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("audioTo", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3) { Launch("RotateFromWorld", p0, p1, p2, p3); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4) { Launch("RotateFromWorld", p0, p1, p2, p3, p4); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, Vector3 p3, EasingType? p4, string p5, object p6, GameObject p7, string p8, object p9, GameObject p10, string p11, object p12, GameObject p13) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13); }
	public static void RotateFromWorld(GameObject p0, float? p1, float? p2, float? p3, float? p4, float? p5, EasingType? p6, string p7, object p8, GameObject p9, string p10, object p11, GameObject p12, string p13, object p14, GameObject p15) { Launch("RotateFromWorld", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15); }
}
