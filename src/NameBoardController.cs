/*
 * Creates and caches one name board per Role and one per Baby under this component's transform,
 * keyed by the data object's hash code, and shows or hides every cached board at once. The static
 * CreateNameBoard overloads rely on Awake having set the singleton and both dictionaries, so they
 * fail until this component has awoken. A cached board is reused while its entry is present and
 * not null, and Remove only forgets the entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class NameBoardController : LuaBehaviour
{
    /// <summary>
    /// Prefab template, loaded on first use if not assigned and then kept for later boards.
    /// </summary>
    public GameObject userNameBoard;
    public GameObject babyNameBoard;

    Dictionary<int,UserNameBoard> mUserNameBoards;
    Dictionary<int,BabyNameBoard> mBabyNameBoards;
    private static NameBoardController mInstance;
    public static NameBoardController Instance{get{ return mInstance; }}

    public static UserNameBoard CreateNameBoard(Role data)
    {
        if(Instance.userNameBoard == null)
        {
            Instance.userNameBoard = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/UserNameBoard.prefab"));
        }
        // The entry is rebuilt when it is missing or when the stored board compares equal to null,
        // as a destroyed Unity object does. Roles with equal hash codes share one board.
        if (!Instance.mUserNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mUserNameBoards[data.GetHashCode()])
        {
            var nameBoard = PrefabManager.Instantiate(Instance.userNameBoard, Instance.gameObject.transform).GetComponent<UserNameBoard>();
            Helper.SetLayer(nameBoard.transform, 8);
            Instance.mUserNameBoards[data.GetHashCode()] = nameBoard;
            nameBoard.SetData(data);
            return nameBoard;
        }
        else
        {
            var nameBoard = Instance.mUserNameBoards[data.GetHashCode()];
            nameBoard.SetData(data);
            return nameBoard;
        }
    }

    /// <summary>
    /// Follows the same reuse rules as the Role overload, using its own dictionary and prefab.
    /// </summary>
    public static BabyNameBoard CreateNameBoard(Baby data)
    {
        if(Instance.babyNameBoard == null)
        {
            Instance.babyNameBoard = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/BabyNameBoard.prefab"));
        }
        if (!Instance.mBabyNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mBabyNameBoards[data.GetHashCode()])
        {
            var nameBoard = PrefabManager.Instantiate(Instance.babyNameBoard, Instance.gameObject.transform).GetComponent<BabyNameBoard>();
            Helper.SetLayer(nameBoard.transform, 8);
            Instance.mBabyNameBoards[data.GetHashCode()] = nameBoard;
            nameBoard.SetData(data);
            return nameBoard;
        }
        else
        {
            var nameBoard = Instance.mBabyNameBoards[data.GetHashCode()];
            nameBoard.SetData(data);
            return nameBoard;
        }
    }

    void Awake()
    {
        mInstance = this;
        mUserNameBoards = new Dictionary<int, UserNameBoard>();
        mBabyNameBoards = new Dictionary<int, BabyNameBoard>();
    }

    public void Remove(Role role)
    {
        // Only drops the cache entry. The board's GameObject stays in the scene and is no longer
        // reached by Show or Hide.
        mUserNameBoards.Remove(role.GetHashCode());
    }

    public void Remove(Baby baby)
    {
        mBabyNameBoards.Remove(baby.GetHashCode());
    }

    public void Show()
    {
        foreach (var v in mUserNameBoards)
        {
            v.Value.gameObject.SetActive(true);
        }

        foreach (var v in mBabyNameBoards)
        {
            v.Value.gameObject.SetActive(true);
        }
    }

    public void Hide()
    {
        foreach (var v in mUserNameBoards)
        {
            v.Value.gameObject.SetActive(false);
        }

        foreach (var v in mBabyNameBoards)
        {
            v.Value.gameObject.SetActive(false);
        }
    }
}
