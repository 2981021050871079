/*
 * Keeps one name board per role and one per baby under a single scene object, creating each board
 * from a prefab on first request and reusing it afterwards. Awake publishes the instance and
 * builds both caches, so it must have run before either static CreateNameBoard overload is called.
 * Each overload loads its prefab lazily, looks up a board keyed by the data object's hash code,
 * and either refreshes the existing board or instantiates a new one under this object's transform.
 * Remove only forgets a cache entry, and Show and Hide toggle this object and every board parented
 * under it.
 */
using UnityEngine;
using System.Collections.Generic;
using Common;


public class NameBoradController2 : LuaBehaviour
{
    public GameObject userNameBoard;

    public GameObject babyNameBoard;

    private Dictionary<int, UserNameBoard> mUserNameBoards;

    private Dictionary<int, BabyNameBoard> mBabyNameBoards;




    #region tools

    private static NameBoradController2 mInstance;

    public static NameBoradController2 Instance
    {
        get
        {
            return mInstance;
        }
    }

    static public UserNameBoard CreateNameBoard(Role data)
    {
        if (null == NameBoradController2.Instance.userNameBoard)
            NameBoradController2.Instance.userNameBoard = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/UserNameBoard.prefab"));

        UserNameBoard board = null;
        // A cached board that Unity has destroyed compares equal to null, so it falls through to
        // the else branch and is replaced by a fresh instance under the same key.
        if (NameBoradController2.Instance.mUserNameBoards.ContainsKey(data.GetHashCode()) && null != NameBoradController2.Instance.mUserNameBoards[data.GetHashCode()])
        {
            board = NameBoradController2.Instance.mUserNameBoards[data.GetHashCode()];
            board.SetData(data);
            return board;
        }
        else
        {
            // Boards are parented to this controller, so Show and Hide act on all of them
            // together.
            board = PrefabManager.Instantiate(NameBoradController2.Instance.userNameBoard, NameBoradController2.Instance.gameObject.transform).GetComponent<UserNameBoard>();
            Helper.SetLayer(board.gameObject, MaskLayer.Actor);
            NameBoradController2.Instance.mUserNameBoards[data.GetHashCode()] = board;
            board.SetData(data);
            return board;
        }
    }

    /// <summary>
    /// Same flow as the Role overload, with its own prefab and its own cache.
    /// </summary>
    static public BabyNameBoard CreateNameBoard(Baby data)
    {
        if (null == NameBoradController2.Instance.babyNameBoard)
            NameBoradController2.Instance.babyNameBoard = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/BabyNameBoard.prefab"));

        BabyNameBoard board = null;
        if (NameBoradController2.Instance.mBabyNameBoards.ContainsKey(data.GetHashCode()) && null != NameBoradController2.Instance.mBabyNameBoards[data.GetHashCode()])
        {
            board = NameBoradController2.Instance.mBabyNameBoards[data.GetHashCode()];
            board.SetData(data);
            return board;
        }
        else
        {
            board = PrefabManager.Instantiate(NameBoradController2.Instance.babyNameBoard, NameBoradController2.Instance.gameObject.transform).GetComponent<BabyNameBoard>();
            Helper.SetLayer(board.gameObject, MaskLayer.Actor);
            NameBoradController2.Instance.mBabyNameBoards[data.GetHashCode()] = board;
            board.SetData(data);
            return board;
        }
    }

    #endregion

    #region Unity API

    void Awake()
    {
        mInstance = this;
        mUserNameBoards = new Dictionary<int, UserNameBoard>();
        mBabyNameBoards = new Dictionary<int, BabyNameBoard>();
    }

    #endregion


    #region Custom Mathods

    /// <summary>
    /// Drops only the cache entry and leaves the board's GameObject as it is. A later
    /// CreateNameBoard for the same key instantiates a new board.
    /// </summary>
    public void Remove(Role role)
    {
        mUserNameBoards.Remove(role.GetHashCode());
    }

    public void Remove(Baby baby)
    {
        mBabyNameBoards.Remove(baby.GetHashCode());
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    #endregion
}
