// Stand-in for the TopUI prefab's parts (art the project does not hold): its tip box on a child of its own, so that
// the tip hiding itself leaves the layer shown, and the rose a confession plays on (a button with its effect).
using UnityEngine;

public static class TopUIPrefab
{
	public static void Parts(GameObject root)
	{
		root.transform.Find("Tip").gameObject.AddComponent<Tip>();
		GameObject rose = root.transform.Find("Rose").gameObject;
		rose.AddComponent<BoxCollider>();
		rose.AddComponent<UIButton>();
		rose.AddComponent<EffectTarget>();
	}
}
