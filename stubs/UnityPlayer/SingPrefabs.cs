// Stand-in for the singing windows' prefabs (art the project does not hold): the sing game window's lyric
// controller with the objects its inspector fields name (the note lanes from the silent row up, the note bar, the
// three lyric rows, the count-down digits and the judgement marks by DanceScore), and the song picker with its
// first list (hot songs) chosen, its lists' tabs a group, and its song row; a stage's singing spots (the four seats' and the singer's) and its four seats with
// their state marks; TopUI's music box (its container, the name label, the buttons and the progress mark). The tab
// rows of the KTV and anchor rooms (the queue, the players) and of the mixer (its four modes) are a group each.
using UnityEngine;

public static class SingPrefabs
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("SingGameWindow", root =>
		{
			SingController c = Child(root.transform, "Container/LyricController").gameObject.AddComponent<SingController>();
			Transform t = c.transform;
			c._volumePos = Child(t, "Volume");
			c._notePoses = new Transform[6];
			for (int i = 0; i < c._notePoses.Length; i++)
			{
				c._notePoses[i] = Child(t, "Lanes/" + i);
				c._notePoses[i].localPosition = new Vector3(0f, 20f * i, 0f);
			}
			c._notesContainer = Child(t, "Notes");
			c._progressBar = Child(t, "Progress").gameObject.AddComponent<UIProgressBar>();
			GameObject note = Child(t, "Note").gameObject;
			note.SetActive(false);
			note.AddComponent<UISprite>().width = 20;
			SingNote n = note.AddComponent<SingNote>();
			n._background = Child(note.transform, "Background").gameObject.AddComponent<UISprite>();
			n._fillAll = Fill(note.transform, "FillAll");
			n._fillLeft = Fill(note.transform, "FillLeft");
			n._fillCenter = Fill(note.transform, "FillCenter");
			n._fillRight = Fill(note.transform, "FillRight");
			c._notePfb = note;
			c._lastLyric = Row(t, "LyricLast", 50f);
			c._curLyric = Row(t, "LyricCur", 0f);
			c._nextLyric = Row(t, "LyricNext", -50f);
			c._countDowns = new GameObject[4];
			for (int i = 0; i < c._countDowns.Length; i++)
			{
				c._countDowns[i] = Child(t, "CountDown/" + i).gameObject;
			}
			c._rates = new GameObject[5];
			for (int i = 0; i < c._rates.Length; i++)
			{
				c._rates[i] = Child(t, "Rates/" + (DanceScore)i).gameObject;
				c._rates[i].AddComponent<Animation>();
				c._rates[i].SetActive(false);
			}
			c.delayTip = Child(t, "DelayTip").gameObject;
			c.delayTip.SetActive(false);
			c.singerDelay = Child(t, "SingerDelay").gameObject.AddComponent<UISprite>();
			ShopPrefabs.Tabs(root, 80, "Container/TopRight/PlayersContainer/BG/", "TogglePaiMai", "TogglePlayers");
		});
		PlayerLoop.RegisterPrefab("AnchorSingWindow", root => ShopPrefabs.Tabs(root, 81, "Container/TopRight/PlayersContainer/BG/", "TogglePaiMai", "TogglePlayers"));
		PlayerLoop.RegisterPrefab("SingMixerWindow", root => ShopPrefabs.Tabs(root, 82, "", "Toggle_0", "Toggle_1", "Toggle_2", "Toggle_3"));
		PlayerLoop.RegisterPrefab("SingSelectSongWindow", root =>
		{
			Child(root.transform, "ToggleHot").gameObject.AddComponent<UIToggle>().value = true;
			ShopPrefabs.Tabs(root, 83, "", "ToggleHot", "ToggleClassic", "ToggleMale", "ToggleFemale", "ToggleMy");
			SongRow(Child(root.transform, "Scroll View/Grid"));
		});
	}

	/// <summary>The song list's row that the picker clones: its icon, name, singer, tag, marks, the stars of the song's
	/// best result, its download button and bar. It holds no more (no sing count, which only the anchor's list has).</summary>
	private static void SongRow(Transform grid)
	{
		Transform row = new GameObject("SongItem").transform;
		row.SetParent(grid, false);
		Child(row, "Icon").gameObject.AddComponent<UITexture>();
		Child(row, "Clip/Name").gameObject.AddComponent<UILabel>();
		Child(row, "NamePanel/Bpm").gameObject.AddComponent<UILabel>();
		Child(row, "Tag").gameObject.AddComponent<UISprite>();
		Child(row, "Tag/LabelTag").gameObject.AddComponent<UILabel>();
		Child(row, "Select");
		Child(row, "RandTag");
		for (int i = 0; i < 3; i++)
		{
			Child(row, "StarRoot/Star_" + i).gameObject.AddComponent<UISprite>();
		}
		Child(row, "Download").gameObject.AddComponent<UIButton>();
		Child(row, "DownloadBar").gameObject.AddComponent<UIProgressBar>();
	}

	/// <summary>A stage's spots of a KTV room: the seats' four and the singer's, and the four seats (SingRoomPosition)
	/// with a mark for each of their states 1..8.</summary>
	public static void Stage(SceneController stage)
	{
		stage.singPositions = new Transform[5];
		for (int i = 0; i < stage.singPositions.Length; i++)
		{
			stage.singPositions[i] = Child(stage.transform, "singPositions/" + i);
		}
		for (int i = 0; i < 4; i++)
		{
			SingRoomPosition seat = Child(stage.transform, "Seats/" + i).gameObject.AddComponent<SingRoomPosition>();
			seat._effects = new EffectTarget[8];
			for (int k = 0; k < seat._effects.Length; k++)
			{
				seat._effects[k] = Child(seat.transform, "State" + (k + 1)).gameObject.AddComponent<EffectTarget>();
			}
		}
	}

	private static SingLyric Row(Transform parent, string name, float y)
	{
		Transform t = Child(parent, name);
		t.localPosition = new Vector3(0f, y, 0f);
		SingLyric row = t.gameObject.AddComponent<SingLyric>();
		row._lyric1 = Child(t, "Label").gameObject.AddComponent<UILabel>();
		row._clipPanel = Child(t, "Clip").gameObject.AddComponent<UIPanel>();
		row._lyric2 = Child(t, "Clip/Label").gameObject.AddComponent<UILabel>();
		return row;
	}

	private static GameObject Fill(Transform parent, string name)
	{
		GameObject go = Child(parent, name).gameObject;
		go.AddComponent<UISprite>();
		go.SetActive(false);
		return go;
	}

	/// <summary>TopUI's music box: a container of its own, its script woken only when the container is shown.</summary>
	public static void MusicBox(GameObject topUI)
	{
		GameObject container = Child(topUI.transform, "MusicBox").gameObject;
		container.SetActive(false);
		container.AddComponent<TopUIContainer>().uiName = TopName.MusicBox;
		// The script on the blank box holds a child of each field's name (nameLabel, prevButton, ...), as the engine
		// stand-in fills a script added to a placeholder.
		MusicBox box = Child(container.transform, "Box").gameObject.AddComponent<MusicBox>();
		box.nameLabel.width = 160;
		box.min = -80;
		box.max = 80;
		box.speed = 30f;
	}

	private static Transform Child(Transform parent, string path)
	{
		return DancePrefabs.Child(parent, path);
	}
}
