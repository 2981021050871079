// Stand-in for the Unity player: builds the game's first scene and registers the scenes it loads, then runs the
// frame loop of the Unity stand-in, taking the user's input as lines typed on its standard input (Do).
// Usage: UnityPlayer [--data <folder>] [--seconds <n>]
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Player
{
	public const float FrameTime = 1f / 30f;

	static int Main(string[] args)
	{
		float seconds = 60f;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--data") PlayerLoop.DataRoot = Path.GetFullPath(args[i + 1]);
			else if (args[i] == "--seconds") seconds = float.Parse(args[i + 1], CultureInfo.InvariantCulture);
			else
			{
				Console.Error.WriteLine("usage: UnityPlayer [--data <folder>] [--seconds <n>]");
				return 2;
			}
		}
		Start();
		Run(seconds);
		// The process ends with the player, as Unity's does, whatever threads the game has started.
		Environment.Exit(0);
		return 0;
	}

	/// <summary>The first scene (the GameStart object and its splash) and the scenes the game loads by name.</summary>
	public static void Start()
	{
		DancePrefabs.Register();
		// TopUI's scrolling notice and its money panel hold the objects their fields name (the rooms' windows hide
		// the one and show only the stamina of the other).
		PlayerLoop.RegisterPrefab("TopUI", root =>
		{
			DancePrefabs.Wire(root.transform.Find("TrottingHorseLamp").gameObject.AddComponent<TrottingHorseLamp>());
			Riches riches = root.transform.Find("Riches/Riches").gameObject.AddComponent<Riches>();
			DancePrefabs.Wire(riches);
			// The money bar: a container of its own (windows show it, its script then reads the role's money), and a group for
			// each money, the parent of its label and buttons that Riches hides or shows (the claw's and the card's hidden).
			root.transform.Find("Riches").gameObject.AddComponent<TopUIContainer>().uiName = TopName.Riches;
			foreach (string[] g in new[] { new[] { "Gold", "goldLabel", "goldButton", "goldiconButton" }, new[] { "Diamond", "diamondLabel", "diamondButton", "diamondiconButton" },
				new[] { "Physical", "physicalLabel", "nextTimeLabel", "physicalButton", "physicaliconButton" }, new[] { "Discount", "discountLab", "discountBtn" }, new[] { "WaWa", "wawajiLab", "wawajiBtn", "wawajiiconButton" } })
			{
				Transform group = DancePrefabs.Child(riches.transform, g[0]);
				group.gameObject.SetActive(g[0] != "Discount" && g[0] != "WaWa");
				for (int i = 1; i < g.Length; i++) riches.transform.Find(g[i]).SetParent(group, false);
			}
			TopUIPrefab.Parts(root);
			SingPrefabs.MusicBox(root);
			// Its camera draws as NormalUI's does (a screen pixel a unit): a bubble is touched where this one shows it.
			Camera topCamera = root.AddComponent<Camera>();
			topCamera.orthographic = true;
			topCamera.orthographicSize = Screen.height / 2f;
			SocialPrefabs.Horns(root);
		});
		// A role's object moves by the character controller on it.
		PlayerLoop.RegisterPrefab("Role", root => root.GetComponent<RoleController>().controller = root.GetComponent<CharacterController>());
		// A role's name board holds the labels and marks its fields name.
		PlayerLoop.RegisterPrefab("UserNameBoard", root => DancePrefabs.Wire(root.GetComponent<UserNameBoard>()));
		// A building's name board (its label, the gray one and its backgrounds).
		PlayerLoop.RegisterPrefab("NameBoard", root =>
		{
			DancePrefabs.Wire(root.GetComponent<NameBoard>());
			DancePrefabs.Wire(root.AddComponent<BuildingNameBoard>());
		});
		// The room invite window's friend list: its grid's first child is the row it clones (TableUISet).
		PlayerLoop.RegisterPrefab("RoomInviteWindow", root => root.transform.Find("Mask/Board/Scroll View/Grid/Friend"));
		Avatars.Register();
		PlayerLoop.RegisterScene("Game", () =>
		{
			SceneRoots();
			// Game keeps its object across scenes; SoundController finds the background music source by its tag.
			GameObject game = new GameObject("Game");
			game.tag = "Managers";
			game.AddComponent<AudioSource>();
			game.AddComponent<Game>();
			// The platform's native side sends its answers (a picked photo) to the scene's MobileMessageAcceptor.
			game.AddComponent<MobileMessageAcceptor>();
		});
		// The loading scene's object loads the scene SceneManager asks for; every other scene is a stage with its
		// SceneController.
		PlayerLoop.RegisterScene("LoadTemp", () =>
		{
			new GameObject("LoadTemp").AddComponent<LoadTemp>();
		});
		Action stage = () =>
		{
			GameObject scene = new GameObject("Scene");
			scene.SetActive(false);
			SceneController controller = Serialized(scene.AddComponent<SceneController>());
			controller.sceneCamera = controller.fixCamera = controller.sceneCameraTeam = controller.fixCameraTeam = controller.singCamera = controller.singFixCamera = new GameObject("Camera").AddComponent<Camera>();
			controller.sceneCamera.transform.SetParent(scene.transform);
			SingPrefabs.Stage(controller);
			DancePrefabs.Stage(controller);
			CarnivalPrefabs.Stage(controller);
			scene.SetActive(true);
		};
		PlayerLoop.RegisterScene("*", stage);
		// The couple house's stage holds its chairs and bed, found by name by the house's window.
		PlayerLoop.RegisterScene("home01", () =>
		{
			stage();
			Transform scene = UnityEngine.Object.FindObjectOfType<SceneController>().transform;
			foreach (string furniture in new[] { "yizi/yizi1", "yizi/yizi2", "yizi/yizi3", "bed/bed1" })
			{
				string[] names = furniture.Split('/');
				Transform parent = scene.Find(names[0]) ?? new GameObject(names[0]).transform;
				parent.SetParent(scene);
				new GameObject(names[1]).transform.SetParent(parent);
			}
		});
		// The wedding room's stage (the scene table's chapel) holds its WeddingSceneBuild with its parts.
		PlayerLoop.RegisterScene("Stage_Chapel", () =>
		{
			stage();
			DancePrefabs.Wire(UnityEngine.Object.FindObjectOfType<SceneController>().gameObject.AddComponent<WeddingSceneBuild>());
		});
		// The empty scene that the return to the login passes through holds its EmptyScene object.
		PlayerLoop.RegisterScene("Empty", () => new GameObject("EmptyScene").AddComponent<EmptyScene>());
		// The community's stage holds the buildings whose taps open the halls and the lovers' tree (their BuildingName).
		PlayerLoop.RegisterScene("Community2", () =>
		{
			stage();
			foreach (UINames hall in new[] { UINames.DanceHallWindow, UINames.SingHallWindow, UINames.GuildWindow, UINames.LoversTreeWindow, UINames.CoupleHouseWindow })
			{
				GameObject building = new GameObject(hall.ToString().Replace("Window", ""));
				building.SetActive(false);
				BuildingName name = building.AddComponent<BuildingName>();
				name.buildingName = building.name;
				name.building = building;
				name.action = hall;
				building.SetActive(true);
			}
		});

		GameObject start = new GameObject("GameStart");
		GameObject splash = new GameObject("Camera");
		splash.transform.SetParent(start.transform);
		splash.AddComponent<Camera>();
		GameObject texture = new GameObject("Texture (1)");
		texture.transform.SetParent(splash.transform);
		texture.AddComponent<UITexture>();
		TweenAlpha fade = texture.AddComponent<TweenAlpha>();
		fade.from = 0f;
		fade.to = 1f;
		fade.duration = 1f;
		start.AddComponent<GameStart>();
		SingPrefabs.Register();
		ShopPrefabs.Register();
		TaskPrefabs.Register();
		SocialPrefabs.Register();
	}

	// A component as a scene holds it: its public array fields empty, not null.
	private static T Serialized<T>(T component) where T : Component
	{
		foreach (System.Reflection.FieldInfo field in component.GetType().GetFields())
		{
			if (field.FieldType.IsArray && field.GetValue(component) == null)
			{
				field.SetValue(component, Array.CreateInstance(field.FieldType.GetElementType(), 0));
			}
		}
		return component;
	}

	// What the Game scene holds besides its own objects: the main camera and the "NormalUI" root that windows go
	// under, which the camera's Overlook keeps across the scenes loaded after it.
	private static void SceneRoots()
	{
		GameObject ui = new GameObject("NormalUI");
		UIRoot root = ui.AddComponent<UIRoot>();
		// The windows under the root find NGUI's camera above them (a screen pixel a unit), which tells where a tap is.
		Camera uiCamera = ui.AddComponent<Camera>();
		uiCamera.orthographic = true;
		uiCamera.orthographicSize = Screen.height / 2f;
		ui.AddComponent<UICamera>();
		GameObject camera = new GameObject("Camera");
		camera.transform.SetParent(ui.transform);
		camera.AddComponent<Camera>();
		camera.AddComponent<UICamera>();
		// The roles' and the buildings' name boards are made by the controllers that the UI root holds.
		GameObject boards = new GameObject("NameBoard");
		boards.transform.SetParent(ui.transform);
		boards.AddComponent<NameBoradController2>();
		boards.AddComponent<NameBoardController>();
		// The 3D interface pieces' root and its camera, which a dance's hits shake.
		GameObject ui3d = new GameObject("3DUI");
		ui3d.SetActive(false);
		ui3d.transform.SetParent(ui.transform);
		GameObject camera3d = new GameObject("Camera");
		camera3d.transform.SetParent(ui3d.transform);
		camera3d.AddComponent<Camera>();
		camera3d.AddComponent<Animation>();
		ui3d.AddComponent<ThreeDUI>();
		ui3d.SetActive(true);
		GameObject main = new GameObject("Main Camera");
		main.tag = "MainCamera";
		main.SetActive(false);
		main.AddComponent<Camera>();
		// The camera's animator plays the stage's opening shots.
		main.AddComponent<Animator>();
		main.AddComponent<Overlook>().root = root;
		main.SetActive(true);
	}

	/// <summary>Runs frames at the frame rate, in real time so the network and downloads keep pace, until the
	/// time has passed or the game quits. Lines typed on standard input are read on a thread of their own and
	/// done between frames; after a "wait" the next lines wait for its time to pass.</summary>
	public static void Run(float seconds)
	{
		ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
		Thread reader = new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null) lines.Enqueue(line);
		});
		reader.IsBackground = true;
		reader.Start();
		Stopwatch clock = Stopwatch.StartNew();
		float resume = 0f;
		for (float t = 0; t < seconds && !PlayerLoop.QuitRequested; t += FrameTime)
		{
			string line;
			while (t >= resume && !PlayerLoop.QuitRequested && lines.TryDequeue(out line))
				resume = t + Do(line);
			PlayerInput.Frame(FrameTime);
			int wait = (int)((t + FrameTime) * 1000 - clock.ElapsedMilliseconds);
			if (wait > 0) Thread.Sleep(wait);
		}
	}

	/// <summary>One typed line: click &lt;path&gt;, type &lt;path&gt; &lt;text&gt;, touch &lt;path&gt; (a touch on a stage
	/// object), drag &lt;path&gt; &lt;dx&gt; &lt;dy&gt; [seconds] (a joystick's knob pushed, held, let go), wait &lt;seconds&gt;, windows, show &lt;path&gt; (what below it takes a tap or text), text &lt;path&gt; (what
	/// below it shows), where &lt;path&gt; (where it stands), sing &lt;level&gt; (the microphone hears a voice of that
	/// amplitude, 0..1, from now on; 0 is silence), quit. Gives the seconds to wait before the next line.</summary>
	public static float Do(string line)
	{
		line = line.Trim();
		if (line.Length == 0) return 0f;
		Console.WriteLine("[player] > " + line);
		int sp = line.IndexOf(' ');
		string command = sp < 0 ? line : line.Substring(0, sp), rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
		try
		{
			switch (command)
			{
				case "click": PlayerInput.Click(rest); break;
				case "type":
					// Names may hold spaces: the path ends at the first space where the words before it name an object.
					int end = rest.IndexOf(' ');
					while (end >= 0 && PlayerInput.Lookup(rest.Substring(0, end)) == null) end = rest.IndexOf(' ', end + 1);
					if (end < 0) PlayerInput.Type(rest, "");
					else PlayerInput.Type(rest.Substring(0, end), rest.Substring(end + 1));
					break;
				case "wait": return float.Parse(rest, CultureInfo.InvariantCulture);
				case "windows":
					foreach (string name in PlayerInput.Windows()) Console.WriteLine("[player] open: " + name + " (" + PlayerInput.WindowPath(name) + ")");
					break;
				case "show":
					foreach (string path in PlayerInput.Show(rest)) Console.WriteLine("[player]   " + path);
					break;
				case "touch": PlayerInput.Touch(rest); break;
				case "drag":
					// drag <path> <dx> <dy> [seconds]: the path's words, then the move and its time (1 s unless given).
					string[] w = rest.Split(' ');
					int n = w.Length > 3 && float.TryParse(w[w.Length - 3], NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 3 : 2;
					if (w.Length <= n) throw new FormatException("drag <path> <dx> <dy> [seconds]");
					string at = string.Join(" ", w, 0, w.Length - n);
					return PlayerInput.Drag(at, float.Parse(w[w.Length - n], CultureInfo.InvariantCulture), float.Parse(w[w.Length - n + 1], CultureInfo.InvariantCulture), n == 3 ? float.Parse(w[w.Length - 1], CultureInfo.InvariantCulture) : 1f);
				case "where":
					Vector3 at3 = PlayerInput.Where(rest);
					Console.WriteLine("[player]   " + rest + ": " + at3.x.ToString("0.00", CultureInfo.InvariantCulture) + " " + at3.y.ToString("0.00", CultureInfo.InvariantCulture) + " " + at3.z.ToString("0.00", CultureInfo.InvariantCulture));
					break;
				case "text":
					foreach (string shown in PlayerInput.Text(rest)) Console.WriteLine("[player]   " + shown);
					break;
				case "sing": Microphone.Sing(float.Parse(rest, CultureInfo.InvariantCulture)); break;
				case "quit": Application.Quit(); break;
				default: Console.WriteLine("[player] commands: click <path>, type <path> <text>, touch <path>, drag <path> <dx> <dy> [seconds], wait <seconds>, windows, show <path>, text <path>, where <path>, sing <level>, quit"); break;
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException)
		{
			Console.WriteLine("[player] " + e.Message);
		}
		catch (Exception e)
		{
			// As in Unity, what the game's own code throws is logged and the frames go on.
			UnityEngine.Debug.LogException(e);
		}
		return 0f;
	}
}
