// Stand-in for the dance windows' prefabs and the dance stages' spots (art the project does not hold): each
// dance window's object carries its mode's dance game and note controller, and every object their inspector
// fields name is there, blank, as a child named after the field ("<field>/<i>" for a list's entries). The room's
// player chooser, props list and mount panel hold their row templates, hidden.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class DancePrefabs
{
	// The entries a list field holds (the others hold none): the judgement labels and effects by DanceScore, the
	// expression buttons, the classic keys and their lights.
	private static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
	{
		{ "m_Scores", 5 }, { "m_btnExpresssions", 4 }, { "m_ScoreEffects", 6 },
		{ "m_ControlButtons", 3 }, { "m_ControlEffect", 3 }, { "m_NotesSpriteLight", 2 },
		{ "weddingPositions", 7 },
	};
	// The objects whose parent the game shows, hides or reads a script of sit in a container of their own.
	private static readonly Dictionary<string, string> Places = new Dictionary<string, string>
	{
		{ "m_ArrowGrid", "Arrows" }, { "_replayBack", "Replay" }, { "m_ShowTime", "ShowTime" },
	};

	private static readonly DanceKeyIndex[] VosKeys = { DanceKeyIndex.DKI_Left4, DanceKeyIndex.DKI_Left3, DanceKeyIndex.DKI_Right1, DanceKeyIndex.DKI_Right2 };

	public static void Register()
	{
		Window("ClassicsDanceWindow", typeof(ClassicDanceGame), typeof(ClassicsDanceController));
		Window("BubbleDanceWindow", typeof(BubbleDanceGame), typeof(BubbleDanceController));
		Window("TaiguDanceWindow", typeof(TaiguDanceGame), typeof(TaiguDanceController));
		// The VOS window's two spotlights, which its controller finds by name.
		Window("DanceControllerWindow", typeof(MusicDanceGame), typeof(VosDanceController), "SpriteLightL", "SpriteLightR");
		// The tab rows of the rooms' hall (the dance modes), a dance or wedding room (the floor, the
		// onlookers) and the arena's own ranks (its two pages) are a group each; the dance, KTV and carnival halls'
		// rooms are a column sorted by name, the pinned rooms' first.
		PlayerLoop.RegisterPrefab("DanceHallWindow", root =>
		{
			ShopPrefabs.Tabs(root, 90, "Mask/BR/Top/GridDance/", "Toggle0", "Toggle1", "Toggle2", "Toggle3", "Toggle4");
			Rooms(root, "Mask/BR/Scroll View/Grid");
		});
		PlayerLoop.RegisterPrefab("SingHallWindow", root => Rooms(root, "Mask/BR/Scroll View/Grid"));
		PlayerLoop.RegisterPrefab("CarnivalHallWindow", root => Rooms(root, "Mask/Scroll View/Grid"));
		PlayerLoop.RegisterPrefab("DanceWaitingWindow", root => ShopPrefabs.Tabs(root, 91, "Container/TopRight/PlayersContainer/BG/", "ToggleWuChi", "TogglePangGuan"));
		PlayerLoop.RegisterPrefab("WeddingWaitingWindow", root => ShopPrefabs.Tabs(root, 93, "Container/TopRight/PlayersContainer/BG/", "ToggleWuChi", "TogglePangGuan"));
		PlayerLoop.RegisterPrefab("DanceGame1v1MineRank", root => ShopPrefabs.Tabs(root, 94, "mask/br/page/", "Toggle1", "Toggle2"));
		// The templates of the room player chooser's, the room props' and the mount panel's rows, hidden.
		PlayerLoop.RegisterPrefab("PresentChoosePlayerWindow", root => root.transform.Find("Mask/Board/Scroll View/Grid/PlayerInfo").gameObject.SetActive(false));
		PlayerLoop.RegisterPrefab("UsePropWindow", root => root.transform.Find("Mask/Board/item_list/Grid/PropInfo").gameObject.SetActive(false));
		PlayerLoop.RegisterPrefab("MountWindow", root => root.transform.Find("Mask/Board/Scroll View/Grid/MountInfo").gameObject.SetActive(false));
	}

	private static void Rooms(GameObject root, string path)
	{
		UIGrid grid = root.transform.Find(path).GetComponent<UIGrid>();
		grid.arrangement = UIGrid.Arrangement.Vertical;
		grid.sorting = UIGrid.Sorting.Alphabetic;
	}

	private static void Window(string name, Type game, Type controller, params string[] named)
	{
		PlayerLoop.RegisterPrefab(name, root =>
		{
			foreach (string n in named) Child(root.transform, n).gameObject.AddComponent<UISprite>();
			DanceGame g = (DanceGame)root.AddComponent(game);
			// The placeholder's controller is the mode's own.
			GameObject c = g.m_Controller.gameObject;
			UnityEngine.Object.DestroyImmediate(g.m_Controller);
			g.m_Controller = (DanceController)c.AddComponent(controller);
			Wire(g);
			Wire(g.m_Controller);
			// The VOS keys are its four lanes, left to right, hit by a ray on their layer (9).
			VosDanceController vos = g.m_Controller as VosDanceController;
			for (int i = 0; vos != null && i < vos.m_Keys.Length; i++)
			{
				vos.m_Keys[i].m_KeyId = VosKeys[i];
				vos.m_Keys[i].gameObject.layer = 9;
				vos.m_Keys[i].gameObject.AddComponent<BoxCollider>();
			}
			// The taiko's drums are buttons whose sprite shows them pressed (a replay presses them by hand).
			TaiguDanceController taiko = g.m_Controller as TaiguDanceController;
			foreach (GameObject drum in taiko == null ? new GameObject[0] : new[] { taiko.m_LeftBtn, taiko.m_RightBtn })
			{
				if (drum.GetComponent<UISprite>() == null) drum.AddComponent<UISprite>();
				drum.AddComponent<UIButton>().tweenTarget = drum;
			}
			foreach (KeyValuePair<string, string> place in Places)
			{
				Transform t = ((Component)g.GetType().GetField(place.Key).GetValue(g)).transform;
				t.SetParent(Child(root.transform, place.Value), false);
			}
			root.transform.Find("ShowTime").gameObject.AddComponent<EffectTarget>();
			// Saved inactive: a window's scripts wake when it first opens, its window known by then.
			root.SetActive(false);
		});
	}

	/// <summary>The stage's spots: four of each kind of place, the show time's, and its scenery (its sounds stay none).</summary>
	public static void Stage(SceneController stage)
	{
		Wire(stage, t => t == typeof(Transform) || t == typeof(Transform[]) || t == typeof(GameObject));
	}

	/// <summary>Fills a script's empty inspector fields (null, or a list of none) with blank objects below its own, and theirs in turn.</summary>
	public static void Wire(Component script, Predicate<Type> only = null)
	{
		for (Type t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
			{
				object v = f.GetValue(script);
				if (!f.IsPublic || (only != null && !only(f.FieldType)) || (v != null && !(v is Array && ((Array)v).Length == 0))) continue;
				Type type = f.FieldType;
				if (type == typeof(string[]))
				{
					f.SetValue(script, Array.ConvertAll(new int[Count(f.Name)], i => f.Name.Substring(2) + i));
				}
				else if (type.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(type.GetElementType()))
				{
					Array a = Array.CreateInstance(type.GetElementType(), Count(f.Name));
					for (int i = 0; i < a.Length; i++) a.SetValue(Blank(script, f.Name + "/" + i, type.GetElementType()), i);
					f.SetValue(script, a);
				}
				else if (typeof(UnityEngine.Object).IsAssignableFrom(type))
				{
					f.SetValue(script, Blank(script, f.Name, type));
				}
			}
		}
	}

	private static int Count(string field)
	{
		int n;
		return Lengths.TryGetValue(field, out n) ? n : 4;
	}

	private static UnityEngine.Object Blank(Component owner, string path, Type type)
	{
		GameObject go = Child(owner.transform, path).gameObject;
		if (type == typeof(GameObject)) return go;
		if (type == typeof(Transform)) return go.transform;
		Component c = go.GetComponent(type) ?? (type.IsAbstract ? null : go.AddComponent(type));
		if (c != null && c.GetType().Assembly == typeof(DanceGame).Assembly && !(c is DanceGame)) Wire(c);
		return c;
	}

	/// <summary>The blank object at a path below a parent, made where it is not yet.</summary>
	internal static Transform Child(Transform parent, string path)
	{
		foreach (string part in path.Split('/'))
		{
			Transform next = parent.Find(part);
			if (next == null)
			{
				next = new GameObject(part).transform;
				next.SetParent(parent, false);
			}
			parent = next;
		}
		return parent;
	}
}
