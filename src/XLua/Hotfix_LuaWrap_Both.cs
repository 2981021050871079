/*
 * Declares delegate types that serve as call signatures when a C# method is replaced by a Lua
 * function through xLua's hotfix support, and each one carries the HotfixDelegate attribute that
 * marks it for that use. Most take a LuaTable named luaself first, followed by the replaced
 * method's own arguments. A smaller set take no table, and several of those return a LuaTable,
 * which is the same type that later arrives as luaself. Many reference arguments are typed object,
 * while numbers, enums and Unity vectors keep their exact types and return types stay concrete. No
 * type depends on another, and none holds state.
 */
using XLua;
using System.Collections.Generic;
using BELROREN;

namespace XLua
{
    /// <summary>
    /// The mode and coefficient are passed as declared and the result is a string. A delegate fits
    /// only methods whose parameter list and return type line up with it, so editing this signature
    /// changes which methods it can serve.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate361(XLua.LuaTable luaself, BELROREN.GAMEMODE mode, BpmCoefficient coefficient);

    /// <summary>
    /// The note argument is typed object, so the replacement gets whatever reference the caller
    /// passes with no typed check at the boundary. It must deal with null or an unexpected type
    /// itself before it builds the NotesInfo it returns.
    /// </summary>
    [HotfixDelegate]
    public delegate NotesInfo __Gen_Hotfix_Delegate362(XLua.LuaTable luaself, object note);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate363(XLua.LuaTable luaself, BpmCoefficient coefficient);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate364(XLua.LuaTable luaself, BELROREN.GAMEMODE mode);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate365(XLua.LuaTable luaself, BELROREN.GAMEMODE mode, int gender);

    /// <summary>
    /// Takes no arguments and no luaself table, so the Lua side receives nothing with the call and
    /// must locate or build the DancingManager it returns on its own. Delegates 373, 384, 393, 395,
    /// 402, 407, 441, 443, 446 and others have this same empty shape for their own result types.
    /// </summary>
    [HotfixDelegate]
    public delegate DancingManager __Gen_Hotfix_Delegate366();

    /// <summary>
    /// The returned SortedList keeps its float keys in ascending order and throws if a second entry
    /// with an equal key is added. A replacement that fills one must therefore use distinct keys;
    /// for example, adding 0.5 twice fails on the second add.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<float, MotionData> __Gen_Hotfix_Delegate367(XLua.LuaTable luaself, uint modelid);

    /// <summary>
    /// Has the same SortedList result as 367, but it takes an object list argument instead of a
    /// uint model id.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<float, MotionData> __Gen_Hotfix_Delegate368(XLua.LuaTable luaself, object list);

    /// <summary>
    /// Returns a LuaTable without taking one, so the table it builds has the same type as the
    /// luaself argument of the other delegates and can be handed back as that argument. The two
    /// openid values come as object, and the positions come as two separate x/z float pairs with no
    /// y component.
    /// </summary>
    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate369(object openid1, object openid2, float x1, float z1, float x2, float z2);

    /// <summary>
    /// Vector2 is a value type, so the caller always receives a vector, never null. A Lua result
    /// that cannot be read as a Vector2 has no null to fall back on.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate37(object k);

    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate370(XLua.LuaTable luaself, object list);

    [HotfixDelegate]
    public delegate System.Collections.Generic.SortedList<int, BELROREN.StarReward> __Gen_Hotfix_Delegate371(XLua.LuaTable luaself, BELROREN.GAMEMODE mode);

    /// <summary>
    /// Because itemtype is ref, it flows both ways: the caller's variable goes in with a value and
    /// may hold a different one after the call, alongside the int result. In xLua, a Lua function
    /// behind such a delegate hands the ref value back as an extra result after the main one.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate372(XLua.LuaTable luaself, BELROREN.GAMEMODE mode, int itemid, ref int itemtype);

