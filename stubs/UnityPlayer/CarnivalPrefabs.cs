// Stand-in for the carnival's stage objects (art the project does not hold): the chairs, rocking horses, swings (each
// with its seat, its animator and its sound), pool, claw machines, tumbler spots, firework slots, wish fountain and
// holiday tree that CarnivalWindow finds by name below the stage's SceneController, blank (the meshes a tap highlights
// with their renderer); on the stage of a carnival room only (its stage row is a dance room's).
using UnityEngine;

public static class CarnivalPrefabs
{
	public static void Stage(SceneController stage)
	{
		if (Room.CurrentRoom == null || Room.CurrentRoom.RoomInfo.roomkind != BELROREN.ROOMKIND.ROOMKIND_SNS) return;
		Transform scene = stage.transform;
		Many(scene, "yizi/yizi{0}", 1, 4);
		Many(scene, "tangyi/tangyi{0}", 1, 10);
		Many(scene, "muma1/xuanzhuan/muma{0}", 1, 16);
		Many(scene, "qiuqian/qiuqian{0}/Bip01/Bone01/objqiuqian1", 1, 2);
		// Each swing's seat, where its riders sit (Role.UseObject).
		Many(scene, "qiuqian/qiuqian{0}/Bip01/Bone01/pp", 1, 2);
		Many(scene, "yongchi/pengzhuang{0}", 1, 4);
		Many(scene, "wawaji/wawaji{0}/Line008", 1, 3);
		Many(scene, "budaoweng/pos{0}", 1, 20);
		// The firework slots: as many as the NORMAL_FIRECNT and SENIOR_FIRECNT configs together may name.
		Many(scene, "yanhua/yanhuo{0}", 0, 8);
		foreach (string name in new[] { "qie", "penquan", "holiday reward", "daqu/yongchi1" }) Path(scene, name);
		// The meshes whose material a tap's highlight swaps: each claw machine's glass and the pool's water.
		for (int i = 1; i <= 3; i++) scene.Find("wawaji/wawaji" + i + "/Line008").gameObject.AddComponent<MeshRenderer>();
		scene.Find("daqu/yongchi1").gameObject.AddComponent<MeshRenderer>();
		// A swing pushed plays its clip of the speed and its creak (Room.UpdateQiuQian).
		for (int i = 1; i <= 2; i++)
		{
			scene.Find("qiuqian/qiuqian" + i).gameObject.AddComponent<Animator>();
			scene.Find("qiuqian/qiuqian" + i).gameObject.AddComponent<AudioSource>();
		}
	}

	private static void Many(Transform scene, string path, int first, int count)
	{
		for (int i = first; i < first + count; i++) Path(scene, string.Format(path, i));
	}

	private static void Path(Transform scene, string path)
	{
		Transform parent = scene;
		foreach (string name in path.Split('/'))
		{
			Transform child = parent.Find(name);
			if (child == null)
			{
				child = new GameObject(name).transform;
				child.SetParent(parent);
			}
			parent = child;
		}
	}
}
