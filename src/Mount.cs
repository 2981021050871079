/*
 * Attaches a mount or carried model to a role by loading the item's avatar prefab and adding this
 * component, which then plays animations and reports capacity. Both factories look the item up by
 * code, parent the loaded object to the role, and record owner and code on the new component; the
 * second also snaps the object onto a named bone. Awake caches the Animator that PlayAnimation
 * drives. MaxPassenger rereads the item from the stored code on each access, so SetPetItemCode
 * changes its answer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Common;

public class Mount : LuaBehaviour
{

    public Role m_Owner;

    public Vector3 m_TargetPos;

    public int m_ID;

    private Animator m_Animator;

    /// <summary>
    /// Loads the prefab under the role's own transform and returns null, without adding a
    /// component, when the load yields nothing.
    /// </summary>
    public static Mount CreateMount(Role role, int itemCode)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);

        GameObject mount = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, role.transform);
        if (mount != null)
        {
            Mount m = mount.AddComponent<Mount>();
            m.m_Owner = role;
            m.m_ID = itemCode;
            return m;
        }
        return null;
    }

    public static Mount CreateBaozuo(Role role, int itemCode)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        GameObject mount = PrefabManager.Load<GameObject>("Avatar/" + item.Avatar, role.Body.transform);
        if (mount == null)
        {
            return null;
        }

        //Adjust baozuo position
        IEnumerator<KeyValuePair<string, string>> e = item.BindingInfo.GetEnumerator();
        // Only the first entry of BindingInfo is read, and its value names the bone.
        e.MoveNext();
        string bindingbonename = e.Current.Value;
        Transform parentbone = role.GetPartParentTransform(bindingbonename);
        if (null == parentbone)
        {
            // Falls back to a gender-suffixed bone: binding "hand" on a Boy tries "hand", then
            // "hand_b", and on any other gender "hand_g". If both are missing, only an error is
            // logged and the parent set below is null.
            parentbone = role.GetPartParentTransform(bindingbonename + (Gender.Boy == role.Data.Gender ? "_b" : "_g"));
            if (null == parentbone)
            {
                Debugger.LogError("Can't find bone '" + bindingbonename + "'!!");
            }
        }
        // Resetting the local transform places the object exactly on the bone's origin, with the
        // bone's orientation and unit scale, whatever offsets the prefab held.
        mount.transform.parent = parentbone;
        mount.transform.localPosition = Vector3.zero;
        mount.transform.localRotation = Quaternion.identity;
        mount.transform.localScale = Vector3.one;

        if (mount != null)
        {
            Mount m = mount.AddComponent<Mount>();
            m.m_Owner = role;
            m.m_ID = itemCode;
            return m;
        }
        return null;
    }

    public void SetPetItemCode(int itemCode)
    {
        m_ID = itemCode;
    }

    #region Unity API



    void Awake()
    {
        m_Animator = GetComponent<Animator>();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    #endregion

    #region Custom Mathods

    /// <summary>
    /// Speed is set on the whole Animator, so it affects every state until set again. Both paths
    /// use layer 0 and a start time in seconds, and the cross-fade lasts 0.2 s. Awake must have
    /// found an Animator first.
    /// </summary>
    public void PlayAnimation(string anim, bool crossFade = true, float starttime = 0, float speed = 1.0f)
    {
        m_Animator.speed = speed;
        if (crossFade)
        {
            m_Animator.CrossFadeInFixedTime(anim, 0.2f, 0, starttime);
        }
        else
        {
            m_Animator.PlayInFixedTime(anim, 0, starttime);
        }
    }

    #endregion

    #region properties

    public int MaxPassenger
    {
        get
        {
            Item item = ItemDataManager.Instance.GetItem(m_ID);

            // Example: an item Value of 3 gives 2 passengers, and a Value of 0 or less gives 0
            // rather than -1.
            if (item.Value <= 0)
            {
                return 0;
            }
            else
            {
                return item.Value - 1;
            }
        }
    }

    #endregion
}
