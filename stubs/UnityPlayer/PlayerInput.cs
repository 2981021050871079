// Stand-in for the Unity player: the user's input as the device gives it (a tap on an object, text typed into an
// input) and the game's windows that are open. The player's typed lines and the start tests
// (tests/Game.Tests/StartHarness.cs) both act through here.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class PlayerInput
{
	// The windows UIManager has made, by name; read only, to tell which are open.
	private static readonly FieldInfo s_Windows = typeof(BELROREN.UIManager).GetField("_windows", BindingFlags.NonPublic | BindingFlags.Static);
	private static List<string> s_Open = new List<string>();

	/// <summary>Every window that opened since the start, in order (a window opened again is listed again).</summary>
	public static readonly List<string> Opened = new List<string>();

	/// <summary>The active object at a path under the scene roots ("NormalUI/LoginWindow/Mask/..."), each name the
	/// first active child so named (a hidden row of a list left beside a new one is passed over), or "Name[i]" the i-th
	/// (from 0) of copies that share a name; unlike Transform.Find it adds no child to a blank object. Null when there is none.</summary>
	public static GameObject Lookup(string path)
	{
		string[] parts = path.Trim('/').Split('/');
		GameObject go = GameObject.Find("/" + parts[0]);
		for (int i = 1; go != null && i < parts.Length; i++)
		{
			Transform t = go.transform;
			go = null;
			string name = parts[i];
			int skip = 0, at = name.LastIndexOf('[');
			if (at > 0 && name.EndsWith("]") && int.TryParse(name.Substring(at + 1, name.Length - at - 2), out skip)) name = name.Substring(0, at);
			for (int c = 0; c < t.childCount && go == null; c++)
				if (t.GetChild(c).name == name && t.GetChild(c).gameObject.activeSelf && skip-- == 0) go = t.GetChild(c).gameObject;
		}
		return go != null && go.activeInHierarchy ? go : null;
	}

	private static GameObject Find(string path)
	{
		GameObject go = Lookup(path);
		if (go == null) throw new ArgumentException("no active object at " + path);
		return go;
	}

	/// <summary>A tap on the object, as NGUI's camera sends it: OnPress(true), OnPress(false), OnClick, which its
	/// UIButton, UIToggle, UIEventListener and scripts take.</summary>
	public static void Click(string path)
	{
		PlayerLoop.RunStarts();
		GameObject go = Find(path);
		// The tap lands where the object shows on the screen, through NGUI's camera above it (a pop list reads where);
		// an object that takes no tap (a label) passes it to the one it lies on.
		UICamera camera = go.GetComponentInParent<UICamera>();
		if (camera != null) UICamera.GetMouse(0).pos = UICamera.GetTouch(0).pos = camera.cachedCamera.WorldToScreenPoint(go.transform.position);
		while (go.transform.parent != null && !Takes(go, "OnClick") && !Takes(go, "OnPress") && go.GetComponents<UILabel>().Length > 0) go = go.transform.parent.gameObject;
		if (!Takes(go, "OnClick") && !Takes(go, "OnPress")) throw new ArgumentException(path + " takes no tap");
		// The touch is current while its events run, on the object tapped (a popup reads where it was).
		UICamera.currentTouch = UICamera.GetTouch(0);
		UICamera.currentTouch.current = go;
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		UICamera.currentTouch = null;
	}

	/// <summary>Text typed into the object's UIInput (its onChange runs), then submitted (its onSubmit runs).</summary>
	public static void Type(string path, string text)
	{
		PlayerLoop.RunStarts();
		// GetComponents, as GetComponent would add an empty one to a blank object.
		UIInput[] input = Find(path).GetComponents<UIInput>();
		if (input.Length == 0) throw new ArgumentException("no UIInput at " + path);
		input[0].value = text;
		input[0].Submit();
	}

	/// <summary>A finger pressed on the object (a joystick's knob), moved steadily by (dx, dy) screen pixels over the
	/// seconds, then lifted, as NGUI's camera sends it: OnPress(true) now, OnDrag in each frame with that frame's part of
	/// the move, OnPress(false) once the time is over. Gives the seconds it lasts.</summary>
	public static float Drag(string path, float dx, float dy, float seconds)
	{
		PlayerLoop.RunStarts();
		GameObject go = Find(path);
		if (!Takes(go, "OnDrag")) throw new ArgumentException(path + " takes no drag");
		if (s_Dragged != null) s_Dragged.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		s_Dragged = go;
		s_DragLeft = new Vector2(dx, dy);
		s_DragTime = Math.Max(seconds, 0f);
		return s_DragTime;
	}

	// The drag under way (Drag): its object, the move left to make and the time left to make it in.
	private static GameObject s_Dragged;
	private static Vector2 s_DragLeft;
	private static float s_DragTime;

	private static void Dragging(float deltaTime)
	{
		if (s_Dragged == null) return;
		GameObject go = s_Dragged;
		Vector2 step = s_DragTime <= deltaTime ? s_DragLeft : s_DragLeft * (deltaTime / s_DragTime);
		s_DragLeft -= step;
		s_DragTime -= deltaTime;
		if (step.sqrMagnitude > 0f) go.SendMessage("OnDrag", step, SendMessageOptions.DontRequireReceiver);
		if (s_DragTime > 0f) return;
		s_Dragged = null;
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>A touch on the object, where it shows on the screen through the camera nearest it (its own, its
	/// parents', or one beside them; else the main camera): Began in the next frame, Ended in the one after, and the
	/// rays cast meanwhile hit its collider (one is added where it has none, as the scene's object would carry).</summary>
	public static void Touch(string path)
	{
		PlayerLoop.RunStarts();
		GameObject go = Find(path);
		Camera camera = null;
		for (Transform t = go.transform; t != null && camera == null; t = t.parent)
		{
			if (t.GetComponents<Camera>().Length > 0) camera = t.GetComponents<Camera>()[0];
			for (int c = 0; c < t.childCount && camera == null; c++)
				if (t.GetChild(c).GetComponents<Camera>().Length > 0) camera = t.GetChild(c).GetComponents<Camera>()[0];
		}
		camera = camera ?? Camera.main;
		Vector3 screen = camera == null ? Vector3.zero : camera.WorldToScreenPoint(go.transform.position);
		Collider[] colliders = go.GetComponents<Collider>();
		PlayerLoop.Touch(new Vector2(screen.x, screen.y), colliders.Length > 0 ? colliders[0] : go.AddComponent<BoxCollider>());
	}

	/// <summary>What the objects below the path show, by their paths: each UILabel's text, UIInput's, UIToggle's and
	/// UISlider's value.</summary>
	public static List<string> Text(string path)
	{
		List<string> found = new List<string>();
		foreach (Transform t in Find(path).GetComponentsInChildren<Transform>())
		{
			foreach (UILabel label in t.GetComponents<UILabel>()) found.Add(PathOf(t) + ": " + label.text);
			foreach (UIInput input in t.GetComponents<UIInput>()) found.Add(PathOf(t) + " (input): " + input.value);
			foreach (UIToggle toggle in t.GetComponents<UIToggle>()) found.Add(PathOf(t) + " (toggle): " + toggle.value);
			foreach (UISlider slider in t.GetComponents<UISlider>()) found.Add(PathOf(t) + " (slider): " + slider.value);
		}
		return found;
	}

	/// <summary>Where the object stands in the world (its transform's position), e.g. a role under "Role Root".</summary>
	public static Vector3 Where(string path)
	{
		return Find(path).transform.position;
	}

	private static bool Takes(GameObject go, string message)
	{
		foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
			for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				if (t.GetMember(message, MemberTypes.Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Length > 0) return true;
		return false;
	}

	/// <summary>The active objects below the path that take a tap or typed text, by their paths.</summary>
	public static List<string> Show(string path)
	{
		List<string> found = new List<string>();
		foreach (Transform t in Find(path).GetComponentsInChildren<Transform>())
			if (Takes(t.gameObject, "OnClick") || Takes(t.gameObject, "OnPress") || t.GetComponents<UIInput>().Length > 0) found.Add(PathOf(t));
		return found;
	}

	/// <summary>The path Lookup takes to the object: a name shared with active siblings before it gets their count, "Name[i]".</summary>
	public static string PathOf(Transform t)
	{
		if (t.parent == null) return t.name;
		int n = 0;
		for (int c = 0; t.parent.GetChild(c) != t; c++)
			if (t.parent.GetChild(c).name == t.name && t.parent.GetChild(c).gameObject.activeSelf) n++;
		return PathOf(t.parent) + "/" + t.name + (n > 0 ? "[" + n + "]" : "");
	}

	/// <summary>The windows open now, by name.</summary>
	public static List<string> Windows()
	{
		List<string> open = new List<string>();
		foreach (KeyValuePair<string, UIWindow> w in (Dictionary<string, UIWindow>)s_Windows.GetValue(null))
			if (w.Value.IsOpen()) open.Add(w.Key);
		return open;
	}

	/// <summary>The path of an open window's root object.</summary>
	public static string WindowPath(string name)
	{
		UIWindow w = BELROREN.UIManager.GetWindow(name);
		return w == null || w.Root == null ? "" : PathOf(w.Root.transform);
	}

	/// <summary>One frame of the frame loop, then a line for each window that opened or closed in it.</summary>
	public static void Frame(float deltaTime)
	{
		Dragging(deltaTime);
		PlayerLoop.Frame(deltaTime);
		List<string> now = Windows();
		foreach (string name in s_Open)
			if (!now.Contains(name)) Console.WriteLine("[player] window closed: " + name);
		foreach (string name in now)
			if (!s_Open.Contains(name))
			{
				Console.WriteLine("[player] window opened: " + name + " (" + WindowPath(name) + ")");
				Opened.Add(name);
			}
		s_Open = now;
	}
}
