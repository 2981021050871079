/*
 * Holds the client's role state in one lazily created instance: live Role objects and RoleData
 * records keyed by user id, the local player's id, a recent-roles list, a cart and channel
 * settings. Its constructor creates a root object kept across scene loads. It also subscribes
 * AppReset and onRoleLevelUp to the message dispatcher, which later calls them with object arrays.
 * SetSelf picks the id that Self, SelfData and SetSelfData look up, so it must run before them.
 * Each method and property accessor first defers to its own static delegate when that delegate is
 * set.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using XLua;

public class RoleManager
{
    /// <summary>
    /// Private, so the Instance getter is the only place an object is created.
    /// </summary>
    private RoleManager()
    {
        this.newerChannels = new List<int>();
        this.channelNames = new Dictionary<int, string>();
        this.mRecentRoles = new List<RoleData>();
        this.mRoles = new Dictionary<int, Role>();
        this.mRoleData = new Dictionary<int, RoleData>();
        // DontDestroyOnLoad keeps this root alive across Unity scene loads, matching the manager's
        // own lifetime; AppReset does not replace it.
        this.mRoot = PrefabManager.CreateEmptyGameObject("Role Root", Vector3.zero);
        UnityEngine.Object.DontDestroyOnLoad(this.mRoot);
        this.mCartData = new CartData();
        this.mHeadMask = Common.ResourceManager.Load<Material>("UI/HeadMask.mat");
        // Both handlers are bound to this single instance. AppReset swaps out collections rather
        // than the object, so these registrations keep pointing at live state.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, new ClinetMessage(this.AppReset));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, new ClinetMessage(this.onRoleLevelUp));
        if (_c__Hitfix0_ctor != null)
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }

    public void AddRecentRoleData(RoleData role, bool save)
    {
        if (__Hitfix0_AddRecentRoleData != null)
        {
            __Hitfix0_AddRecentRoleData(__Hitfix_xluaStateTable, role, save);
            return;
        }

        // A role is skipped when it is the local player, is in the local player's Friends array,
        // or is already listed. This reads SelfData, so the self record must exist with a non-null
        // Friends array. New entries go to the front, so the list runs newest first.
        if (((role.ID != (Instance.SelfData.ID)) && !Array.Exists<int>(Instance.SelfData.Friends, id => id == role.ID)) && !mRecentRoles.Any<RoleData>(r => r.ID == role.ID))
        {
            this.mRecentRoles.Insert(0, role);
            if (save)
            {
                this.SaveRecentRoles();
            }
        }
    }

    public void AddRole(int uid, Role role)
    {
        if (__Hitfix0_AddRole != null)
        {
            __Hitfix0_AddRole(__Hitfix_xluaStateTable, uid, role);
            return;
        }
        // The indexer overwrites any Role already stored for the uid, unlike AddRoleData, which
        // keeps the first record.
        this.mRoles[uid] = role;
    }

    public void AddRoleData(RoleData role)
    {
        if (__Hitfix0_AddRoleData != null)
        {
            __Hitfix0_AddRoleData(__Hitfix_xluaStateTable, role);
        }
        else if (!this.mRoleData.ContainsKey(role.ID))
        {
            // A record already held for this id wins and the new one is dropped; CheckRoleData is
            // the path that refreshes an existing record.
            this.mRoleData.Add(role.ID, role);
        }
    }

    public void AppReset(object[] a)
    {
        if (__Hitfix0_AppReset != null)
        {
            __Hitfix0_AppReset(__Hitfix_xluaStateTable, a);
        }
        else
        {
            // New collections replace the old ones, so lists handed out earlier, such as through
            // RrecentRoles or Cart, keep their old contents. The root, head mask, channel and OID
            // are kept, and Role objects in the old dictionary are not destroyed here.
            this.mRecentRoles = new List<RoleData>();
            this.mRoles = new Dictionary<int, Role>();
            this.mRoleData = new Dictionary<int, RoleData>();
            this.mCartData = new CartData();
            this.mSelfUID = 0;
            this.mExtra = null;
        }
    }

    public void CheckRoleName(int id, string name)
    {
        if (__Hitfix0_CheckRoleName != null)
        {
            __Hitfix0_CheckRoleName(__Hitfix_xluaStateTable, id, name);
        }
        else if (!this.mRoleData.ContainsKey(id))
        {
            // Only an unknown id gets a record built from the name; an existing record keeps its
            // current name.
            this.mRoleData.Add(id, RoleData.Create(id, name));
        }
    }

    public RoleData CheckRoleData(BELROREN.PacketUserInfo pkt)
    {
        if (__Hitfix0_CheckRoleData != null)
        {
            return __Hitfix0_CheckRoleData(__Hitfix_xluaStateTable, pkt);
        }

        // Known ids are updated in place, so the returned object is the same instance earlier
        // callers hold; unknown ids get a new record built from the packet.
        int usersn = pkt.baseinfo.usersn;
        if (!mRoleData.ContainsKey(usersn))
            mRoleData.Add(usersn, RoleData.GetRoleData(pkt));
        else
            mRoleData[usersn].UpdateData(pkt);

        return mRoleData[usersn];
    }

    public void DestroyRole(int uid)
    {
        if (__Hitfix0_DestroyRole != null)
        {
            __Hitfix0_DestroyRole(__Hitfix_xluaStateTable, uid);
            return;
        }
        if (this.mRoles.ContainsKey(uid))
        {
            // Destroying the game object and dropping the entry together keeps GetRole from
            // returning a destroyed Role; an unknown uid does nothing.
            UnityEngine.Object.Destroy(this.mRoles[uid].gameObject);
            this.mRoles.Remove(uid);
        }
    }

    public Dictionary<RolePart, List<RoleInitialItem>> GetInitialItems(Gender gender)
    {
        if (__Hitfix0_GetInitialItems != null)
        {
            return __Hitfix0_GetInitialItems(__Hitfix_xluaStateTable, gender);
        }

        Dictionary<RolePart, List<RoleInitialItem>> dictionary = new Dictionary<RolePart, List<RoleInitialItem>>();
        // Every record in the role initial data table becomes a fresh RoleInitialItem on each
        // call. Only those of the requested gender are kept, grouped by Site. Example: three
        // matching records, two for one part and one for another, give two keys with lists of two
        // and one. A list is created only when an item goes into it, so no list here is empty.
        foreach (RoleInitial initial in Singleton<DataManager>.Instance._roleInitialDatas.GetUnits().Values)
        {
            RoleInitialItem item = new RoleInitialItem((Gender) initial.sex, (RolePart) initial.type, initial.name, initial.model);
            if (gender == item.Gender)
            {
                if (!dictionary.ContainsKey(item.Site))
                {
                    dictionary.Add(item.Site, new List<RoleInitialItem>());
                }
                dictionary[item.Site].Add(item);
            }
        }

        return dictionary;
    }

    public RoleData GetRoleData(int id)
    {
        if (__Hitfix0_GetRoleData != null)
        {
            return __Hitfix0_GetRoleData(__Hitfix_xluaStateTable, id);
        }
        return (!this.mRoleData.ContainsKey(id) ? null : this.mRoleData[id]);
    }

    public RoleData GetRoleData(string name)
    {
        if (__Hitfix1_GetRoleData != null)
        {
            return __Hitfix1_GetRoleData(__Hitfix_xluaStateTable, name);
        }
        // First throws InvalidOperationException when no stored record has this name; with several
        // matches it returns whichever the dictionary yields first.
        return (from data in this.mRoleData.Values where data.Name == name select data).First<RoleData>();
    }

    public int[] GetDefaultItems(Gender gender)
    {
        if (__Hitfix0_GetDefaultItems != null)
        {
            return __Hitfix0_GetDefaultItems(__Hitfix_xluaStateTable, gender);
        }

        // One slot per part, TOTAL_PARTS_COUNT being 18; a slot that no initial item fills stays
        // 0.
        int[] numArray = new int[TOTAL_PARTS_COUNT];
        foreach (KeyValuePair<RolePart, List<RoleInitialItem>> pair in this.GetInitialItems(gender))
        {
            // The WholePart entry spreads the models of its first item across slots by each
            // model's Item.Site, which must be below 18. Other parts put the first model of their
            // first item at the slot numbered by the part itself. Example: for a part with value 3
            // whose first item has models [7, 9], slot 3 gets 7. Later writes overwrite earlier
            // ones in dictionary order. Index 0 exists because the C# GetInitialItems never builds
            // an empty list.
            if (pair.Key == RolePart.WholePart)
            {
                foreach (int num2 in pair.Value[0].Models)
                {
                    Item item = ItemDataManager.Instance.GetItem(num2);
                    int site = item.Site;
                    numArray[site] = num2;
                }
                continue;
            }
            numArray[(int)pair.Key] = pair.Value[0].Models[0];
        }

        return numArray;
    }

    public Role GetRole(int uid)
    {
        if (__Hitfix0_GetRole != null)
        {
            return __Hitfix0_GetRole(__Hitfix_xluaStateTable, uid);
        }
        return (!this.mRoles.ContainsKey(uid) ? null : this.mRoles[uid]);
    }

    public void LoadRecentRoles()
    {
        if (__Hitfix0_LoadRecentRoles != null)
        {
            __Hitfix0_LoadRecentRoles(__Hitfix_xluaStateTable);
        }
        else
        {
            // Without a delegate, loading only empties the list.
            this.mRecentRoles.Clear();
        }
    }

    private void onRoleLevelUp(object[] pars)
    {
        if (__Hitfix0_onRoleLevelUp != null)
        {
            __Hitfix0_onRoleLevelUp(__Hitfix_xluaStateTable, pars);
        }
        else
        {
            // The first element must be a boxed int, or the cast throws. It goes to the window as
            // the first of two arguments, with null as the second.
            int num = (int) pars[0];
            UIManager.OpenWindow("RoleLevelUpWindow", new object[] { num, null });
        }
    }

    public void OpenRoleDressing(Item item)
    {
        if (__Hitfix0_OpenRoleDressing != null)
        {
            __Hitfix0_OpenRoleDressing(__Hitfix_xluaStateTable, item);
        }
        else
        {
            UIManager.OpenWindow("RoleDressingWindow", new object[] { item });
        }
    }

    public void SaveRecentRoles()
    {
        if (__Hitfix0_SaveRecentRoles != null)
        {
            __Hitfix0_SaveRecentRoles(__Hitfix_xluaStateTable);
        }
    }

    public void SetExtra(Role role)
    {
        if (__Hitfix0_SetExtra != null)
        {
            __Hitfix0_SetExtra(__Hitfix_xluaStateTable, role);
            return;
        }
        this.mExtra = role;
    }

    public void SetSelf(int uid, string oid)
    {
        if (__Hitfix0_SetSelf != null)
        {
            __Hitfix0_SetSelf(__Hitfix_xluaStateTable, uid, oid);
            return;
        }
        this.mSelfUID = uid;
        this.mSelfOID = oid;
    }

    public void SetSelfData(RoleData data)
    {
        if (__Hitfix0_SetSelfData != null)
        {
            __Hitfix0_SetSelfData(__Hitfix_xluaStateTable, data);
            return;
        }
        // Stored under the current mSelfUID, so SetSelf must run first; before it, or after
        // AppReset, the record lands under id 0. It replaces any record already there.
        this.mRoleData[this.mSelfUID] = data;
    }

    /// <summary>
    /// Public and writable, so a change here alters the array size GetDefaultItems allocates on its
    /// next call.
    /// </summary>
    public static int TOTAL_PARTS_COUNT = 0x12;
    public int Channel
    {
        set
        {
            if (__Hitfix0_set_Channel != null)
            {
                __Hitfix0_set_Channel(__Hitfix_xluaStateTable, value);
            }
            else
            {
                this.mChannelId = value;
            }
        }
        get
        {
            if (__Hitfix0_get_Channel != null)
                return __Hitfix0_get_Channel(__Hitfix_xluaStateTable);

            return this.mChannelId;
        }
    }

    public bool InNewerChannel
    {
        get
        {
            if (__Hitfix0_get_InNewerChannel != null)
                return __Hitfix0_get_InNewerChannel(__Hitfix_xluaStateTable);

            // True when the current channel id appears in newerChannels; this class never adds to
            // that list, so it holds only what outside code puts there.
            return this.newerChannels.Contains(this.mChannelId);
        }
    }

    public string ChannelName
    {
        get
        {
            if (__Hitfix0_get_ChannelName != null)
                return __Hitfix0_get_ChannelName(__Hitfix_xluaStateTable);

            // The dictionary indexer throws KeyNotFoundException when the current channel has no
            // name entry, so channelNames must be filled first.
            return this.channelNames[this.mChannelId];
        }
    }

    public static RoleManager Instance
    {
        get
        {
            // The static getter's delegate takes no LuaTable, since no instance exists yet to hold
            // one.
            if (__Hitfix0_get_Instance != null)
                return __Hitfix0_get_Instance();
            // The first access runs the constructor, which loads a material and creates a
            // GameObject through Unity.
            if (mInstance == null)
            {
                mInstance = new RoleManager();
            }
            return mInstance;
        }
    }

    public int UID
    {
        get
        {
            if (__Hitfix0_get_UID != null)
                return __Hitfix0_get_UID(__Hitfix_xluaStateTable);

            return this.mSelfUID;
        }
    }

    public string OID
    {
        get
        {
            if (__Hitfix0_get_OID != null)
                return __Hitfix0_get_OID(__Hitfix_xluaStateTable);

            return this.mSelfOID;
        }
    }

    public Role Self
    {
        get
        {
            if (__Hitfix0_get_Self != null)
                return __Hitfix0_get_Self(__Hitfix_xluaStateTable);

            // Null until a Role has been added under the id given to SetSelf.
            return (!this.mRoles.ContainsKey(this.mSelfUID) ? null : this.mRoles[this.mSelfUID]);
        }
    }

    public Role Extra
    {
        get
        {
            if (__Hitfix0_get_Extra != null)
                return __Hitfix0_get_Extra(__Hitfix_xluaStateTable);

            return this.mExtra;
        }
    }

    public RoleData SelfData
    {
        get
        {
            if (__Hitfix0_get_SelfData != null)
                return __Hitfix0_get_SelfData(__Hitfix_xluaStateTable);

            // Null until a record is stored under the self id, through SetSelfData, AddRoleData or
            // CheckRoleData.
            return (!this.mRoleData.ContainsKey(this.mSelfUID) ? null : this.mRoleData[this.mSelfUID]);
        }
    }

    public GameObject RoleRoot
    {
        get
        {
            if (__Hitfix0_get_RoleRoot != null)
                return __Hitfix0_get_RoleRoot(__Hitfix_xluaStateTable);

            return this.mRoot;
        }
    }

    public CartData Cart
    {
        get
        {
            if (__Hitfix0_get_Cart != null)
                return __Hitfix0_get_Cart(__Hitfix_xluaStateTable);

            return this.mCartData;
        }
    }

    public Material HeadMask
    {
        get
        {
            if (__Hitfix0_get_HeadMask != null)
                return __Hitfix0_get_HeadMask(__Hitfix_xluaStateTable);

            return this.mHeadMask;
        }
    }

    public List<RoleData> RrecentRoles
    {
        get
        {
            if (__Hitfix0_get_RrecentRoles != null)
                return __Hitfix0_get_RrecentRoles(__Hitfix_xluaStateTable);

            // The live list is returned; after AppReset this getter yields the new list, not the
            // one earlier callers kept.
            return this.mRecentRoles;
        }
    }

    private int mSelfUID;
    private string mSelfOID;
    private int mChannelId;
    /// <summary>
    /// Outside code reads and writes these public fields; of them, this class itself reads only
    /// newerChannels and channelNames.
    /// </summary>
    public List<int> newerChannels;
    public int newerLevel;
    public Dictionary<int, string> channelNames;
    private Role mExtra;
    private GameObject mRoot;
    private List<RoleData> mRecentRoles;
    private Dictionary<int, Role> mRoles;
    private Dictionary<int, RoleData> mRoleData;
    private CartData mCartData;
    private Material mHeadMask;
    public bool isLevelUp;
    public AnchorInfo mMyAnchorInfo;
    public bool isBindPhoneNumber;
    public string inviteMask;
    private static RoleManager mInstance;
    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_set_Channel = null;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_get_Channel = null;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_get_InNewerChannel = null;
    private static __Gen_Hotfix_Delegate51 __Hitfix0_get_ChannelName = null;
    private static __Gen_Hotfix_Delegate457 __Hitfix0_get_Instance = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AppReset = null;
    private static __Gen_Hotfix_Delegate458 __Hitfix0_CheckRoleData = null;
    private static __Gen_Hotfix_Delegate459 __Hitfix0_GetInitialItems = null;
    private static __Gen_Hotfix_Delegate460 __Hitfix0_GetDefaultItems = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_SetExtra = null;
    private static __Gen_Hotfix_Delegate397 __Hitfix0_AddRole = null;
    private static __Gen_Hotfix_Delegate461 __Hitfix0_GetRole = null;
    private static __Gen_Hotfix_Delegate397 __Hitfix0_SetSelf = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_SetSelfData = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_AddRoleData = null;
    private static __Gen_Hotfix_Delegate462 __Hitfix0_GetRoleData = null;
    private static __Gen_Hotfix_Delegate458 __Hitfix1_GetRoleData = null;
    private static __Gen_Hotfix_Delegate397 __Hitfix0_CheckRoleName = null;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_DestroyRole = null;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_LoadRecentRoles = null;
    private static __Gen_Hotfix_Delegate74 __Hitfix0_AddRecentRoleData = null;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_SaveRecentRoles = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OpenRoleDressing = null;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_get_UID = null;
    private static __Gen_Hotfix_Delegate51 __Hitfix0_get_OID = null;
    private static __Gen_Hotfix_Delegate463 __Hitfix0_get_Self = null;
    private static __Gen_Hotfix_Delegate463 __Hitfix0_get_Extra = null;
    private static __Gen_Hotfix_Delegate304 __Hitfix0_get_SelfData = null;
    private static __Gen_Hotfix_Delegate62 __Hitfix0_get_RoleRoot = null;
    private static __Gen_Hotfix_Delegate464 __Hitfix0_get_Cart = null;
    private static __Gen_Hotfix_Delegate136 __Hitfix0_get_HeadMask = null;
    private static __Gen_Hotfix_Delegate465 __Hitfix0_get_RrecentRoles = null;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_onRoleLevelUp = null;
}
