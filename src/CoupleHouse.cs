/*
 * Client-side controller for a shared house scene that holds up to two player roles and up to two
 * babies. Construction registers server packet handlers and app messages, then loads the house
 * scene. Roles and babies are built only after the load callback sets enterRoomFinish, through
 * UpdateRole, which then calls UpdateBedPlayers and UpdateBaby. Server responses mostly refresh
 * through that same chain and then broadcast MA_RefreshBaby. Assigning null to CurrentHouse runs
 * Release, which unregisters everything, destroys the scene objects and loads the community scene.
 * The static send methods work without an instance, and iswaitingenterposres blocks a second
 * position request until the local player's reply arrives.
 */
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CoupleHouse
{
    static private CoupleHouse _currentHouse = null;
    /// <summary>
    /// Only a null assignment calls Release on the previous house; assigning a new house while one
    /// exists just replaces the reference.
    /// </summary>
    static public CoupleHouse CurrentHouse
    {
        set
        {
            if (value == null && _currentHouse != null) _currentHouse.Release();
            _currentHouse = value;
        }
        get
        {
            return _currentHouse;
        }
    }
    /// <summary>
    /// Two data slots filled by index from BabyManager.Instance.MyBabyInfo. They are kept across
    /// updates so UpdateData refreshes them in place, and ClearRolesAndBaby leaves them alone.
    /// </summary>
    private BabyData[] m_BabyDatas = new BabyData[2];
    /// <summary>
    /// Scene objects that match m_BabyDatas by index; a slot is null when that baby is not shown.
    /// </summary>
    public Baby[] m_Babies = new Baby[2];
    /// <summary>
    /// Id of the selected baby, where 0 means nothing is selected; UpdateBaby then picks the first
    /// baby present.
    /// </summary>
    public int m_CurrentBabyId = 0;
    /// <summary>
    /// Null when no baby in the scene has the selected id, for example while it is out with an
    /// absent owner.
    /// </summary>
    public Baby CurrentBaby
    {
        get
        {
            return GetBaby(m_CurrentBabyId);
        }
    }

    List<PacketSlotUserInfo> m_RoleList = new List<PacketSlotUserInfo>();
    /// <summary>
    /// The setter rebuilds the roles at once, but UpdateRole does nothing until the scene has
    /// loaded.
    /// </summary>
    public List<PacketSlotUserInfo> RoleList
    {
        set
        {
            m_RoleList = value;
            UpdateRole();
        }
        get
        {
            return m_RoleList;
        }
    }
    /// <summary>
    /// Linear search by usersn that returns the first match or null. The returned object is the one
    /// stored in m_RoleList, so changes to it, as OnCoupleHouseEnterPos makes, are seen by
    /// UpdateBedPlayers.
    /// </summary>
    public PacketSlotUserInfo GetSlotInfo(int usersn)
    {
        for (int i = 0; i < m_RoleList.Count; i++)
        {
            if (m_RoleList[i].baseinfo.usersn == usersn) return m_RoleList[i];
        }
        return null;
    }

    /// <summary>
    /// After UpdateRole, slot i holds the role for m_RoleList[i].
    /// </summary>
    public Role[] m_Roles = new Role[2];
    /// <summary>
    /// Init starts the scene load, so the house has no roles or babies until OnEnterScene runs.
    /// </summary>
    public CoupleHouse()
    {
        Init();
    }
    public CoupleHouse(PacketRoomInfo roominfo, List<PacketSlotUserInfo> players)
    {
    }
    /// <summary>
    /// Handlers are live from this point on. Until OnEnterScene sets enterRoomFinish, UpdateRole
    /// and UpdateBaby return early, so responses that arrive during the load build no objects.
    /// </summary>
    void Init()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnGetBabyInfo));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));

        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, new HandleMsgCallback(OnEnterCoupleHouseRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ROOM_WALK, new HandleMsgCallback(OnWalkRes));

        //商店购买
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, new HandleMsgCallback(onShopBuyRes));

        //喂食
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, new HandleMsgCallback(OnBabyFeedRes));
        //玩耍
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, new HandleMsgCallback(OnBabyPlayRes));
        //外出
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, new HandleMsgCallback(OnBabyOutRes));
        //进化
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
        //宝宝改名
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));

        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, new HandleMsgCallback(OnCoupleHouseEnterPos));
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        // OnEnterScene runs when "home01" has finished loading.
        SceneManager.Instance.ChangeScene("home01", OnEnterScene, 16);
    }
    /// <summary>
    /// Mirrors Init and is reached only through the CurrentHouse setter. Role and baby objects are
    /// destroyed before the scene switch, and OnLeaveScene opens the community window after
    /// "Community2" loads.
    /// </summary>
    void Release()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnGetBabyInfo));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));

        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, new HandleMsgCallback(OnEnterCoupleHouseRes));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ROOM_WALK, new HandleMsgCallback(OnWalkRes));

        //商店购买
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, new HandleMsgCallback(onShopBuyRes));
        //喂食
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, new HandleMsgCallback(OnBabyFeedRes));
        //玩耍
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, new HandleMsgCallback(OnBabyPlayRes));
        //外出
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, new HandleMsgCallback(OnBabyOutRes));
        //进化
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
        //宝宝改名
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));

        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS, new HandleMsgCallback(OnCoupleHouseEnterPos));
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        ClearRolesAndBaby();
        SceneManager.Instance.ChangeScene("Community2", OnLeaveScene, 1);
    }
    /// <summary>
    /// Set by the load callback and never cleared, because a released house is not reused.
    /// </summary>
    bool enterRoomFinish = false;
    /// <summary>
    /// Builds roles from whatever RoleList was assigned during loading, and then babies through
    /// UpdateRole.
    /// </summary>
    void OnEnterScene()
    {
        enterRoomFinish = true;
        UpdateRole();
        UIManager.OpenWindow("CoupleHouseWindow");
    }
    void OnLeaveScene()
    {
        UIManager.OpenWindow("CommunityWindow");
    }
    /// <summary>
    /// Both reconnect and app reset drop the house, and the setter runs Release.
    /// </summary>
    void OnReconnect(object[] pars)
    {
        CurrentHouse = null;
    }
    void AppReset(object[] a)
    {
        CurrentHouse = null;
    }
    /// <summary>
    /// Syncs the two baby slots with BabyManager data and the current roles. It creates, updates,
    /// recreates or removes each baby object, sets follow, name and selection, and finally makes
    /// sure some baby is selected.
    /// </summary>
    void UpdateBaby()
    {
        if (!enterRoomFinish)
        {
            return;
        }
        // Slot i uses MyBabyInfo[i] when that entry exists. With one entry, slot 0 is synced and
        // any object in slot 1 is destroyed.
        for (int i = 0; i < 2; i++)
        {
            if (i < BabyManager.Instance.MyBabyInfo.Count)
            {
                if (m_BabyDatas[i] == null)
                {
                    m_BabyDatas[i] = new BabyData(BabyManager.Instance.MyBabyInfo[i]);
                }
                else
                {
                    m_BabyDatas[i].UpdateData(BabyManager.Instance.MyBabyInfo[i]);
                }
                // Unity's bool conversion on Role makes a destroyed or missing owner count as
                // false.
                Role owner = GetRole(m_BabyDatas[i].usersn);
                // A baby is shown when it has no owner (usersn 0) or its owner's role is in the
                // room. Otherwise its object is removed and MA_BabyOut is sent with its id.
                if (m_BabyDatas[i].usersn == 0 || owner)
                {
                    if (!m_Babies[i])
                    {
                        m_Babies[i] = Baby.CreateBaby(m_BabyDatas[i], RoleManager.Instance.RoleRoot.transform);
                        // A new baby is placed at the scene controller's spawn point with the same
                        // index.
                        m_Babies[i].transform.localPosition = SceneManager.Instance.CurrentController.positions[i].localPosition;
                    }
                    else
                    {
                        // A change of evol needs a new model, so the old object is destroyed and
                        // the new one keeps its local position and rotation. Any other change is
                        // applied in place.
                        if (m_Babies[i].babyData.evol != m_BabyDatas[i].evol)
                        {
                            Vector3 localPosition = m_Babies[i].transform.localPosition, localAngle = m_Babies[i].transform.localEulerAngles;
                            GameObject.Destroy(m_Babies[i].gameObject);
                            m_Babies[i] = Baby.CreateBaby(m_BabyDatas[i], RoleManager.Instance.RoleRoot.transform);
                            m_Babies[i].transform.localPosition = localPosition;
                            m_Babies[i].transform.localEulerAngles = localAngle;
                        }
                        else
                        {
                            m_Babies[i].UpdateBaby(m_BabyDatas[i]);
                        }
                    }
                    // A baby follows its owner only while the owner's slot pos is POS_NONE,
                    // meaning the owner is not using a room object. Unowned babies, and babies
                    // whose owner sits or lies somewhere, stop following.
                    if (m_BabyDatas[i].usersn != 0 && owner.player.pos == SOCIAL_ROOM_POS.POS_NONE)
                    {
                        m_Babies[i].Follow(owner);
                    }
                    else
                    {
                        m_Babies[i].Follow(null);
                    }
                    m_Babies[i].ShowName(true);
                    m_Babies[i].SetSelect(m_CurrentBabyId == m_Babies[i].babyData.id);

                    // While BabyFeedWindow is open, every baby except the selected one is hidden.
                    BabyFeedWindow window = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;
                    if (window != null && window.isShow && m_CurrentBabyId != m_Babies[i].babyData.id)
                    {
                        m_Babies[i].Hide(true);
                    }
                }
                else if (m_Babies[i])
                {
                    ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, m_Babies[i].babyData.id);
                    // Clearing the selection here lets the fallback below pick the remaining baby.
                    if (m_CurrentBabyId == m_Babies[i].babyData.id) m_CurrentBabyId = 0;
                    GameObject.Destroy(m_Babies[i].gameObject);
                    m_Babies[i] = null;
                }
            }
            else
            {
                if (m_Babies[i])
                {
                    GameObject.Destroy(m_Babies[i].gameObject);
                    m_Babies[i] = null;
                }
            }
        }
        // Fallback: select the first baby object present. The id check against 0 also skips a baby
        // whose id is 0.
        if (m_CurrentBabyId == 0)
        {
            for (int i = 0; i < m_Babies.Length; i++)
            {
                if (m_Babies[i] != null && m_Babies[i].babyData.id != m_CurrentBabyId)
                {
                    m_CurrentBabyId = m_Babies[i].babyData.id;
                    m_Babies[i].SetSelect(true);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Does nothing before the scene loads or when the player has no babies. The first pass
    /// destroys roles whose user is no longer in m_RoleList and keeps the others in oldRoles. The
    /// second pass fills slot i from m_RoleList[i], reusing a kept role by ID or loading a new one.
    /// </summary>
    void UpdateRole()
    {
        if (!enterRoomFinish) return;
        if (BabyManager.Instance.MyBabyInfo.Count == 0)
        {
            return;
        }
        Role[] oldRoles = new Role[2];
        for (int i = 0; i < 2; i++)
        {
            bool exist = false;
            for (int j = 0; j < m_RoleList.Count; j++)
            {
                // Matches against every list entry, not just index i, so a role whose user only
                // moved to another index survives.
                if (m_Roles[i] && m_Roles[i].Data.ID == m_RoleList[j].baseinfo.usersn)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                TryRemoveRole(i);
            }
            // The snapshot is taken after removal, so it holds only the surviving roles, or null.
            oldRoles[i] = m_Roles[i];
        }
        for (int i = 0; i < 2; i++)
        {
            if (i < m_RoleList.Count)
            {
                RoleData d = new RoleData();
                d.UpdateData(m_RoleList[i]);
                bool existroleinoldarray = false;
                for (int j = 0; j < oldRoles.Length; j++)
                {
                    if (oldRoles[j] && oldRoles[j].Data.ID == d.ID)
                    {
                        // A reused role may change slots. If the list shrinks to one user who was
                        // in slot 1, slot 0 takes that role and slot 1 is set to null below
                        // without being destroyed. Its scene position is kept; only its data and
                        // slot info are refreshed.
                        m_Roles[i] = oldRoles[j];
                        m_Roles[i].UpdateData(d);
                        m_Roles[i].player = m_RoleList[i];
                        existroleinoldarray = true;
                        break;
                    }
                }
                if (!existroleinoldarray)
                {
                    // A new role is loaded from the prefab named by d.Name under "Avatar/Role" and
                    // parented to RoleRoot.
                    GameObject go = PrefabManager.Load<GameObject>(d.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
                    Role role = go.AddComponent<Role>();
                    role.SetData(d, false);
                    WaitingRoomChatBubble.ShowBubble(role);
                    role.ShowName(true);

                    m_Roles[i] = role;
                    m_Roles[i].player = m_RoleList[i];
                    // The camera locks onto the local player only when that role is first created.
                    if (m_Roles[i].Data.ID == RoleManager.Instance.UID)
                    {
                        CameraControl.Instance.Lock(m_Roles[i].Controller);
                    }
                    // A new role starts at the server position and, when its slot pos is not 0, is
                    // put onto that object with the server direction.
                    m_Roles[i].SetPosition(new Vector3(m_RoleList[i].posx, m_RoleList[i].posy, m_RoleList[i].posz));
                    if ((int)m_RoleList[i].pos != 0)
                    {
                        m_Roles[i].UseObject(m_RoleList[i].pos, m_RoleList[i].point, new Vector3(m_RoleList[i].posx, m_RoleList[i].posy, m_RoleList[i].posz), new Vector3(m_RoleList[i].dirx, m_RoleList[i].diry, m_RoleList[i].dirz));
                    }
                }
                // Roles are hidden while the feed window is open, as babies are in UpdateBaby.
                BabyFeedWindow window = UIManager.GetWindow("BabyFeedWindow") as BabyFeedWindow;
                if (window != null && window.isShow)
                {
                    m_Roles[i].Hide(true);
                }
            }
            else
            {
                // Roles that had to go were destroyed in the first pass, so this only clears the
                // reference of an empty slot or of a role that moved.
                m_Roles[i] = null;
            }
        }
        UpdateBedPlayers();
        UpdateBaby();
    }

    /// <summary>
    /// Destroys role and baby objects but keeps m_BabyDatas and m_RoleList.
    /// </summary>
    public void ClearRolesAndBaby()
    {
        for (int i = 0; i < m_Roles.Length; i++)
        {
            TryRemoveRole(i);
        }
        for (int i = 0; i < m_Babies.Length; i++)
        {
            TryRemoveBaby(i);
        }
    }
    /// <summary>
    /// Only the upper bound is checked; an empty slot is skipped.
    /// </summary>
    void TryRemoveRole(int index)
    {
        if (index >= m_Roles.Length) return;
        if (m_Roles[index] != null)
        {
            WaitingRoomChatBubble.HideBubble(m_Roles[index]);
            GameObject.Destroy(m_Roles[index].gameObject);
            m_Roles[index] = null;
        }
    }
    void TryRemoveBaby(int index)
    {
        if (index >= m_Babies.Length) return;
        if (m_Babies[index] != null)
        {
            GameObject.Destroy(m_Babies[index].gameObject);
            m_Babies[index] = null;
        }
    }

    /// <summary>
    /// Null when the user has no live role in this house.
    /// </summary>
    public Role GetRole(int usersn)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_Roles[i] && m_Roles[i].Data.ID == usersn) return m_Roles[i];
        }
        return null;
    }
    /// <summary>
    /// Returns the first live role whose ID differs from usersn. With only that user present it
    /// returns null.
    /// </summary>
    public Role GetOtherRole(int usersn)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_Roles[i] && m_Roles[i].Data.ID != usersn) return m_Roles[i];
        }
        return null;
    }

    /// <summary>
    /// Null if the baby has no object in the scene, even when its data slot exists.
    /// </summary>
    public Baby GetBaby(int babyid)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_Babies[i] && m_Babies[i].babyData.id == babyid) return m_Babies[i];
        }
        return null;
    }

    /// <summary>
    /// Searches the data slots, so it works for babies that are not shown.
    /// </summary>
    public BabyData GetBabyData(int babyid)
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_BabyDatas[i] != null && m_BabyDatas[i].id == babyid) return m_BabyDatas[i];
        }
        return null;
    }

    public BabyData CurrentBabyData
    {
        get
        {
            return GetBabyData(m_CurrentBabyId);
        }
    }

    /// <summary>
    /// Selects the first shown baby of that gender, or keeps the current selection if there is
    /// none. UpdateBaby then refreshes the highlight and the feed-window hiding.
    /// </summary>
    public void ChangeSelect(GENDER gender)
    {
        for (int i = 0; i < m_Babies.Length; i++)
        {
            if (m_Babies[i] != null && m_Babies[i].babyData.gender == gender)
            {
                m_CurrentBabyId = m_Babies[i].babyData.id;
                break;
            }
        }
        UpdateBaby();
    }

    /// <summary>
    /// Reads nothing from the packet and resyncs from BabyManager.Instance.MyBabyInfo.
    /// </summary>
    void OnGetBabyInfo(MemoryStream ms)
    {
        UpdateBaby();
    }
    void OnBabyAdoptRes(MemoryStream ms)
    {
        // Rewinds the stream so Deserialize reads the packet from its start.
        ms.Position = 0;
        CS_PacketBabyAdoptRes res = Serializer.Deserialize<CS_PacketBabyAdoptRes>(ms);
        // Adoption can change a baby's owner. UpdateRole also runs UpdateBaby, so the baby
        // appears, follows or leaves accordingly.
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateRole();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    void OnBabyCallBackRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyCallbackRes res = Serializer.Deserialize<CS_PacketBabyCallbackRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateRole();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    /// <summary>
    /// Static, so it can be called before a house exists. On entering, the local player is placed
    /// at (0.5, 0, 0.5) if their UID is the couple's malesn and at (-1, 0, 0.5) otherwise. Leaving
    /// sends no position.
    /// </summary>
    static public void SendEnterCoupleHouse(bool enter)
    {
        CS_PacketBabyInRoomReq req = new CS_PacketBabyInRoomReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_INROOM;
        req.inRoom = enter;
        if (enter)
        {
            if (RoleManager.Instance.UID == LoversTreeMgr.Instance.coupleInfo.malesn)
            {
                req.posx = 0.5f;
                req.posy = 0;
                req.posz = 0.5f;
                req.dirx = 0;
                req.diry = 0;
                req.dirz = 0;
            }
            else
            {
                req.posx = -1;
                req.posy = 0;
                req.posz = 0.5f;
                req.dirx = 0;
                req.diry = 0;
                req.dirz = 0;
            }
        }
        Client.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// The local player leaving drops the house and asks for fresh self info. Another user entering
    /// replaces RoleList with the server's full list through the setter. Another user leaving
    /// removes their entry and rebuilds. The local player entering changes nothing here, and the
    /// refresh message is sent in every case.
    /// </summary>
    void OnEnterCoupleHouseRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyInRoomRes res = Serializer.Deserialize<CS_PacketBabyInRoomRes>(ms);
        if (res.usersn == RoleManager.Instance.UID && !res.inRoom)
        {
            CurrentHouse = null;
            GameNetHandler.Instance.GetSelfUserInfoReq();
        }
        else if (res.usersn != RoleManager.Instance.UID)
        {
            if (res.inRoom)
            {
                RoleList = res.userinfo;
            }
            else
            {
                for (int i = 0; i < RoleList.Count; i++)
                {
                    if (RoleList[i].baseinfo.usersn == res.usersn)
                    {
                        RoleList.RemoveAt(i);
                        break;
                    }
                }
                UpdateRole();
            }
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
    }
    /// <summary>
    /// The local player's own walk echo is ignored.
    /// </summary>
    void OnWalkRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyWalkRes res = Serializer.Deserialize<CS_PacketBabyWalkRes>(ms);
        if (res.usersn == RoleManager.Instance.UID) return;
        Role m = GetRole(res.usersn);
        if (m != null)
        {
            // A path is replayed only when the pos and dir lists are both non-empty and of equal
            // length. With 3 positions and 2 directions, the role gets the single pos/dir target
            // instead.
            if (res.pos.Count == 0 || res.dir.Count == 0 || res.pos.Count != res.dir.Count)
            {
                m.MoveTo(new Vector3(res.posx, res.posy, res.posz), new Vector3(res.dirx, res.diry, res.dirz), res.finalstep);
            }
            else
            {
                // Each waypoint is queued in order with the same finalstep flag.
                for (int i = 0; i < res.pos.Count; i++)
                {
                    PositionInfo p = res.pos[i];
                    PositionInfo d = res.dir[i];
                    m.MoveTo(new Vector3(p.x, p.y, p.z), new Vector3(d.x, d.y, d.z), res.finalstep);
                }
            }
        }
    }
    void onShopBuyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemShopBuyRes res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        // Failures are ignored here. On success a tip is shown for 0.5 and self info is requested
        // again.
        if (res.res != ERROR_TYPE.ERROR_SUCCESS)
        {
            return;
        }
        TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
        GameNetHandler.Instance.GetSelfUserInfoReq();
    }


    void OnBabyFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyFeedRes res = Serializer.Deserialize<CS_PacketBabyFeedRes>(ms);
        // UpdateBaby runs first so the baby object exists and holds fresh data before OnFeed
        // plays.
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateBaby();
            Baby baby = GetBaby(res.babyid);
            baby.OnFeed(res.addfeed);
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    void OnBabyPlayRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyPlayRes res = Serializer.Deserialize<CS_PacketBabyPlayRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateBaby();
            Role role = GetRole(res.usersn);
            Baby baby = GetBaby(res.babyid);
            Role otherrole = GetOtherRole(res.usersn);
            //播放persona动作
            BabyMotion motion = DataManager.Instance._BabyMotionDatas.GetUnit(res.itemcode);
            // Motion names and length are chosen by the baby's evol (1 to 3) and gender. Any other
            // combination leaves the "null" placeholder strings and a length of 0.
            if (motion != null)
            {
                string babymotion = "null";
                string rolemotion = "null";
                string otherrolemotion = "null";
                float otherrolemotionlength = 0;
                if (baby.babyData.evol == 1 && baby.babyData.gender == GENDER.GENDER_MALE)
                {
                    babymotion = motion.BabyMotionMale1;
                    rolemotion = motion.Role1MotionMale1;
                    otherrolemotion = motion.Role2MotionMale1;
                    otherrolemotionlength = motion.lengthMotionMale1;
                }
                else if (baby.babyData.evol == 1 && baby.babyData.gender == GENDER.GENDER_FEMALE)
                {
                    babymotion = motion.BabyMotionFemale1;
                    rolemotion = motion.Role1MotionFemale1;
                    otherrolemotion = motion.Role2MotionFemale1;
                    otherrolemotionlength = motion.lengthMotionFemale1;
                }
                else if (baby.babyData.evol == 2 && baby.babyData.gender == GENDER.GENDER_MALE)
                {
                    babymotion = motion.BabyMotionMale2;
                    rolemotion = motion.Role1MotionMale2;
                    otherrolemotion = motion.Role2MotionMale2;
                    otherrolemotionlength = motion.lengthMotionMale2;
                }
                else if (baby.babyData.evol == 2 && baby.babyData.gender == GENDER.GENDER_FEMALE)
                {
                    babymotion = motion.BabyMotionFemale2;
                    rolemotion = motion.Role1MotionFemale2;
                    otherrolemotion = motion.Role2MotionFemale2;
                    otherrolemotionlength = motion.lengthMotionFemale2;
                }
                else if (baby.babyData.evol == 3 && baby.babyData.gender == GENDER.GENDER_MALE)
                {
                    babymotion = motion.BabyMotionMale3;
                    rolemotion = motion.Role1MotionMale3;
                    otherrolemotion = motion.Role2MotionMale3;
                    otherrolemotionlength = motion.lengthMotionMale3;
                }
                else if (baby.babyData.evol == 3 && baby.babyData.gender == GENDER.GENDER_FEMALE)
                {
                    babymotion = motion.BabyMotionFemale3;
                    rolemotion = motion.Role1MotionFemale3;
                    otherrolemotion = motion.Role2MotionFemale3;
                    otherrolemotionlength = motion.lengthMotionFemale3;
                }
                // The acting role's angles are zeroed, and the baby and any other role are moved
                // onto that role's local position to play together. The other role uses the same
                // length value as the acting role.
                role.PlayBaby(rolemotion, otherrolemotionlength);
                role.transform.localEulerAngles = Vector3.zero;

                baby.OnPlay(babymotion, res.addhappy);
                baby.transform.localEulerAngles = Vector3.zero;
                baby.transform.localPosition = role.transform.localPosition;

                // The other role plays only if a motion was found for it and it is present in the
                // house.
                if (otherrolemotion != "null" && otherrole)
                {
                    otherrole.PlayBaby(otherrolemotion, otherrolemotionlength);
                    otherrole.transform.localEulerAngles = Vector3.zero;
                    otherrole.transform.localPosition = role.transform.localPosition;
                }
            }
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    void OnBabyOutRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyOutRes res = Serializer.Deserialize<CS_PacketBabyOutRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    void OnBabyEvolUpRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyEvolRes res = Serializer.Deserialize<CS_PacketBabyEvolRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            // The evolution display is skipped only when BabyGrowthWindow exists and the local
            // player caused the evolution. Both before and after data come from the same
            // BabyManager entry, and only evol is overridden with newevol.
            if (UIManager.GetWindow("BabyGrowthWindow") == null || res.usersn != RoleManager.Instance.UID)
            {
                //进化展示
                BabyData befordata = new BabyData(BabyManager.Instance.GetBaby(res.babyid));
                BabyData afterdata = new BabyData(BabyManager.Instance.GetBaby(res.babyid));
                afterdata.evol = res.newevol;
                Role self = GetRole(RoleManager.Instance.UID);
                // The local role's movement is ended before the evolution window opens.
                if (self && self.isMoving) self.EndMoving();
                UIManager.OpenWindow("BabyEvolutionWindow", befordata, afterdata);
            }
            // The new evol makes UpdateBaby recreate the baby's model.
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }
    void OnBabyRenameRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBabyRenameRes res = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            UpdateBaby();
            ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
        }
    }


    /// <summary>
    /// Drops the call while an earlier request is pending. Swimming needs a live local role whose
    /// CheckCanSwim passes; otherwise message 8048 is shown and nothing is sent. The flag is set
    /// only after sending.
    /// </summary>
    static public void SendCoupleHouseEnterPos(SOCIAL_ROOM_POS pos, int point, Vector3 position, Vector3 dir)
    {
        if (iswaitingenterposres) return;
        if (pos == SOCIAL_ROOM_POS.POS_SWIM && !CoupleHouse.CurrentHouse.GetRole(RoleManager.Instance.UID).CheckCanSwim())
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8048));
            return;
        }
        CS_PacketHouseEnterPosReq req = new CS_PacketHouseEnterPosReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS;
        req.pos = pos;
        req.point = point;
        Client.Instance._tcpClient.Channel.Send(req);
        iswaitingenterposres = true;
    }
    /// <summary>
    /// Shared by all houses. It is cleared by the local player's successful reply or by any error
    /// reply.
    /// </summary>
    public static bool iswaitingenterposres;
    /// <summary>
    /// On success, the user's slot info takes the new pos and point. The role then stands up at the
    /// server position when pos is POS_NONE, or uses the object with zero vectors otherwise. Bed
    /// animations are redone when the bed was left or entered, and babies are resynced.
    /// </summary>
    public void OnCoupleHouseEnterPos(MemoryStream ms)
    {
        CS_PacketHouseEnterPosRes res = Serializer.Deserialize<CS_PacketHouseEnterPosRes>(ms);
        if (res.res == ERROR_TYPE.ERROR_SUCCESS)
        {
            int usersn = res.usersn;
            if (usersn == RoleManager.Instance.UID)
            {
                // Replies about the other user leave the local request flag untouched.
                iswaitingenterposres = false;
            }
            SOCIAL_ROOM_POS pos = res.pos;
            Debugger.Log("playerpos " + pos);
            int point = res.point;
            Role okuser = GetRole(usersn);
            // Returning here also skips the MA_Refresh broadcast at the end.
            if (!okuser) return;
            PacketSlotUserInfo info = GetSlotInfo(usersn);
            SOCIAL_ROOM_POS oldpos = info.pos;
            int oldpoint = info.point;
            info.pos = pos;
            info.point = point;
            Vector3 position = Vector3.zero, direction = Vector3.zero;
            if (pos == SOCIAL_ROOM_POS.POS_NONE)
            {
                position.x = res.posx;
                position.y = res.posy;
                position.z = res.posz;
                direction.x = res.dirx;
                direction.y = res.diry;
                direction.z = res.dirz;
                okuser.StandUp(position, direction);
            }
            else
            {
                okuser.UseObject(pos, point, position, direction);
                Debugger.Log("UseObject " + pos);
            }
            if (oldpos == SOCIAL_ROOM_POS.POS_HOUSE_BED || pos == SOCIAL_ROOM_POS.POS_HOUSE_BED)
            {
                UpdateBedPlayers();
            }
            UpdateBaby();
        }
        else
        {
            iswaitingenterposres = false;
            Helper.CheckServerErrorCode(res.res);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_Refresh);
    }
    /// <summary>
    /// Counts bed occupants that have a live role, treating point 0 as the left side and any other
    /// point as the right. One occupant plays HOUSEBED; two play HOUSEBED_L and HOUSEBED_R.
    /// </summary>
    void UpdateBedPlayers()
    {
        Role leftRole = null, rightRole = null;
        int count = 0;
        foreach (PacketSlotUserInfo p in m_RoleList)
        {
            if (p.pos == SOCIAL_ROOM_POS.POS_HOUSE_BED)
            {
                Role r = GetRole(p.baseinfo.usersn);
                if (r)
                {
                    count++;
                    if (p.point == 0)
                    {
                        leftRole = r;
                    }
                    else
                    {
                        rightRole = r;
                    }
                }
            }
        }
        if (count == 1)
        {
            Role roleToPlayAnim = leftRole != null ? leftRole : rightRole;
            roleToPlayAnim.PlayAnimation(RoleMotion.HOUSEBED, true);
        }
        if (count == 2)
        {
            leftRole.PlayAnimation(RoleMotion.HOUSEBED_L, true);
            rightRole.PlayAnimation(RoleMotion.HOUSEBED_R, true);
        }
    }
}
