// Stand-in for the role's models (art the project does not hold): the body has its skeleton, whose root
// "Bip01" holds the bones the code looks up, and each part of the avatar has its skinned mesh, bound to the
// part's own "Bip01". A baby's body likewise has its skeleton and animator.
using UnityEngine;

public static class Avatars
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("Avatar/*", go =>
		{
			if (go.name.StartsWith("Baby_body_"))
			{
				// A baby's body: its skeleton (its name board's bone) found by its Bones, and its animator.
				Transform root = new GameObject("Bip01").transform;
				root.SetParent(go.transform);
				new GameObject("Name").transform.SetParent(root);
				go.AddComponent<Bones>();
				go.AddComponent<Animator>();
			}
			else if (go.name == "Body")
			{
				Transform root = new GameObject("Bip01").transform;
				root.SetParent(go.transform);
				new GameObject("Name").transform.SetParent(root);
				new GameObject("Shouchi_R").transform.SetParent(root);
				go.AddComponent<Animator>();
			}
			else
			{
				Transform root = new GameObject("Bip01").transform;
				root.SetParent(go.transform);
				GameObject mesh = new GameObject("Mesh");
				mesh.transform.SetParent(go.transform);
				SkinnedMeshRenderer skin = mesh.AddComponent<SkinnedMeshRenderer>();
				skin.rootBone = root;
				// Its material, whose texture a face changes for its expression and mouth.
				skin.material = new Material((Shader)null);
			}
		});
	}
}
