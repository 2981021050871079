/*
 * Keeps the client-side copy of a couple's babies, their tasks, a baby-only item bag and a
 * per-baby shop cart, all fed by server replies. The constructor registers one handler per baby
 * packet with the TCP dispatcher. Requests go out through the static GetBabyInfo and
 * SendBabyTaskInfoReq, and replies land in the On...Res handlers, which either patch the lists in
 * place or ask for a fresh full snapshot. Most handlers end in CheckBabyReady, which recomputes
 * three red-dot flags and broadcasts a baby red-dot message. Every method and property getter
 * except the constructor first checks its static delegate and, when one is set, hands the call to
 * it and skips the C# body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class BabyManager
{
  /// <summary>
  /// Babies currently with the couple. Each full info reply replaces this list as a whole, and
  /// adopt and call-back replies grow it in place. It stays null until the first info reply is
  /// handled.
  /// </summary>
  private List<BELROREN.BabyInfo> myBabysInfo;
  /// <summary>
  /// Babies that were sent away and can be called back; OnBabyCallBackRes moves entries from here
  /// into myBabysInfo.
  /// </summary>
  private List<BELROREN.BabyInfo> oldBabysInfo;
  /// <summary>
  /// Avatar items owned for babies, replaced by info and equip replies; GetBabyAvatar searches it
  /// by item code.
  /// </summary>
  public List<BELROREN.BabyAvatar> babyAvatars;
  /// <summary>
  /// Shop cart per baby id: item ids picked for that baby. Keys are created lazily by the cart
  /// methods and are never removed; ClearSavedItems only empties the lists.
  /// </summary>
  private Dictionary<int, List<int>> shopSavedItem = new Dictionary<int, List<int>>();

  /// <summary>
  /// Seconds value from the task info reply, stored as received.
  /// </summary>
  public int m_TaskRefreshTime;
  /// <summary>
  /// Price from the info reply for finishing a task at once; it is only stored here.
  /// </summary>
  public int m_TaskFastCompletePrice;
  /// <summary>
  /// Current task slots, replaced by task info and refresh replies. CheckBabyReady treats a task
  /// whose babyid is 0 as not tied to any baby.
  /// </summary>
  public List<BELROREN.BabyTaskObj> m_TaskList = new List<BELROREN.BabyTaskObj>();

  /// <summary>
  /// Baby-only item bag keyed by item code. It is rebuilt from each info reply and added to by
  /// baby-prop rewards, and it is separate from BagDataManager's bag.
  /// </summary>
  public Dictionary<int, BagData> _BagItems = new Dictionary<int, BagData>();

  // 资料任务
  public bool m_BabyTaskReady = false;
  /// <summary>
  /// This flag, m_BabyTaskReady above and m_BabyTaskRewardReady below are reset and recomputed by
  /// every CheckBabyReady call.
  /// </summary>
  public bool m_BabyEvolutionReady = false;
  public bool m_BabyTaskRewardReady = false;

  /// <summary>
  /// Lua-side state returned by the constructor delegate and passed back to every instance
  /// delegate; it is null when no constructor delegate is set.
  /// </summary>
  private XLua.LuaTable __Hitfix_xluaStateTable;
  /// <summary>
  /// One static delegate per member; a non-null delegate replaces that member's C# body for all
  /// instances.
  /// </summary>
  private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
  private static XLua.__Gen_Hotfix_Delegate678 __Hitfix0_get_MyBabyInfo;
  private static XLua.__Gen_Hotfix_Delegate678 __Hitfix0_get_OldBabyInfo;
  private static XLua.__Gen_Hotfix_Delegate679 __Hitfix0_get_Instance;
  private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Init;
  private static XLua.__Gen_Hotfix_Delegate680 __Hitfix0_GetBaby;
  private static XLua.__Gen_Hotfix_Delegate681 __Hitfix0_GetBabyByGender;
  private static XLua.__Gen_Hotfix_Delegate682 __Hitfix0_GetBabyAvatar;
  private static XLua.__Gen_Hotfix_Delegate292 __Hitfix0_GetItem;
  private static XLua.__Gen_Hotfix_Delegate107 __Hitfix0_GetItemCount;
  private static XLua.__Gen_Hotfix_Delegate667 __Hitfix0_AddItem;
  private static XLua.__Gen_Hotfix_Delegate667 __Hitfix0_DelItem;
  private static XLua.__Gen_Hotfix_Delegate124 __Hitfix0_GetBabyInfo;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyInfoRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyUpdateRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyAdoptRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyCallBackRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyFeedRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyPlayRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyOutRes;
  private static XLua.__Gen_Hotfix_Delegate124 __Hitfix0_SendBabyTaskInfoReq;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyTaskInfoRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyTaskUpdateRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyTaskRefreshRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyTakeTaskRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyCompleteTaskRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyTaskGetRewardRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyEvolUpRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyRenameRes;
  private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBabyEquipRes;
  private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_CheckBabyReady;
  private static XLua.__Gen_Hotfix_Delegate683 __Hitfix0_GetSavedItems;
  private static XLua.__Gen_Hotfix_Delegate108 __Hitfix0_AddSavedItem;
  private static XLua.__Gen_Hotfix_Delegate108 __Hitfix0_RemoveSavedItem;
  private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_ClearSavedItems;
  private static XLua.__Gen_Hotfix_Delegate107 __Hitfix0_GetSavedItemCount;

  /// <summary>
  /// Registers one handler per baby sub-protocol on the shared TCP dispatcher, so replies reach
  /// this instance as soon as it exists; Instance builds it on first use.
  /// </summary>
  public BabyManager()
  {
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnBabyInfoRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_UPDATE, new HandleMsgCallback(OnBabyUpdateRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_FEED, new HandleMsgCallback(OnBabyFeedRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_PLAY, new HandleMsgCallback(OnBabyPlayRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_OUT, new HandleMsgCallback(OnBabyOutRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, new HandleMsgCallback(OnBabyTaskInfoRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_UPDATE, new HandleMsgCallback(OnBabyTaskUpdateRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, new HandleMsgCallback(OnBabyTaskRefreshRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, new HandleMsgCallback(OnBabyTakeTaskRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE, new HandleMsgCallback(OnBabyCompleteTaskRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, new HandleMsgCallback(OnBabyTaskGetRewardRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, new HandleMsgCallback(OnBabyEquipRes));
    // Runs after registration, so the Lua side receives an object that is already wired. Its
    // return becomes the state table used by all later delegate calls.
    if (_c__Hitfix0_ctor != null)
      __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
  }

  #region 静态属性

  public List<BELROREN.BabyInfo> MyBabyInfo
  { 
    get
    {
      if (__Hitfix0_get_MyBabyInfo != null)
        return __Hitfix0_get_MyBabyInfo(__Hitfix_xluaStateTable);
      return myBabysInfo;
    }
  }

  public List<BELROREN.BabyInfo> OldBabyInfo
  { 
    get
    {
      if (__Hitfix0_get_OldBabyInfo != null)
        return __Hitfix0_get_OldBabyInfo(__Hitfix_xluaStateTable);
      return oldBabysInfo;
    }
  }

  /// <summary>
  /// Lazily creates the single manager on first read, and the constructor's handler registration
  /// happens at that moment.
  /// </summary>
  public static BabyManager Instance { 
    get
    {
      if (__Hitfix0_get_Instance != null)
        return __Hitfix0_get_Instance();
      if (mInstance == null)
        mInstance = new BabyManager();
      return mInstance;
    }
  }

  #endregion

  #region 静态方法

  private static BabyManager mInstance;
  #endregion

  #region 公共方法

  /// <summary>
  /// Only sends the request; the baby lists stay null until OnBabyInfoRes handles the reply.
  /// </summary>
  public void Init()
  {
    if (__Hitfix0_Init != null)
    {
      __Hitfix0_Init(__Hitfix_xluaStateTable);
      return;
    }
    // The babies and their avatars come with the role (the shop's cart reads the avatars).
    GetBabyInfo();
  }

  /// <summary>
  /// Linear search of current babies by id that returns the first match, or null. Babies in
  /// oldBabysInfo are not searched.
  /// </summary>
  public BELROREN.BabyInfo GetBaby(int id)
  {
    if (__Hitfix0_GetBaby != null)
      return __Hitfix0_GetBaby(__Hitfix_xluaStateTable, id);
    for (int i = 0; i < myBabysInfo.Count; ++i)
    {
      if (id == myBabysInfo[i].id)
      {
        return myBabysInfo[i];
      }
    }
    return null;
  }

  /// <summary>
  /// Returns the first current baby of the given gender, or null; when two babies share a gender,
  /// the second is never returned.
  /// </summary>
  public BELROREN.BabyInfo GetBabyByGender(GENDER gender)
  {
    if (__Hitfix0_GetBabyByGender != null)
      return __Hitfix0_GetBabyByGender(__Hitfix_xluaStateTable, gender);
    for (int i = 0; i < myBabysInfo.Count; ++i)
    {
      if (gender == myBabysInfo[i].gender)
      {
        return myBabysInfo[i];
      }
    }
    return null;
  }

  /// <summary>
  /// Matches on itemcode, not on a baby id: finds the owned avatar item with that code, or returns
  /// null.
  /// </summary>
  public BELROREN.BabyAvatar GetBabyAvatar(int id)
  {
    if (__Hitfix0_GetBabyAvatar != null)
      return __Hitfix0_GetBabyAvatar(__Hitfix_xluaStateTable, id);
    foreach (BELROREN.BabyAvatar item in babyAvatars)
    {
      if (item.itemcode == id)
      {
        return item;
      }
    }
    
    return null;
  }

  /// <summary>
  /// An unknown code yields a BagData built from (0, 0) rather than null, so callers can read it
  /// without a check.
  /// </summary>
  public BagData GetItem(int id)
  {
    if (__Hitfix0_GetItem != null)
      return __Hitfix0_GetItem(__Hitfix_xluaStateTable, id);
    if (_BagItems.ContainsKey(id))
      return _BagItems[id];
    return new BagData(0, 0);
  }

  /// <summary>
  /// Number is narrowed to int; codes not in the bag give 0.
  /// </summary>
  public int GetItemCount(int id)
  {
    if (__Hitfix0_GetItemCount != null)
      return __Hitfix0_GetItemCount(__Hitfix_xluaStateTable, id);
    if (_BagItems.ContainsKey(id))
      return (int)_BagItems[id].Number;
    return 0;
  }

  #endregion

  #region 成员方法

  /// <summary>
  /// Merges by item code. With 3 of code 12 already held, adding 2 gives 5; a new code is inserted
  /// as passed.
  /// </summary>
  private void AddItem(BagData data)
  {
    if (__Hitfix0_AddItem != null)
    {
      __Hitfix0_AddItem(__Hitfix_xluaStateTable, data);
      return;
    }
    if (_BagItems.ContainsKey(data.ID))
    {
      BagData bagData = _BagItems[data.ID];
      bagData.Number += data.Number;

      // Stores the adjusted value back under the same key so the dictionary holds the new count.
      _BagItems[data.ID] = bagData;
    }
    else
    {
      _BagItems.Add(data.ID, data);
    }
  }

  /// <summary>
  /// Subtracts only from an existing entry and ignores codes not in the bag. The entry is kept even
  /// when its count reaches zero.
  /// </summary>
  private void DelItem(BagData data)
  {
    if (__Hitfix0_DelItem != null)
    {
      __Hitfix0_DelItem(__Hitfix_xluaStateTable, data);
      return;
    }
    if (_BagItems.ContainsKey(data.ID))
    {
      BagData bagData = _BagItems[data.ID];
      bagData.Number -= data.Number;

      _BagItems[data.ID] = bagData;
    }
  }

  /// <summary>
  /// Static, so handlers can request a full snapshot without the instance. OnBabyInfoRes handles
  /// the reply and replaces the baby lists, the avatars and the bag.
  /// </summary>
  public static void GetBabyInfo()
  {
    if (__Hitfix0_GetBabyInfo != null)
    {
      __Hitfix0_GetBabyInfo();
      return;
    }
    CS_PacketBabyInfoReq req = new CS_PacketBabyInfoReq();
    req.id1 = PacketID.SOCIAL_PROTOCOL;
    req.id2 = PacketID2.SOCIAL_COUPLE_BABY_INFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
  }

  /// <summary>
  /// Full snapshot: the three lists are taken from the reply whole, not merged, so local edits made
  /// since the last snapshot are dropped.
  /// </summary>
  private void OnBabyInfoRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyInfoRes != null)
    {
      __Hitfix0_OnBabyInfoRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyInfoRes rep = Serializer.Deserialize<CS_PacketBabyInfoRes>(ms);
    myBabysInfo = rep.babyinfo;
    oldBabysInfo = rep.babyinfo_callback;
    babyAvatars = rep.babyavatar;

    m_TaskFastCompletePrice = rep.taskcomplete_price;

    // The bag is cleared first and then refilled through AddItem, so duplicate codes in the reply
    // are summed rather than overwritten.
    _BagItems.Clear();
    if (rep.itemcode.Count > 0 && rep.itemcnt.Count > 0)
    {
      // Pairs codes with counts by index and stops at the shorter list: 3 codes and 2 counts give
      // 2 bag entries.
      for (int i = 0; i < rep.itemcode.Count && i < rep.itemcnt.Count; ++i)
      {
        BagData data = new BagData(rep.itemcode[i], rep.itemcnt[i]);
        AddItem(data);
      }
    }

    CheckBabyReady();
  }

  /// <summary>
  /// No payload is read here. The notice just triggers a fresh full info request, whose reply runs
  /// CheckBabyReady.
  /// </summary>
  private void OnBabyUpdateRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyUpdateRes != null)
    {
      __Hitfix0_OnBabyUpdateRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    GetBabyInfo();
  }

  /// <summary>
  /// On success the new baby is appended directly, which needs myBabysInfo to have been set by an
  /// earlier info reply. Failure codes go to Helper.CheckServerErrorCode, and the red-dot check
  /// runs either way.
  /// </summary>
  private void OnBabyAdoptRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyAdoptRes != null)
    {
      __Hitfix0_OnBabyAdoptRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyAdoptRes rep = Serializer.Deserialize<CS_PacketBabyAdoptRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      myBabysInfo.Add(rep.babyinfo);
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// On success, moves the called-back baby from oldBabysInfo into myBabysInfo.
  /// </summary>
  private void OnBabyCallBackRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyCallBackRes != null)
    {
      __Hitfix0_OnBabyCallBackRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyCallbackRes rep = Serializer.Deserialize<CS_PacketBabyCallbackRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      for (int i = 0; i < oldBabysInfo.Count; ++i)
      {
        if (oldBabysInfo[i].id == rep.babyid)
        {
          myBabysInfo.Add(oldBabysInfo[i]);
          oldBabysInfo.RemoveAt(i);
          // Stops after the first move, because RemoveAt shifts later entries down and continuing
          // would compare against changed indices.
          break;
        }
      }
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Writes the new feed value to every current baby with the reply's id. The item cost comes out
  /// of the main bag only when the reply's usersn equals this role's UID, so replies about another
  /// user's action leave this bag alone.
  /// </summary>
  private void OnBabyFeedRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyFeedRes != null)
    {
      __Hitfix0_OnBabyFeedRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyFeedRes rep = Serializer.Deserialize<CS_PacketBabyFeedRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      for (int i = 0; i < myBabysInfo.Count; ++i)
      {
        if (rep.babyid == myBabysInfo[i].id)
        {
          myBabysInfo[i].feed = rep.feed;
        }
      }
      
      if (rep.usersn == RoleManager.Instance.UID)
      {
        BagDataManager.Instance.UseItem(rep.itemcode, (uint)rep.itemcnt);
      }
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Same shape as the feed reply: it updates happy instead of feed and charges the main bag only
  /// for this role's own action.
  /// </summary>
  private void OnBabyPlayRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyPlayRes != null)
    {
      __Hitfix0_OnBabyPlayRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyPlayRes rep = Serializer.Deserialize<CS_PacketBabyPlayRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      for (int i = 0; i < myBabysInfo.Count; ++i)
      {
        if (rep.babyid == myBabysInfo[i].id)
        {
          myBabysInfo[i].happy = rep.happy;
        }
      }
      
      if (rep.usersn == RoleManager.Instance.UID)
      {
        BagDataManager.Instance.UseItem(rep.itemcode, (uint)rep.itemcnt);
      }
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// usersn records which user has a baby out, with 0 meaning nobody. When out is set, any other
  /// baby held by the same user is cleared first. Example: babies A (usersn 7) and B (0), with a
  /// reply for B, out true, usersn 7, end as A 0 and B 7. When out is false, only the named baby is
  /// reset to 0.
  /// </summary>
  private void OnBabyOutRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyOutRes != null)
    {
      __Hitfix0_OnBabyOutRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyOutRes rep = Serializer.Deserialize<CS_PacketBabyOutRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      for (int i = 0; i < myBabysInfo.Count; ++i)
      {
        if (rep.@out && rep.babyid != myBabysInfo[i].id && MyBabyInfo[i].usersn == rep.usersn)
        {
          myBabysInfo[i].usersn = 0;
        }
        if (rep.babyid == myBabysInfo[i].id)
        {
          myBabysInfo[i].usersn = rep.@out ? rep.usersn : 0;
        }
      }
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Asks for the task list; OnBabyTaskInfoRes handles the reply and replaces m_TaskList and the
  /// refresh time.
  /// </summary>
  public static void SendBabyTaskInfoReq()
  {
    if (__Hitfix0_SendBabyTaskInfoReq != null)
    {
      __Hitfix0_SendBabyTaskInfoReq();
      return;
    }
    CS_PacketBabyTaskInfoReq req = new CS_PacketBabyTaskInfoReq();
    req.id1 = PacketID.SOCIAL_PROTOCOL;
    req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASKINFO;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
  }

  /// <summary>
  /// Replaces the task list whole with the reply's entries.
  /// </summary>
  private void OnBabyTaskInfoRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyTaskInfoRes != null)
    {
      __Hitfix0_OnBabyTaskInfoRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyTaskInfoRes rep = Serializer.Deserialize<CS_PacketBabyTaskInfoRes>(ms);
    m_TaskRefreshTime = rep.sec;
    m_TaskList = rep.taskinfo;

    CheckBabyReady();
  }

  /// <summary>
  /// Ignores the payload and asks for the task list again. The CheckBabyReady call here runs on the
  /// old list, and it runs again when the new list arrives.
  /// </summary>
  private void OnBabyTaskUpdateRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyTaskUpdateRes != null)
    {
      __Hitfix0_OnBabyTaskUpdateRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    BabyManager.SendBabyTaskInfoReq();
    CheckBabyReady();
  }

  /// <summary>
  /// On success the reply carries the new task list, so it is used directly with no further
  /// request.
  /// </summary>
  private void OnBabyTaskRefreshRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyTaskRefreshRes != null)
    {
      __Hitfix0_OnBabyTaskRefreshRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyTaskRefreshRes rep = Serializer.Deserialize<CS_PacketBabyTaskRefreshRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      m_TaskList = rep.taskinfo;
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Whatever the result code, both the task list and the full baby info are requested again, so
  /// local state follows the server instead of being patched here.
  /// </summary>
  private void OnBabyTakeTaskRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyTakeTaskRes != null)
    {
      __Hitfix0_OnBabyTakeTaskRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyTaskTakeRes rep = Serializer.Deserialize<CS_PacketBabyTaskTakeRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    { //啥也不做
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    BabyManager.SendBabyTaskInfoReq();

    BabyManager.GetBabyInfo();

    CheckBabyReady();
  }

  /// <summary>
  /// Whatever the result, only the task list is asked for again; baby info is left as is.
  /// </summary>
  private void OnBabyCompleteTaskRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyCompleteTaskRes != null)
    {
      __Hitfix0_OnBabyCompleteTaskRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyTaskCompleteRes rep = Serializer.Deserialize<CS_PacketBabyTaskCompleteRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    { //啥也不做
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }
    
    BabyManager.SendBabyTaskInfoReq();
    CheckBabyReady();
  }

  /// <summary>
  /// On success, reward items are split by kind: baby props go into this manager's bag and
  /// everything else into the main bag. Both the task list and baby info are then requested again;
  /// on failure only the task list is.
  /// </summary>
  private void OnBabyTaskGetRewardRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyTaskGetRewardRes != null)
    {
      __Hitfix0_OnBabyTaskGetRewardRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyTaskGetRes rep = Serializer.Deserialize<CS_PacketBabyTaskGetRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      if (rep.unzippedinfo != null && rep.unzippedinfo.itemcnt != null)
      {
        if (rep.unzippedinfo.itemcnt.Count > 0)
        {
          // Codes come from iteminfo and counts from itemcnt at the same index, so the two lists
          // are read as parallel arrays.
          for (int i = 0; i < rep.unzippedinfo.iteminfo.Count; ++i)
          {
            int itemcode = rep.unzippedinfo.iteminfo[i].itemcode;
            Item temp = ItemDataManager.Instance.GetItem(itemcode);
            // Baby props are added as a delta through AddItem, which sums them with any count
            // already held.
            if (temp.SubType == ItemTable.eSubType.BABYPROP)
            {
              int num = rep.unzippedinfo.itemcnt[i];
              BagData data = new BagData(itemcode, num);
              AddItem(data);
            }
            else
            {
              // UpdateBagItem receives the new total, not the reward, so the held count is added
              // first: holding 4 and receiving 3 sends 7.
              int num = BagDataManager.Instance.GetItemNum(itemcode) + rep.unzippedinfo.itemcnt[i];
              BagData data = new BagData(itemcode, num);
              BagDataManager.Instance.UpdateBagItem(data);
            }
          }
        }
      }
      
      BabyManager.SendBabyTaskInfoReq();
      BabyManager.GetBabyInfo();
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
      BabyManager.SendBabyTaskInfoReq();
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Success asks for the full info again, and that reply brings the new evolution state; nothing
  /// is changed locally here.
  /// </summary>
  private void OnBabyEvolUpRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyEvolUpRes != null)
    {
      __Hitfix0_OnBabyEvolUpRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyEvolRes rep = Serializer.Deserialize<CS_PacketBabyEvolRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      BabyManager.GetBabyInfo();
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// Patches the name on the current baby in place and clears firstname. An id that is not among
  /// current babies is ignored.
  /// </summary>
  private void OnBabyRenameRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyRenameRes != null)
    {
      __Hitfix0_OnBabyRenameRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyRenameRes rep = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      BELROREN.BabyInfo info = GetBaby(rep.babyid);
      if (info != null)
      {
        info.name = rep.name;
        info.firstname = false;
      }
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }

    CheckBabyReady();
  }

  /// <summary>
  /// On success, replaces the owned avatar list and rewrites the baby's worn item codes to match
  /// the reply, then requests the full info. This handler does not call CheckBabyReady; on success
  /// the follow-up info reply does.
  /// </summary>
  private void OnBabyEquipRes(MemoryStream ms)
  {
    if (__Hitfix0_OnBabyEquipRes != null)
    {
      __Hitfix0_OnBabyEquipRes(__Hitfix_xluaStateTable, ms);
      return;
    }
    CS_PacketBabyAvatarRes rep = Serializer.Deserialize<CS_PacketBabyAvatarRes>(ms);
    if (rep.res == ErrorCode.ERR_SUCCESS)
    {
      babyAvatars = rep.babyavatar;
      BELROREN.BabyInfo info = GetBaby(rep.babyid);
      if (info != null)
      {
        // Clears and then refills, so avatarid ends up exactly equal to the reply's item codes.
        info.avatarid.Clear();
        foreach (var itemcode in rep.itemcode)
        {
          info.avatarid.Add(itemcode);
        }
      }

      BabyManager.GetBabyInfo();
    }
    else
    {
      Helper.CheckServerErrorCode(rep.res);
    }
  }

  /// <summary>
  /// Resets all three flags, rebuilds them from the babies, tasks and this manager's bag, then
  /// broadcasts MH_Baby/MA_RedDot. It reads MyBabyInfo, so it relies on an info reply having set
  /// that list.
  /// </summary>
  private void CheckBabyReady()
  {
    if (__Hitfix0_CheckBabyReady != null)
    {
      __Hitfix0_CheckBabyReady(__Hitfix_xluaStateTable);
      return;
    }
    
    m_BabyTaskReady = false;
    m_BabyEvolutionReady = false;
    m_BabyTaskRewardReady = false;

    // 检查资料任务
    foreach (var info in MyBabyInfo)
    {
      // 正在执行任务
      bool taskbusy = false;
      // A baby named in any task slot is busy and cannot light the task dot.
      foreach (var task in m_TaskList)
      {
        if (task.babyid == info.id)
        {
          taskbusy = true;
          break;
        }
      }
      if (taskbusy) continue;
      
      // Task dot: one free baby meeting any one of its level's feed, happy or activity thresholds
      // is enough. With thresholds 100/50/30, a baby at feed 20, happy 60 and activity 0 qualifies
      // through happy.
      BabylevelInfo tInfo = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(info.level, true);
      if (info.feed >= tInfo.feed 
        || info.happy >= tInfo.happy 
        || info.activity >= tInfo.activity)
      {
        m_BabyTaskReady = true;
        break;
      }
    }

    // 检查资料进化
    int tLevel = 0;
    // The evolution step is the sum of each baby's evol minus one. Two babies at evol 2 and 3 give
    // 1 + 2 = 3, and that selects the evolution table row.
    foreach (var info in MyBabyInfo)
    {
      tLevel += info.evol - 1;
    }

    BabyEvolInfo eInfo = Singleton<DataManager>.Instance._BabyEvoDatas.GetUnit(tLevel, true);
    // 检查物品
    bool closeDay = true;
    // There are up to three required items, and a slot with code 0 or count 0 is not a
    // requirement.
    int[] codes = new int[3];
    int[] cnts = new int[3];
    codes[0] = eInfo.itemcode1;
    codes[1] = eInfo.itemcode2;
    codes[2] = eInfo.itemcode3;
    cnts[0] = eInfo.itemcnt1;
    cnts[1] = eInfo.itemcnt2;
    cnts[2] = eInfo.itemcnt3;
    // closeDay stays true only if this manager's bag, not the main bag, covers every real
    // requirement. Needing 5 of a code while holding 4 turns it false.
    for (int j = 0; j < 3; ++j)
    {
      if (codes[j] != 0 && cnts[j] > 0 && Instance.GetItemCount(codes[j]) < cnts[j])
      {
        closeDay = false;
        break;
      }
    }
    // 检查最低等级要求
    if (closeDay)
    {
      // The closeness check gives the same answer for every baby, so the loop only needs one baby
      // at or above the required level.
      foreach (var baby in MyBabyInfo)
      {
        if (baby.level >= eInfo.babylevel
          && Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel >= eInfo.closelevel)
        {
          m_BabyEvolutionReady = true;
          break;
        }
      }
    }

    // 检查资料任务奖励
    foreach (var task in m_TaskList)
    {
      // babyid == 0 跳过
      if (task.babyid == 0) continue;

      // Reward dot: any task tied to a baby whose end second has been reached by server time
      // counts as finished.
      if ((long)Singleton<Client>.Instance.ServerTime >= task.sec)
      {
        m_BabyTaskRewardReady = true;
        break;
      }
    }
    
    // The broadcast is sent whether or not any flag changed.
    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_RedDot);
  }

  /// <summary>
  /// Returns the stored list itself, creating an empty one on first request, so changes the caller
  /// makes to it change the cart.
  /// </summary>
  public List<int> GetSavedItems(int babyid)
  {
    if (__Hitfix0_GetSavedItems != null)
      return __Hitfix0_GetSavedItems(__Hitfix_xluaStateTable, babyid);
    if (!shopSavedItem.ContainsKey(babyid))
    {
      shopSavedItem.Add(babyid, new List<int>());
    }
    return shopSavedItem[babyid];
  }

  /// <summary>
  /// While items enter only through here, the cart holds at most one item per SubType: an earlier
  /// item of the same SubType is dropped, then the new one is added unless the baby already wears
  /// it. With hat 12 in the cart, adding hat 13 of the same SubType leaves just 13; if 13 is
  /// already worn, the cart ends with neither.
  /// </summary>
  public void AddSavedItem(int babyid, int itemid)
  {
    if (__Hitfix0_AddSavedItem != null)
    {
      __Hitfix0_AddSavedItem(__Hitfix_xluaStateTable, babyid, itemid);
      return;
    }
    Item itemData = ItemDataManager.Instance.GetItem(itemid);
    int itemPart = (int)BabyData.GetBabyPart(itemData.SubType);

    if (!shopSavedItem.ContainsKey(babyid))
    {
      shopSavedItem.Add(babyid, new List<int>());
    }
    
    foreach (int id in shopSavedItem[babyid])
    {
      Item item = ItemDataManager.Instance.GetItem(id);
      if (item.SubType == itemData.SubType)
      {
        shopSavedItem[babyid].Remove(id);
        // The break right after Remove is required, because a List cannot be changed while foreach
        // walks it.
        break;
      }
    }
    
    // babyid must belong to a current baby, since that baby's avatarid is read here.
    if (!GetBaby(babyid).avatarid.Contains(itemid))
    {
      shopSavedItem[babyid].Add(itemid);
    }
  }

  /// <summary>
  /// Removes one occurrence of the item id from the baby's cart; an id not in the cart is ignored,
  /// and a baby without a cart gets an empty list.
  /// </summary>
  public void RemoveSavedItem(int babyid, int itemid)
  {
    if (__Hitfix0_RemoveSavedItem != null)
    {
      __Hitfix0_RemoveSavedItem(__Hitfix_xluaStateTable, babyid, itemid);
      return;
    }
    Item itemData = ItemDataManager.Instance.GetItem(itemid);
    if (!shopSavedItem.ContainsKey(babyid))
    {
      shopSavedItem.Add(babyid, new List<int>());
    }
    
    shopSavedItem[babyid].Remove(itemid);
  }

  /// <summary>
  /// Baby id 0 stands for every baby: all lists are emptied but their keys stay. Any other id
  /// clears only that baby's list, if it has one.
  /// </summary>
  public void ClearSavedItems(int babyid = 0)
  {
    if (__Hitfix0_ClearSavedItems != null)
    {
      __Hitfix0_ClearSavedItems(__Hitfix_xluaStateTable, babyid);
      return;
    }
    if (babyid == 0)
    {
      foreach (List<int> list in shopSavedItem.Values)
      {
        list.Clear();
      }
    }
    else
    {
      if (shopSavedItem.ContainsKey(babyid))
      {
        shopSavedItem[babyid].Clear();
      }
    }
  }

  /// <summary>
  /// Unlike GetSavedItems, this reads without creating an entry; a baby with no cart gives 0.
  /// </summary>
  public int GetSavedItemCount(int babyid)
  {
    if (__Hitfix0_GetSavedItemCount != null)
      return __Hitfix0_GetSavedItemCount(__Hitfix_xluaStateTable, babyid);
    if (!shopSavedItem.ContainsKey(babyid))
    {
      return 0;
    }
    
    return shopSavedItem[babyid].Count;
  }

  #endregion

}
