// Stand-in for the Unity player: builds the game's first scene and registers the scenes it loads, then runs the
// frame loop of the Unity stand-in. Usage: UnityPlayer [--data <folder>] [--seconds <n>]
using System;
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
		return 0;
	}

	/// <summary>The first scene (the GameStart object and its splash) and the scenes the game loads by name.</summary>
	public static void Start()
	{
		PlayerLoop.RegisterScene("Game", () =>
		{
			SceneRoots();
			// Game keeps its object across scenes; SoundController finds the background music source by its tag.
			GameObject game = new GameObject("Game");
			game.tag = "Managers";
			game.AddComponent<AudioSource>();
			game.AddComponent<Game>();
		});
		PlayerLoop.RegisterScene("LoadTemp", SceneRoots);
		PlayerLoop.RegisterScene("Community", SceneRoots);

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
	}

	// What each scene holds besides its own objects: the main camera and the "NormalUI" root that windows go under.
	private static void SceneRoots()
	{
		GameObject main = new GameObject("Main Camera");
		main.tag = "MainCamera";
		main.AddComponent<Camera>();
		GameObject ui = new GameObject("NormalUI");
		ui.AddComponent<UIRoot>();
		GameObject camera = new GameObject("Camera");
		camera.transform.SetParent(ui.transform);
		camera.AddComponent<Camera>();
		camera.AddComponent<UICamera>();
	}

	/// <summary>Runs frames at the frame rate, in real time so the network and downloads keep pace, until the
	/// time has passed or the game quits.</summary>
	public static void Run(float seconds)
	{
		Stopwatch clock = Stopwatch.StartNew();
		for (float t = 0; t < seconds && !PlayerLoop.QuitRequested; t += FrameTime)
		{
			PlayerLoop.Frame(FrameTime);
			int wait = (int)((t + FrameTime) * 1000 - clock.ElapsedMilliseconds);
			if (wait > 0) Thread.Sleep(wait);
		}
	}
}
