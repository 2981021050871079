using BELROREN;
using UnityEngine;

/// <summary>
/// A pet that walks with its owner: the model of its item, placed beside the owner, running to
/// its place beside the owner whenever the owner has moved away from it and idling otherwise.
/// </summary>
public class Pet : MonoBehaviour
{
	public Role m_Owner;
	public Vector3 m_TargetPos;
	public int m_ID;

	protected Animator m_Animator;
	protected Vector3 m_Pos;
	protected bool m_IsRun;
	protected float m_Speed = 1f;

	/// <summary>Loads the model of item petID beside the owner; null when there is no such item.</summary>
	public static Pet CreatePet(Role owner, int petID)
	{
		Item item = ItemDataManager.Instance.GetItem(petID);
		if (item == null)
		{
			return null;
		}
		GameObject go = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, owner.transform.parent);
		if (go == null)
		{
			return null;
		}
		Pet pet = go.AddComponent<Pet>();
		pet.m_ID = petID;
		pet.m_Owner = owner;
		go.transform.localPosition = owner.transform.localPosition + owner.transform.localRotation * pet.m_Pos;
		return pet;
	}

	protected virtual void Awake()
	{
		m_Animator = GetComponent<Animator>();
		// The follow slot is 0.5 to the owner's side, turned by the owner's rotation.
		m_Pos = new Vector3(0.5f, 0, 0);
	}

	protected virtual void Update()
	{
		if (!m_Owner)
		{
			return;
		}
		Vector3 newTargetPos = m_Owner.transform.localPosition + m_Owner.transform.localRotation * m_Pos;
		if (Vector3.Distance(newTargetPos, transform.localPosition) > 0.01f)
		{
			m_TargetPos = newTargetPos;
			if (!m_IsRun)
			{
				PlayAnim("run");
				m_IsRun = true;
			}
		}
		if (!m_IsRun)
		{
			return;
		}
		Vector3 dir = m_TargetPos - transform.localPosition;
		if (dir.magnitude < 0.01f)
		{
			m_IsRun = false;
			transform.localRotation = m_Owner.transform.localRotation;
			PlayAnim("daiji_01");
			return;
		}
		transform.localRotation = Quaternion.LookRotation(dir);
		transform.localPosition = transform.localPosition + dir.normalized * Mathf.Min(dir.magnitude, Time.deltaTime * m_Speed);
	}

	public void PlayAnim(string anim)
	{
		if (m_Animator != null)
		{
			m_Animator.Play(anim);
		}
	}
}

/// <summary>
/// The pet of the pet system (PetManager): the same follower, built from the pet's item code
/// and, for a pet in the world, its PetInfo; the pet board shows one on its own (SetPetItemCode).
/// </summary>
public class Pet2 : Pet
{
	public PetInfo m_Info;

	public static Pet2 CreatePet(Role owner, int itemCode, PetInfo info = null)
	{
		Item item = ItemDataManager.Instance.GetItem(itemCode);
		if (item == null)
		{
			return null;
		}
		GameObject go = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, owner.transform.parent);
		if (go == null)
		{
			return null;
		}
		Pet2 pet = go.AddComponent<Pet2>();
		pet.SetPetItemCode(itemCode);
		pet.m_Info = info;
		pet.m_Owner = owner;
		go.transform.localPosition = owner.transform.localPosition + owner.transform.localRotation * pet.m_Pos;
		return pet;
	}

	public void SetPetItemCode(int itemCode)
	{
		m_ID = itemCode;
	}
}