    [HotfixDelegate]
    public delegate EmailManager __Gen_Hotfix_Delegate373();

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketNoteInfoLite> __Gen_Hotfix_Delegate374(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate BELROREN.PacketNoteInfoLite __Gen_Hotfix_Delegate375(XLua.LuaTable luaself, int idx);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate376(XLua.LuaTable luaself, int round, object bpm);

    /// <summary>
    /// The return type is OnBoolChange itself, so the caller gets a value of that type rather than
    /// a bool.
    /// </summary>
    [HotfixDelegate]
    public delegate OnBoolChange __Gen_Hotfix_Delegate377(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate378();

    /// <summary>
    /// Delegates 379, 380 and 381 share the leading mgr and node object arguments. They differ only
    /// in what follows: a bool key here, an int def in 380, and def plus value in 381.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate379(XLua.LuaTable luaself, object mgr, object node, bool key);

    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate38(int index, object cls);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate380(XLua.LuaTable luaself, object mgr, object node, int def);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate381(XLua.LuaTable luaself, object mgr, object node, int def, int value);

    /// <summary>
    /// All six arguments after luaself are typed object, so their order is the only thing that
    /// tells them apart at the boundary. Swapping meshid and imageid, for example, would not be
    /// caught by any type check.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate382(XLua.LuaTable luaself, object mgr, object res, object meshid, object showname, object imageid, object lableid);

    /// <summary>
    /// The result is an IEnumerator, which the caller advances with MoveNext. Delegate 56 returns
    /// the same type from a single object source argument.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate383(XLua.LuaTable luaself, object mgr, object res, object kind);

    [HotfixDelegate]
    public delegate GiftManager __Gen_Hotfix_Delegate384();

    [HotfixDelegate]
    public delegate GiftItem __Gen_Hotfix_Delegate385(XLua.LuaTable luaself, uint Id);

    /// <summary>
    /// The result is an IEnumerable, as it is for 411, 413, 414, 415 and 428. A caller that walks
    /// the sequence twice enumerates it twice, so any work done while producing items repeats.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<GiftItem> __Gen_Hotfix_Delegate386(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate GiftType __Gen_Hotfix_Delegate387(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate CostType __Gen_Hotfix_Delegate388(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate GiftEffectData __Gen_Hotfix_Delegate389(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate39(BELROREN.GAMEMODE mode);

    [HotfixDelegate]
    public delegate BELROREN.GuildInfoDetail __Gen_Hotfix_Delegate390(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate BELROREN.GUILDDUTY __Gen_Hotfix_Delegate391(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate392(XLua.LuaTable luaself, BELROREN.GUILDDUTY duty);

    [HotfixDelegate]
    public delegate GuildManager __Gen_Hotfix_Delegate393();

    /// <summary>
    /// Delegate 394 maps a Gender to an int and 399 maps an int to a Gender. A C# enum can hold any
    /// value of its underlying type, so the Gender returned by 399 may carry a number that matches
    /// no named member.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate394(Gender gender);

    [HotfixDelegate]
    public delegate ItemDataManager __Gen_Hotfix_Delegate395();

    [HotfixDelegate]
    public delegate Item __Gen_Hotfix_Delegate396(XLua.LuaTable luaself, int index);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate397(XLua.LuaTable luaself, int index, object value);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate398(XLua.LuaTable luaself, int gender, int ty);

    [HotfixDelegate]
    public delegate Gender __Gen_Hotfix_Delegate399(int value);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate4(UnityEngine.Rect arg0, UnityEngine.Vector2 p);

    /// <summary>
    /// Here gender travels as a plain int, as it does in 365, 398, 400, 424 and 425. Delegates 394,
    /// 415, 459, 460, 467, 475, 478 and 482 pass it as the Gender enum, so the same parameter name
    /// crosses the boundary in two forms that need converting between them.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate40(int gender, int itemid, int ty, int achieveid, object res);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate400(XLua.LuaTable luaself, int gender);

    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate401(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate MuseumManager __Gen_Hotfix_Delegate402();

    /// <summary>
    /// MuseumItemData is passed with its own type rather than as object. The Lua side gets the
    /// typed value next to editMode and the int indexOf.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate403(XLua.LuaTable luaself, bool editMode, int indexOf, MuseumItemData data);

    [HotfixDelegate]
    public delegate MuseumItemData __Gen_Hotfix_Delegate404(XLua.LuaTable luaself, object art);

    /// <summary>
    /// The two indexes and the two objects travel as matching from/to pairs. Keeping that order is
    /// what lets fromIdx stay with fromArt.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate405(XLua.LuaTable luaself, int fromIdx, int toIdx, object fromArt, object toArt);

    /// <summary>
    /// Returns a LuaTable from an object and a ulong count without taking a luaself table, which
    /// matches the other table-producing delegates.
    /// </summary>
    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate406(object artstr, ulong fourleafclovercnt);

    [HotfixDelegate]
    public delegate MusicManager __Gen_Hotfix_Delegate407();

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate408(XLua.LuaTable luaself, BELROREN.MEDIA_TYPE mediatype, object item);

    [HotfixDelegate]
    public delegate SongData __Gen_Hotfix_Delegate409(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate41(int option, int database_index, int mp3_index);

    [HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate410(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate411(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate DanceSongData __Gen_Hotfix_Delegate412(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate413(XLua.LuaTable luaself, int tag);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate414(XLua.LuaTable luaself, object song);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<SingSongData> __Gen_Hotfix_Delegate415(XLua.LuaTable luaself, Gender gender);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<SingSongData> __Gen_Hotfix_Delegate416(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate DanceSongData[] __Gen_Hotfix_Delegate417(XLua.LuaTable luaself, object song);

    /// <summary>
    /// Delegate 418 takes a songid and a bool and returns nothing, while 419 takes the same kind of
    /// songid and returns a bool. Both are keyed by a uint song id.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate418(XLua.LuaTable luaself, uint songid, bool isok);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate419(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate42(int queue, object cls);

    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate420(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate421(XLua.LuaTable luaself, uint songid);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate422(XLua.LuaTable luaself, uint songid, object lyric);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate423(BpmLevel level);

    /// <summary>
    /// Delegates 424 and 425 take the same key triple of mode, gender and songid. The first returns
    /// an int, and the second takes an extra songVal int and returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate424(XLua.LuaTable luaself, BELROREN.GAMEMODE mode, int gender, int songid);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate425(XLua.LuaTable luaself, BELROREN.GAMEMODE mode, int gender, int songid, int songVal);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate426(XLua.LuaTable luaself, BELROREN.GAMEMODE mode);

    [HotfixDelegate]
    public delegate DanceSongData __Gen_Hotfix_Delegate427(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.IEnumerable<DanceSongData> __Gen_Hotfix_Delegate428(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate UnityEngine.Audio.AudioMixer __Gen_Hotfix_Delegate429();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate43(TraceWindowType event_type);

    [HotfixDelegate]
    public delegate BELROREN.DanceSongInfo __Gen_Hotfix_Delegate430(XLua.LuaTable luaself, int Idx);

    [HotfixDelegate]
    public delegate NameBoardController __Gen_Hotfix_Delegate431();

    [HotfixDelegate]
    public delegate UserNameBoard __Gen_Hotfix_Delegate432(object nameboard);

    [HotfixDelegate]
    public delegate BabyNameBoard __Gen_Hotfix_Delegate433(object babyid);

    [HotfixDelegate]
    public delegate NoticeMsgMgr __Gen_Hotfix_Delegate434();

    /// <summary>
    /// The dictionary maps each NoticeClassName to an object, so callers must cast values
    /// themselves. A key that is missing makes the indexer throw, while TryGetValue returns false.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<NoticeClassName, object> __Gen_Hotfix_Delegate435(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate436(XLua.LuaTable luaself, NoticeClassName mclassname);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate437(XLua.LuaTable luaself, NoticeClassName mclassname, object classinstance);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<FirstPayReward> __Gen_Hotfix_Delegate438(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<FirstPayLevel> __Gen_Hotfix_Delegate439(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate44(TraceWindowType event_type);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<NormalPayLevel> __Gen_Hotfix_Delegate440(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate PayManager __Gen_Hotfix_Delegate441();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate442(XLua.LuaTable luaself, uint idx, uint cnt);

    [HotfixDelegate]
    public delegate PetManager __Gen_Hotfix_Delegate443();

    [HotfixDelegate]
    public delegate BELROREN.PetInfo __Gen_Hotfix_Delegate444(XLua.LuaTable luaself, uint uid);

    [HotfixDelegate]
    public delegate BELROREN.PetInfo __Gen_Hotfix_Delegate445(XLua.LuaTable luaself, int idx);

    [HotfixDelegate]
    public delegate RankingManager __Gen_Hotfix_Delegate446();

    /// <summary>
    /// Delegates 447 and 448 form a long-valued pair: one returns a long from luaself alone, and
    /// the other takes a long and returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate long __Gen_Hotfix_Delegate447(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate448(XLua.LuaTable luaself, long value);

    [HotfixDelegate]
    public delegate RankingType __Gen_Hotfix_Delegate449(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate45(UINames obj);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate450(XLua.LuaTable luaself, RankingType ranktype);

    /// <summary>
    /// Delegates 451, 452 and 453 all take a REDPOINT node. The first also takes a bool toshow, the
    /// second returns a bool, and the third takes the node alone.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate451(XLua.LuaTable luaself, BELROREN.REDPOINT node, bool toshow);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate452(XLua.LuaTable luaself, BELROREN.REDPOINT node);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate453(XLua.LuaTable luaself, BELROREN.REDPOINT node);

    [HotfixDelegate]
    public delegate ExpressionManager __Gen_Hotfix_Delegate454();

    [HotfixDelegate]
    public delegate Expression __Gen_Hotfix_Delegate455(XLua.LuaTable luaself, object idx);

    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate456(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate RoleManager __Gen_Hotfix_Delegate457();

    [HotfixDelegate]
    public delegate RoleData __Gen_Hotfix_Delegate458(XLua.LuaTable luaself, object uid);

    /// <summary>
    /// The result nests a List inside each dictionary entry. A caller that changes one of those
    /// lists changes the instance the replacement returned, not a copy of it.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<RolePart, System.Collections.Generic.List<RoleInitialItem>> __Gen_Hotfix_Delegate459(XLua.LuaTable luaself, Gender gender);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate46(int id, object spattr);

    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate460(XLua.LuaTable luaself, Gender gender);

    [HotfixDelegate]
    public delegate Role __Gen_Hotfix_Delegate461(XLua.LuaTable luaself, int experience);

    [HotfixDelegate]
    public delegate RoleData __Gen_Hotfix_Delegate462(XLua.LuaTable luaself, int index);

    [HotfixDelegate]
    public delegate Role __Gen_Hotfix_Delegate463(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate CartData __Gen_Hotfix_Delegate464(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<RoleData> __Gen_Hotfix_Delegate465(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate RolePart __Gen_Hotfix_Delegate466(XLua.LuaTable luaself);

    /// <summary>
    /// Returns a LuaTable built from a role id, a Gender, a RolePart and two object values, without
    /// a luaself argument.
    /// </summary>
    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate467(object roleid, Gender gender, RolePart part, object partid, object ty);

    [HotfixDelegate]
    public delegate SceneManager __Gen_Hotfix_Delegate468();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate469(XLua.LuaTable luaself, Scene scene);

    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate47(object v);

    [HotfixDelegate]
    public delegate Scene __Gen_Hotfix_Delegate470(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate SceneController __Gen_Hotfix_Delegate471(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate SceneLoader __Gen_Hotfix_Delegate472(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate ShopDataManager __Gen_Hotfix_Delegate473();

    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<int, uint> __Gen_Hotfix_Delegate474(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate475(XLua.LuaTable luaself, int uid, Gender gender, ShopClassification classification, ShopItem value);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate476(XLua.LuaTable luaself, ShopItem item);

    [HotfixDelegate]
    public delegate ShopItem __Gen_Hotfix_Delegate477(XLua.LuaTable luaself, int id);

    /// <summary>
    /// The start and size of the requested slice come in as plain ints from and count, and
    /// conditions comes as object. Any bounds on from and count, and what a count of zero means,
    /// are not fixed by the signature.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ShopItem> __Gen_Hotfix_Delegate478(XLua.LuaTable luaself, int uid, Gender gender, ShopClassification classification, bool getAll, int equip, int from, int count, object conditions);

    /// <summary>
    /// Has the shape of a comparison: an int from two ShopItems, where a negative, zero or positive
    /// result orders x before, level with or after y. If it is used for sorting, it must return
    /// zero for an item against itself and flip sign when x and y swap, or List.Sort can throw or
    /// order items inconsistently.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate479(XLua.LuaTable luaself, ShopItem x, ShopItem y);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate48(byte itemid);

    /// <summary>
    /// Because outList is ref, a replacement can put a whole new list in the caller's variable
    /// rather than only adding to the one it was given. The caller then keeps whichever list is in
    /// the variable after the call.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate480(XLua.LuaTable luaself, ref System.Collections.Generic.List<ShopItem> outList, ShopItem inItem);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ShopItem> __Gen_Hotfix_Delegate481(XLua.LuaTable luaself, int uid);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ZhekouShopItem> __Gen_Hotfix_Delegate482(XLua.LuaTable luaself, BELROREN.ZHEKOU_SHOPTYPE shop, Gender gender);

    [HotfixDelegate]
    public delegate BELROREN.ZhekouShopItem __Gen_Hotfix_Delegate483(XLua.LuaTable luaself, int itemid);

    /// <summary>
    /// Has the same comparison shape as 479 but without the luaself table, so it needs no Lua state
    /// for the call.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate484(ShopItem x, ShopItem y);

    [HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate485(object song);

    [HotfixDelegate]
    public delegate SingSongData __Gen_Hotfix_Delegate486(uint songid, object title, object artist, uint difficulty);

    [HotfixDelegate]
    public delegate MotionData __Gen_Hotfix_Delegate487(XLua.LuaTable luaself, float key);

    [HotfixDelegate]
    public delegate Lyric __Gen_Hotfix_Delegate488(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate BmsData __Gen_Hotfix_Delegate489(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate49(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate BpmLevel __Gen_Hotfix_Delegate490(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate491(XLua.LuaTable luaself, float time);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate492(XLua.LuaTable luaself, float time);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate493(XLua.LuaTable luaself, float time, float k, int last);

    /// <summary>
    /// The result is a jagged array, so each inner array can have its own length or be null.
    /// Callers indexing result[i][j] must check both levels.
    /// </summary>
    [HotfixDelegate]
    public delegate object[][] __Gen_Hotfix_Delegate494(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate Lyric __Gen_Hotfix_Delegate495(object executeTime_text);

    /// <summary>
    /// Every C# implementation must assign both out values on every return path. The caller reads
    /// matchResult and matchPos only after the call, alongside the string result.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate496(object text, out object[] matchResult, out int matchPos);

    /// <summary>
    /// A char holds one UTF-16 code unit, so a character above U+FFFF cannot reach this delegate as
    /// a single argument.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate497(char ch);

    [HotfixDelegate]
    public delegate SocialSystemMgr __Gen_Hotfix_Delegate498();

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FriendInfo> __Gen_Hotfix_Delegate499(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate5(float f);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate50(object openid);

    [HotfixDelegate]
    public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate500(XLua.LuaTable luaself, object friendid, int idx);

    [HotfixDelegate]
    public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate501(XLua.LuaTable luaself, int idx);

    [HotfixDelegate]
    public delegate double __Gen_Hotfix_Delegate502(float f);

    [HotfixDelegate]
    public delegate double __Gen_Hotfix_Delegate503(XLua.LuaTable luaself, UnityEngine.Vector2 pos1, UnityEngine.Vector2 pos2);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate504(XLua.LuaTable luaself, BELROREN.USER_STATUS user_status);

    [HotfixDelegate]
    public delegate BmsNote[] __Gen_Hotfix_Delegate505(XLua.LuaTable luaself, int start, int end);

    [HotfixDelegate]
    public delegate BmsNote[] __Gen_Hotfix_Delegate506(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate BpmItem[] __Gen_Hotfix_Delegate507(XLua.LuaTable luaself);

    /// <summary>
    /// Delegates 508 and 524 each build a data object, BmsData or OsuData, from an object metadata
    /// argument without a luaself table.
    /// </summary>
    [HotfixDelegate]
    public delegate BmsData __Gen_Hotfix_Delegate508(object metadata);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate509(SingBmsChannel bmsc);

    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate51(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate510(DanceBmsChannel bmsc);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ShortNote> __Gen_Hotfix_Delegate511(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<LongNote> __Gen_Hotfix_Delegate512(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BpmNote> __Gen_Hotfix_Delegate513(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BreakNote> __Gen_Hotfix_Delegate514(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate DanceKeyIndex __Gen_Hotfix_Delegate515(XLua.LuaTable luaself);

    /// <summary>
    /// Here keyidx is a DanceKeyIndex, as it is in 520, but 521 and 525 take it as a plain int.
    /// Code moving a key index between these shapes must convert it.
    /// </summary>
    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate516(object parent, DanceKeyIndex keyidx, int idx, int imgdir, float pos_x, float pos_y);

    [HotfixDelegate]
    public delegate UnityEngine.GameObject[] __Gen_Hotfix_Delegate517(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate UnityEngine.Vector2[] __Gen_Hotfix_Delegate518(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate LongNote __Gen_Hotfix_Delegate519(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate52(XLua.LuaTable luaself);

    /// <summary>
    /// Extends the shape of 516 with an int holesign placed before idx and an object tail at the
    /// end. The position floats keep their places in the order.
    /// </summary>
    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate520(object parent, DanceKeyIndex keyidx, int holesign, int idx, int imgdir, float pos_x, float pos_y, object tail);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate521(object parent, int keyidx, float pos_x);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate522(object parent, int width, int materialWidth, bool isTop);

    [HotfixDelegate]
    public delegate OsuNote[] __Gen_Hotfix_Delegate523(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate OsuData __Gen_Hotfix_Delegate524(object metadata);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate525(object parent, int keyidx, UnityEngine.Vector2 lpos, int holesign, object delay);

    [HotfixDelegate]
    public delegate SysSetManger __Gen_Hotfix_Delegate526();

    [HotfixDelegate]
    public delegate ThroneManager __Gen_Hotfix_Delegate527();

    [HotfixDelegate]
    public delegate ThroneData __Gen_Hotfix_Delegate528(XLua.LuaTable luaself, RankingType rankingtype);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate529(object openid, uint modelid, RankingType rankingtype, object instance, object action);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate53(XLua.LuaTable luaself, bool isopen);

    /// <summary>
    /// The namespace-qualified name fixes the return type to Old.UIManager.
    /// </summary>
    [HotfixDelegate]
    public delegate Old.UIManager __Gen_Hotfix_Delegate530();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate531(XLua.LuaTable luaself, UINames prefabName, object kwargs);

    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate532(XLua.LuaTable luaself, object child);

    /// <summary>
    /// The position arrives as a copy of the caller's Vector3, so changes made to it inside the
    /// replacement do not reach the caller; only the returned vector does.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate533(XLua.LuaTable luaself, UnityEngine.Vector3 position);

    [HotfixDelegate]
    public delegate UIRoot __Gen_Hotfix_Delegate534(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate UICamera __Gen_Hotfix_Delegate535(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate UINames __Gen_Hotfix_Delegate536(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate VipManager __Gen_Hotfix_Delegate537();

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<VipReward> __Gen_Hotfix_Delegate538(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<VipDesc> __Gen_Hotfix_Delegate539(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate54(XLua.LuaTable luaself, object config);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<VipExp> __Gen_Hotfix_Delegate540(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate541(object openid, uint modelid, int level);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<HourlyTimeOnlineRewardItem> __Gen_Hotfix_Delegate542(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<NewPlayerSevenDaysRewardItem> __Gen_Hotfix_Delegate543(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<TotalPlayTimeRewardItem> __Gen_Hotfix_Delegate544(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate WonderfulActivitiesMgr __Gen_Hotfix_Delegate545();

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<WonderfulActivitiesItem> __Gen_Hotfix_Delegate546(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ActivityTitle> __Gen_Hotfix_Delegate547(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate ActivityTitle __Gen_Hotfix_Delegate548(XLua.LuaTable luaself, int value);

    [HotfixDelegate]
    public delegate WonderfulActivitiesItem __Gen_Hotfix_Delegate549(XLua.LuaTable luaself, int value);

    [HotfixDelegate]
    public delegate UnityEngine.Sprite __Gen_Hotfix_Delegate55(XLua.LuaTable luaself);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate550(XLua.LuaTable luaself, WonderfurActivityType value, int idx);

    [HotfixDelegate]
    public delegate AudioShareTool __Gen_Hotfix_Delegate551();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate552(XLua.LuaTable luaself, object source, BELROREN.MEDIA_TYPE mp3, object clip);

    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate553(XLua.LuaTable luaself, object clip, object mp3);

    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate554(XLua.LuaTable luaself, object clip, int gap, int count);

    [HotfixDelegate]
    public delegate short[] __Gen_Hotfix_Delegate555(XLua.LuaTable luaself, object clip);

    /// <summary>
    /// Two offsets and a length are passed as ints next to two object buffers. Any check that an
    /// offset plus len stays inside its buffer is not part of the type.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate556(XLua.LuaTable luaself, object bytes, int srcOffset, object dst, int dstOffset, int len);

    /// <summary>
    /// Both min and max are out arrays, so an implementation must assign them before returning. The
    /// caller receives whatever arrays are assigned, whose lengths the signature does not fix.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate557(XLua.LuaTable luaself, object amp, out float[] min, out float[] max, int gap);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate558(int sign, int block, int bpm, int duration, int volume);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate559(object srcarray, object dstarray, int offset, object ch_map, int ch_sz);

    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate56(XLua.LuaTable luaself, object source);

    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate560(object dstdata, int start, object srcarray, object workmap, int resetval);

    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate561(XLua.LuaTable luaself, object main_cam);

    [HotfixDelegate]
    public delegate CameraControl __Gen_Hotfix_Delegate562();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate563(XLua.LuaTable luaself, object is_mask, float factor, bool hf);

    /// <summary>
    /// Both kv and pos are Vector2 structs passed by value, so the replacement works on copies and
    /// has no result through which to return a change.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate564(XLua.LuaTable luaself, UnityEngine.Vector2 kv, UnityEngine.Vector2 pos);

}
