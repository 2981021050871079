/*
 * Declares the call shapes that xLua's hotfix support can route to Lua functions, with one
 * delegate type per shape. Each declaration carries the xLua HotfixDelegate attribute, which marks
 * it for that role. Nothing here holds state or runs logic, and no call order applies. Many
 * parameters are typed plain object, while LuaTable, Unity and other value types, enums, arrays
 * and ref or out parameters keep their exact types. Shapes that differ only in those kinds, or
 * only in return type, therefore each need their own entry. Changing an entry changes which call
 * shapes it can describe.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using XLua;
using System.Security;
using System.Security.Permissions;

namespace XLua
{
    /// <summary>
    /// Returns a System.Type from two objects and a bool, so the value a Lua handler hands back
    /// must be usable as a System.Type rather than an arbitrary object.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Type __Gen_Hotfix_Delegate13(object p0, object p1, bool p2);
	/// <summary>
	/// Takes just a LuaTable and returns object, the loosest result in this set; whoever invokes it
	/// receives an untyped value and must cast it.
	/// </summary>
	[HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate130(LuaTable p0);
	/// <summary>
	/// The object after the LuaTable is passed by ref, so the handler can replace the caller's
	/// variable as well as return a bool.
	/// </summary>
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate131(LuaTable p0, ref object p1);
	/// <summary>
	/// The first argument is by ref, so an assignment to it inside the handler changes the caller's
	/// variable and not a local copy, while the other two objects are passed normally.
	/// </summary>
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate132(ref object p0, object p1, object p2);
	/// <summary>
	/// Returns a concretely typed List; List&lt;T&gt; is invariant, so a list of any other element
	/// type, even a base type, does not satisfy this return type.
	/// </summary>
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo> __Gen_Hotfix_Delegate1275(LuaTable p0);
	/// <summary>
	/// The following list-returning entries repeat the LuaTable-in, List-out shape with different
	/// element types; the return type is part of the delegate signature, so each element type needs
	/// its own declaration.
	/// </summary>
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PositionInfo> __Gen_Hotfix_Delegate1276(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LotteryLog> __Gen_Hotfix_Delegate1277(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.StarInfo> __Gen_Hotfix_Delegate1278(LuaTable p0);
	/// <summary>
	/// Returns an enum; C# lets any value of the enum's underlying integer type be cast to it,
	/// including numbers that match no named member.
	/// </summary>
	[HotfixDelegate]
    public delegate BELROREN.GlobalConfigEnum __Gen_Hotfix_Delegate1279(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Type __Gen_Hotfix_Delegate128(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ROOMKIND> __Gen_Hotfix_Delegate1280(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PetInfo> __Gen_Hotfix_Delegate1281(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.CoupleBlessInfo> __Gen_Hotfix_Delegate1282(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.UserBlessInfo> __Gen_Hotfix_Delegate1283(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.sPosSpeed> __Gen_Hotfix_Delegate1284(LuaTable p0);
	/// <summary>
	/// This entry and the next form a mirrored pair over PANJUNG: one produces it from a LuaTable,
	/// the other takes a LuaTable plus a PANJUNG and returns nothing.
	/// </summary>
	[HotfixDelegate]
    public delegate BELROREN.PANJUNG __Gen_Hotfix_Delegate1285(LuaTable p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1286(LuaTable p0, BELROREN.PANJUNG p1);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.MessageBoxInfo> __Gen_Hotfix_Delegate1287(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.AnchorInfo> __Gen_Hotfix_Delegate1288(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.AnchorSong> __Gen_Hotfix_Delegate1289(LuaTable p0);
	/// <summary>
	/// Two objects in, a string out; string is a reference type, so the result may be null unless
	/// the handler always supplies text.
	/// </summary>
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate129(object p0, object p1);
	[HotfixDelegate]
    public delegate BELROREN.AnchorInfo __Gen_Hotfix_Delegate1290(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FriendPointInfo> __Gen_Hotfix_Delegate1291(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LadderInfo> __Gen_Hotfix_Delegate1292(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LadderRes> __Gen_Hotfix_Delegate1293(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> __Gen_Hotfix_Delegate1294(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> __Gen_Hotfix_Delegate1295(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleSongInfo> __Gen_Hotfix_Delegate1296(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo> __Gen_Hotfix_Delegate1297(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ZhekouShopItem> __Gen_Hotfix_Delegate1298(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyAvatar> __Gen_Hotfix_Delegate1299(LuaTable p0);
	/// <summary>
	/// Returns object from two objects, the untyped counterpart of the string-returning shape above
	/// with the same two parameters.
	/// </summary>
	[HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate14(object p0, object p1);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyTaskObj> __Gen_Hotfix_Delegate1300(LuaTable p0);
	[HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PicTaskProcess> __Gen_Hotfix_Delegate1301(LuaTable p0);
	/// <summary>
	/// Rc4.rc4_state is passed by ref, so whatever the handler writes into it stays visible to the
	/// caller after the call returns.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1302(ref Rc4.rc4_state p0, object p1, int p2);
	/// <summary>
	/// Here the byte array is also by ref, which lets the handler put a different array object into
	/// the caller's variable, for instance one of another length, rather than only editing
	/// elements.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1303(ref Rc4.rc4_state p0, ref byte[] p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1304(object p0, ref byte[] p1, int p2, int p3);
	/// <summary>
	/// Mixes a by-ref byte array with object, long, object, int and byte slots and reports a bool;
	/// a method fits only if every slot lines up in this exact order.
	/// </summary>
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1305(ref byte[] p0, object p1, long p2, object p3, int p4, byte p5);
	/// <summary>
	/// The ushort is passed by value here, so unlike the entries that follow, the handler cannot
	/// change the caller's copy of it.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1306(ref byte[] p0, ushort p1);
	/// <summary>
	/// From here through the declaration returning void with an object third argument, both the
	/// byte array and a ushort are by ref; a ushort holds only 0 to 65535, and in an unchecked
	/// context 65535 + 1 wraps to 0.
	/// </summary>
	[HotfixDelegate]
    public delegate byte __Gen_Hotfix_Delegate1307(ref byte[] p0, ref ushort p1);
	/// <summary>
	/// Same two by-ref parameters as the entry above, differing only in the return type (short
	/// here, then int, then string); that alone requires separate delegates.
	/// </summary>
	[HotfixDelegate]
    public delegate short __Gen_Hotfix_Delegate1308(ref byte[] p0, ref ushort p1);
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1309(ref byte[] p0, ref ushort p1);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1310(ref byte[] p0, ref ushort p1);
	/// <summary>
	/// Counterparts of the four above: each takes a third value, of type byte, short, int or
	/// object, and returns void instead of producing a value.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1311(ref byte[] p0, ref ushort p1, byte p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1312(ref byte[] p0, ref ushort p1, short p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1313(ref byte[] p0, ref ushort p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1314(ref byte[] p0, ref ushort p1, object p2);
	/// <summary>
	/// Three ints in, a string out; the next entry is the same with two ints, and the differing
	/// count makes them distinct shapes.
	/// </summary>
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1315(int p0, int p1, int p2);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1316(int p0, int p1);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1317(object p0, object p1, object p2);
	/// <summary>
	/// Returns a Dictionary&lt;string, string&gt; from one object; as with lists, the exact generic
	/// arguments are part of the signature.
	/// </summary>
	[HotfixDelegate]
    public delegate Dictionary<string, string> __Gen_Hotfix_Delegate1318(object p0);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1319(BELROREN.MONEYTYPE p0);
	/// <summary>
	/// Takes no arguments and returns a float.
	/// </summary>
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate133();
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1320(int p0, object p1, object p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1321(int p0, object p1, object p2, object p3);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1322(int p0, object p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1323(object p0, object p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1324(object p0, int p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1325(object p0, object p1, int p2, object p3, int p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1326(object p0, bool p1, int p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1327(object p0, string[] p1);
	/// <summary>
	/// Both out parameters must be definitely assigned before a C# implementation returns;
	/// AddressFamily is the System.Net.Sockets enum, with members such as InterNetwork and
	/// InterNetworkV6.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1328(object p0, out string p1, out System.Net.Sockets.AddressFamily p2);
	[HotfixDelegate]
    public delegate NetworkHelper.NetworkType __Gen_Hotfix_Delegate1329();
	[HotfixDelegate]
    public delegate SpringPanel __Gen_Hotfix_Delegate134(object p0, UnityEngine.Vector3 p1, float p2);
	[HotfixDelegate]
    public delegate UIScrollViewLoop.LoopItemInfo __Gen_Hotfix_Delegate1330(LuaTable p0);
	/// <summary>
	/// LoopItemInfo is passed by ref next to an int and an object, letting the handler update the
	/// caller's item in place.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1331(LuaTable p0, ref UIScrollViewLoop.LoopItemInfo p1, int p2, object p3);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1332(LuaTable p0, object p1, object p2, int p3, object p4);
	[HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate1333(LuaTable p0, object p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1334(LuaTable p0, object p1, int p2, int p3, object p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1335(LuaTable p0, object p1, object p2, int p3, int p4, object p5, bool p6);
	[HotfixDelegate]
    public delegate byte[] __Gen_Hotfix_Delegate1336(LuaTable p0, object p1);
	/// <summary>
	/// The Camera comes back through an out parameter, so the handler must assign it even when it
	/// has nothing meaningful to return, null included.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1337(LuaTable p0, object p1, out UnityEngine.Camera p2);
	[HotfixDelegate]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1338(LuaTable p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, float p4);
	/// <summary>
	/// Matrix4x4 is a Unity struct of sixteen floats; by ref, the handler edits the caller's matrix
	/// directly, while the Vector4 is copied in.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1339(ref UnityEngine.Matrix4x4 p0, UnityEngine.Vector4 p1);
	[HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<string, string[]> __Gen_Hotfix_Delegate1340();
	[HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate1341();
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1342(float p0, float p1, float p2);
	/// <summary>
	/// This and the next entry mirror each other between char and int; a char is one UTF-16 code
	/// unit, so 'A' corresponds to 65, and only ints from 0 to 65535 fit in a char.
	/// </summary>
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1343(char p0);
	[HotfixDelegate]
    public delegate char __Gen_Hotfix_Delegate1344(int p0);
	/// <summary>
	/// Color to int here, then int to Color and uint to Color; signed and unsigned ints count as
	/// different parameter types, so both need entries.
	/// </summary>
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1345(UnityEngine.Color p0);
	[HotfixDelegate]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1346(int p0);
	[HotfixDelegate]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1347(uint p0);
	/// <summary>
	/// Rect plus two ints returns a Rect; the next entry adds a bool, and every extra parameter
	/// yields a new shape.
	/// </summary>
	[HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1348(UnityEngine.Rect p0, int p1, int p2);
	[HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1349(UnityEngine.Rect p0, int p1, int p2, bool p3);
	[HotfixDelegate]
    public delegate BetterList<UIDrawCall> __Gen_Hotfix_Delegate135();
	[HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1350(UnityEngine.Rect p0);
	/// <summary>
	/// All four Vector2 arguments are Unity structs copied in by value, so nothing the handler does
	/// to them reaches the caller; only the returned Vector2 carries a result.
	/// </summary>
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1351(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3);
	[HotfixDelegate]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1352(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1353(object p0, bool p1);
	[HotfixDelegate]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1354(object p0, object p1);
	[HotfixDelegate]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate1355(object p0, object p1, bool p2);
	/// <summary>
	/// One object and two bools go in normally, then a Matrix4x4, two Vector3 values and a bool all
	/// by ref, so the handler can hand several results back through the caller's variables at once.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1356(object p0, bool p1, bool p2, ref UnityEngine.Matrix4x4 p3, ref UnityEngine.Vector3 p4, ref UnityEngine.Vector3 p5, ref bool p6);
	/// <summary>
	/// The Vector3 is by ref even though a Vector3 is also returned, so the handler can both change
	/// the caller's vector and produce a separate one; the next entry is the same for Vector2.
	/// </summary>
	[HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1357(ref UnityEngine.Vector3 p0, float p1, float p2);
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1358(ref UnityEngine.Vector2 p0, float p1, float p2);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1359(float p0, float p1);
	[HotfixDelegate]
    public delegate UnityEngine.Material __Gen_Hotfix_Delegate136(LuaTable p0);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1360(float p0, float p1, float p2, float p3);
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1361(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, float p2, float p3);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1362(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2, float p3);
	[HotfixDelegate]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate1363(UnityEngine.Quaternion p0, UnityEngine.Quaternion p1, float p2, float p3);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1364(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1365(object p0, UnityEngine.Vector2 p1);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1366(object p0, UnityEngine.Vector2 p1, object p2);
	/// <summary>
	/// This and the next entry mirror each other between UIWidget.Pivot and Vector2.
	/// </summary>
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1367(UIWidget.Pivot p0);
	[HotfixDelegate]
    public delegate UIWidget.Pivot __Gen_Hotfix_Delegate1368(UnityEngine.Vector2 p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1369(object p0, float p1, float p2);
	[HotfixDelegate]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate137(LuaTable p0);
	/// <summary>
	/// These widen step by step: a pivot with two floats and two ints, then two more ints; further
	/// down, four floats, then two and then four extra ints. Delegate parameter lists are fixed, so
	/// each length needs its own type.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1370(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1371(object p0, UIWidget.Pivot p1, float p2, float p3, int p4, int p5, int p6, int p7);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1372(object p0, float p1, float p2, float p3, float p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1373(object p0, float p1, float p2, float p3, float p4, int p5, int p6);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1374(object p0, float p1, float p2, float p3, float p4, int p5, int p6, int p7, int p8);
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1375(float p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1376(UnityEngine.Vector2 p0, object p1);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1377(UnityEngine.Vector3 p0, object p1, object p2, object p3);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1378(object p0, UnityEngine.Vector3 p1, object p2, object p3);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1379(object p0, UnityEngine.Vector3 p1, object p2);
	[HotfixDelegate]
    public delegate UnityEngine.Shader __Gen_Hotfix_Delegate138(LuaTable p0);
	[HotfixDelegate]
    public delegate BMSymbol __Gen_Hotfix_Delegate1380(object p0, int p1, int p2);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1381(int p0, int p1);
	[HotfixDelegate]
    public delegate NGUIText.GlyphInfo __Gen_Hotfix_Delegate1382(int p0, int p1);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1383(object p0, int p1);
	[HotfixDelegate]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1384(object p0, int p1);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1385(float p0);
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1386(object p0, ref int p1);
	/// <summary>
	/// Two ref ints and four ref bools mixed with plain arguments; unlike out, ref passes the
	/// caller's current values in, so the handler reads them as inputs too.
	/// </summary>
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1387(object p0, ref int p1, object p2, bool p3, ref int p4, ref bool p5, ref bool p6, ref bool p7, ref bool p8);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1388(object p0, int p1, float p2);
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1389(object p0, object p1, UnityEngine.Vector2 p2);
	[HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate139(LuaTable p0, int p1, int p2);
	/// <summary>
	/// StringBuilder is a class, so a handler could already append to it without ref; ref
	/// additionally allows replacing the caller's builder with another instance.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1390(ref System.Text.StringBuilder p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1391(object p0, object p1);
	/// <summary>
	/// The out string must be assigned on every path; the next entry adds a bool after it, which
	/// alone makes a distinct shape.
	/// </summary>
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1392(object p0, out string p1);
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1393(object p0, out string p1, bool p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1394(object p0, object p1, object p2, object p3);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1395(object p0, int p1, int p2, object p3, object p4);
	/// <summary>
	/// Three AudioSource-returning shapes follow that differ only in how many floats follow the
	/// object: none, one or two.
	/// </summary>
	[HotfixDelegate]
    public delegate AudioSource __Gen_Hotfix_Delegate1396(object p0);
	[HotfixDelegate]
    public delegate AudioSource __Gen_Hotfix_Delegate1397(object p0, float p1);
	[HotfixDelegate]
    public delegate AudioSource __Gen_Hotfix_Delegate1398(object p0, float p1, float p2);
	[HotfixDelegate]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1399(int p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate140(LuaTable p0, int p1, UnityEngine.Vector4 p2, UnityEngine.Vector2 p3, float p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1400(object p0, bool p1);
	[HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate1401(object p0, bool p1);
	[HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1402(object p0, bool p1);
	/// <summary>
	/// UIPanel from a bool, then from a bool and an int; neither has an object parameter, unlike
	/// most entries here.
	/// </summary>
	[HotfixDelegate]
    public delegate UIPanel __Gen_Hotfix_Delegate1403(bool p0);
	[HotfixDelegate]
    public delegate UIPanel __Gen_Hotfix_Delegate1404(bool p0, int p1);
	[HotfixDelegate]
    public delegate UISprite __Gen_Hotfix_Delegate1405(object p0, object p1, object p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1406(object p0, bool p1, bool p2);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1407(UnityEngine.Vector3 p0);
	[HotfixDelegate]
    public delegate byte[] __Gen_Hotfix_Delegate1408(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1409(UnityEngine.Color p0);
	[HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate141(object p0, object p1, object p2, object p3);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1410(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1411(object p0, float p1);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1412(object p0, object p1);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate1413(object p0, float p1, object p2);
	/// <summary>
	/// Three mirrored pairs follow for UIBasicSprite.Type, Flip and FillDirection, each enum having
	/// one entry that returns it from an object and one that takes an object plus the value.
	/// </summary>
	[HotfixDelegate]
    public delegate UIBasicSprite.Type __Gen_Hotfix_Delegate1414(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1415(object p0, UIBasicSprite.Type p1);
	[HotfixDelegate]
    public delegate UIBasicSprite.Flip __Gen_Hotfix_Delegate1416(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1417(object p0, UIBasicSprite.Flip p1);
	[HotfixDelegate]
    public delegate UIBasicSprite.FillDirection __Gen_Hotfix_Delegate1418(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1419(object p0, UIBasicSprite.FillDirection p1);
	[HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate142(object p0, object p1, object p2, object p3, object p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1420(object p0, float p1);
	[HotfixDelegate]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate1421(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Color32 __Gen_Hotfix_Delegate1422(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1423(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5);
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1424(object p0, object p1, float p2, bool p3, int p4);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1425(object p0, float p1, float p2, bool p3, int p4);
	/// <summary>
	/// Three objects, eight floats and a Color; arguments bind purely by position, so swapping two
	/// floats in a matching method would silently swap their meaning.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1426(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11);
	[HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate1427(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate1428(object p0);
	[HotfixDelegate]
    public delegate UIRect __Gen_Hotfix_Delegate1429(object p0);
	[HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate143(object p0);
	[HotfixDelegate]
    public delegate UIRoot __Gen_Hotfix_Delegate1430(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1431(object p0, object p1, object p2);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1432(object p0, object p1, int p2, int p3, int p4, int p5);
	[HotfixDelegate]
    public delegate AnimationOrTween.Direction __Gen_Hotfix_Delegate1433(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1434(object p0, float p1, bool p2);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate1435(object p0, float p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1436(object p0, object[] p1);
	/// <summary>
	/// LogType is the UnityEngine enum, paired here with an object; the next entry drops the object
	/// and maps the LogType alone to a string.
	/// </summary>
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1437(UnityEngine.LogType p0, object p1);
	[HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1438(UnityEngine.LogType p0);
	/// <summary>
	/// Returns System.Delegate, the untyped base of all delegate types, so a caller must cast it to
	/// a concrete delegate type before invoking it directly.
	/// </summary>
	[HotfixDelegate]
    public delegate Delegate __Gen_Hotfix_Delegate1439(object p0, object p1, object p2);
	[HotfixDelegate]
    public delegate UIEventListener __Gen_Hotfix_Delegate144(object p0);
	[HotfixDelegate]
    public delegate Delegate __Gen_Hotfix_Delegate1440(object p0, object p1);
	[HotfixDelegate]
    public delegate ChatInfo.ChatItemBase __Gen_Hotfix_Delegate1441(object p0, object p1);
	/// <summary>
	/// ArrayList and Hashtable are the non-generic collections, so their elements come back as
	/// object and need casts.
	/// </summary>
	[HotfixDelegate]
    public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate1442(object p0);
	[HotfixDelegate]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate1443(object p0);
	[HotfixDelegate]
    public delegate System.Text.StringBuilder __Gen_Hotfix_Delegate1444(int p0);
	[HotfixDelegate]
    public delegate WedDownloads __Gen_Hotfix_Delegate1445(object p0, object p1, object p2, object p3, object p4, int p5);
	[HotfixDelegate]
    public delegate WedDownloads __Gen_Hotfix_Delegate1446(object p0, object p1, object p2);
	[HotfixDelegate]
    public delegate SceneLoader __Gen_Hotfix_Delegate1447(object p0);
	[HotfixDelegate]
    public delegate UnityEngine.Object __Gen_Hotfix_Delegate1448(object p0, object p1, object p2);
	[HotfixDelegate]
    public delegate AssetBundle __Gen_Hotfix_Delegate1449(object p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate145(LuaTable p0, UnityEngine.Matrix4x4 p1);
	[HotfixDelegate]
    public delegate AssetBundle __Gen_Hotfix_Delegate1450(object p0, object p1);
	/// <summary>
	/// The List&lt;string&gt; is by ref, so the handler can replace the caller's list as well as
	/// add to or remove from it.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1451(object p0, ref System.Collections.Generic.List<string> p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate146(LuaTable p0, object p1, object p2, object p3, object p4, object p5);
	/// <summary>
	/// Returns UIDrawCall.OnRenderCallback, a nested delegate type, so the result is itself
	/// something callable rather than data.
	/// </summary>
	[HotfixDelegate]
    public delegate UIDrawCall.OnRenderCallback __Gen_Hotfix_Delegate147(LuaTable p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate148(LuaTable p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate149(LuaTable p0, UnityEngine.Vector4 p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate15(object p0);
	[HotfixDelegate]
    public delegate UIWidget.Pivot __Gen_Hotfix_Delegate150(LuaTable p0);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate151(LuaTable p0, UIWidget.Pivot p1);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate152(LuaTable p0);
	[HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate153(LuaTable p0, object p1);
	[HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate154(LuaTable p0, int p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate155(LuaTable p0, float p1, float p2, float p3, float p4);
	[HotfixDelegate]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate156(LuaTable p0, object p1);
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate157(LuaTable p0, bool p1, bool p2);
	[HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate158(LuaTable p0, int p1);
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate159(LuaTable p0, object p1, object p2, object p3);
	/// <summary>
	/// An object and an int in, nothing out; it differs from the single-object void entry above
	/// only by that int.
	/// </summary>
	[HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate16(object p0, int p1);
	/// <summary>
	/// Same parameter list as the SpringPanel-returning entry near the top; delegate types are
	/// distinct by name in C#, so one cannot stand in for the other even where signatures agree.
	/// </summary>
	[HotfixDelegate]
    public delegate SpringPosition __Gen_Hotfix_Delegate160(object p0, UnityEngine.Vector3 p1, float p2);
}
