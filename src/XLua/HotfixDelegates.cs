/*
 * Declares delegate types tagged with xLua's HotfixDelegate attribute, each fixing one parameter
 * list and return type. Names differ only by number and appear in text order, so Delegate1 is
 * followed by Delegate10, Delegate100 and Delegate1000 before Delegate1001. Many parameters are
 * typed object or LuaTable, while Vector3, numbers, enums, arrays and ref or out parameters keep
 * precise types, so any method sharing that exact shape fits the same delegate. None of them
 * returns object; results keep concrete types such as lists, enums and structs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace XLua
{
	/// <summary>
	/// Takes nothing and returns bool; Delegate1065 and Delegate1041 also take nothing but return
	/// long and CoupleDataManager.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate0();

	/// <summary>
	/// Two object arguments and a bool result; Delegate10 differs only by a third object argument.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate1(object p0, object p1);

	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate10(object p0, object p1, object p2);

	/// <summary>
	/// Keeps AnimationOrTween.Direction typed as the enum while the other two arguments are object;
	/// Delegate101 is the same minus one object.
	/// </summary>
	[HotfixDelegate]
	public delegate ActiveAnimation __Gen_Hotfix_Delegate100(object p0, object p1, AnimationOrTween.Direction p2);

	[HotfixDelegate]
	public delegate Vector3 __Gen_Hotfix_Delegate1000(LuaTable p0, float p1);

	/// <summary>
	/// Four Vector3 arguments follow one object; Vector3 is a struct, so the target gets its own
	/// copies and cannot change the caller's vectors through them.
	/// </summary>
	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1001(object p0, Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4);

	[HotfixDelegate]
	public delegate List<BELROREN.DanceMovie> __Gen_Hotfix_Delegate1002(LuaTable p0);

	/// <summary>
	/// Six parameters, tied with Delegate1077 for the longest list in this set, mixing a GAMEMODE
	/// enum, an int and a bool after three reference slots.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1003(LuaTable p0, object p1, object p2, BELROREN.GAMEMODE p3, int p4, bool p5);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1004(LuaTable p0, BELROREN.MessageType p1, int p2);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1005(LuaTable p0, BELROREN.MessageType p1);

	[HotfixDelegate]
	public delegate List<BELROREN.MessageBoxInfo> __Gen_Hotfix_Delegate1006(LuaTable p0, object p1);

	[HotfixDelegate]
	public delegate List<BELROREN.RechargeInfo> __Gen_Hotfix_Delegate1007(LuaTable p0, int p1);

	/// <summary>
	/// Takes one KeyValuePair with an object key and a RechargeInfo value, passed as a single
	/// struct rather than two arguments, and returns int.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1008(KeyValuePair<object, BELROREN.RechargeInfo> p0);

	[HotfixDelegate]
	public delegate BELROREN.FriendPointInfo __Gen_Hotfix_Delegate1009(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate ActiveAnimation __Gen_Hotfix_Delegate101(object p0, AnimationOrTween.Direction p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1010(LuaTable p0, bool p1, object p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1011(LuaTable p0, Vector3 p1, float p2, float p3);

	[HotfixDelegate]
	public delegate Vector3 __Gen_Hotfix_Delegate1012(LuaTable p0, Vector3 p1, int p2);

	[HotfixDelegate]
	public delegate GuildBattleMgr.BattlePlan __Gen_Hotfix_Delegate1013(LuaTable p0);

	[HotfixDelegate]
	public delegate List<BELROREN.GuildBattleUserSongInfo> __Gen_Hotfix_Delegate1014(LuaTable p0, object p1, int p2);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1015(LuaTable p0, int p1, int p2, int p3, int p4);

	[HotfixDelegate]
	public delegate BELROREN.GuildBadge __Gen_Hotfix_Delegate1016(LuaTable p0);

	[HotfixDelegate]
	public delegate GuildSetWindow.InviteUser __Gen_Hotfix_Delegate1017(LuaTable p0);

	[HotfixDelegate]
	public delegate BELROREN.GuildGift __Gen_Hotfix_Delegate1018(LuaTable p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1019(LuaTable p0, BELROREN.ROOMKIND p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate102(LuaTable p0, int p1);

	/// <summary>
	/// The ref List&lt;int&gt; lets the target replace the caller's list variable outright, not
	/// only its items; callers must pass a variable that is already assigned.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1020(LuaTable p0, ref List<int> p1);

	[HotfixDelegate]
	public delegate List<BELROREN.HongbaoInfo> __Gen_Hotfix_Delegate1021(LuaTable p0);

	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1022(object p0, object p1, object p2, object p3);

	/// <summary>
	/// The target must assign both out strings before returning; the caller's variables need no
	/// starting value and are overwritten.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1023(int p0, out string p1, out string p2);

	[HotfixDelegate]
	public delegate float __Gen_Hotfix_Delegate1024(int p0);

	[HotfixDelegate]
	public delegate BELROREN.LadderLevellist __Gen_Hotfix_Delegate1025(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1026(object p0, object p1, object p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1027(LuaTable p0, int p1, object p2, int p3, int p4);

	[HotfixDelegate]
	public delegate BELROREN.LotteryShopInfo __Gen_Hotfix_Delegate1028(LuaTable p0, int p1);

	/// <summary>
	/// Returns the ChatWindowUpdate interface, so callers can attach and detach MethodCallback2
	/// handlers on the result without knowing its class.
	/// </summary>
	[HotfixDelegate]
	public delegate ChatInfo.ChatWindowUpdate __Gen_Hotfix_Delegate1029(object p0);

	[HotfixDelegate]
	public delegate List<BMGlyph> __Gen_Hotfix_Delegate103(LuaTable p0);

	[HotfixDelegate]
	public delegate BELROREN.CoupleBlessInfo __Gen_Hotfix_Delegate1030(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate BELROREN.PacketWeddingRoomInfo __Gen_Hotfix_Delegate1031(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate AddTempMsgHandle __Gen_Hotfix_Delegate1032(int p0, object p1);

	[HotfixDelegate]
	public delegate BELROREN.CoupleInfo __Gen_Hotfix_Delegate1033(LuaTable p0);

	[HotfixDelegate]
	public delegate List<BELROREN.ConfessInfo> __Gen_Hotfix_Delegate1034(LuaTable p0);

	[HotfixDelegate]
	public delegate BELROREN.UserStatusInfo __Gen_Hotfix_Delegate1035(LuaTable p0);

	[HotfixDelegate]
	public delegate List<BELROREN.PacketRankInfo> __Gen_Hotfix_Delegate1036(LuaTable p0);

	[HotfixDelegate]
	public delegate List<BELROREN.PacketWeddingRoomInfo> __Gen_Hotfix_Delegate1037(LuaTable p0);

	[HotfixDelegate]
	public delegate List<LoversTreeMgr.RedPacketGain> __Gen_Hotfix_Delegate1038(LuaTable p0);

	/// <summary>
	/// Delegate1039 and Delegate1068 differ only by an extra object before the bool; both return
	/// LuaTable.
	/// </summary>
	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1039(object p0, object p1, bool p2);

	[HotfixDelegate]
	public delegate BMGlyph __Gen_Hotfix_Delegate104(LuaTable p0, int p1, bool p2);

	/// <summary>
	/// Takes only a uint, with no object or LuaTable argument at all.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1040(uint p0);

	[HotfixDelegate]
	public delegate CoupleDataManager __Gen_Hotfix_Delegate1041();

	[HotfixDelegate]
	public delegate CoupleData __Gen_Hotfix_Delegate1042(LuaTable p0, uint p1);

	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1043(object p0, object p1, Vector3 p2);

	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1044(object p0, WorkLead.Step p1);

	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1045(object p0, float p1);

	/// <summary>
	/// Takes object[] without the params keyword, so callers must build the array themselves;
	/// Delegate1047 returns the same WorkLeadPack type from a LuaTable.
	/// </summary>
	[HotfixDelegate]
	public delegate WorkLead.WorkLeadPack __Gen_Hotfix_Delegate1046(object[] p0);

	[HotfixDelegate]
	public delegate WorkLead.WorkLeadPack __Gen_Hotfix_Delegate1047(LuaTable p0);

	[HotfixDelegate]
	public delegate BELROREN.MEDIA_TYPE __Gen_Hotfix_Delegate1048(LuaTable p0);

	[HotfixDelegate]
	public delegate BELROREN.GAMEMODE __Gen_Hotfix_Delegate1049(LuaTable p0);

	[HotfixDelegate]
	public delegate BMGlyph __Gen_Hotfix_Delegate105(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate DownloadFile __Gen_Hotfix_Delegate1050(LuaTable p0, object p1);

	[HotfixDelegate]
	public delegate DownloadFile __Gen_Hotfix_Delegate1051(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate BELROREN.MEDIA_INFO __Gen_Hotfix_Delegate1052(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate MyMedia_Info __Gen_Hotfix_Delegate1053(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate List<MyMedia_Info> __Gen_Hotfix_Delegate1054(LuaTable p0, object p1);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate1055(LuaTable p0, object p1, object p2, int p3);

	/// <summary>
	/// Takes the nested MuseumWindow.TabState enum with an int and returns int; Delegate1057 goes
	/// the other way, from an int to a TabState.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1056(LuaTable p0, MuseumWindow.TabState p1, int p2);

	[HotfixDelegate]
	public delegate MuseumWindow.TabState __Gen_Hotfix_Delegate1057(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1058(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2);

	[HotfixDelegate]
	public delegate BELROREN.MEDIA_TYPE __Gen_Hotfix_Delegate1059(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate106(LuaTable p0, int p1, int p2, int p3, int p4);

	[HotfixDelegate]
	public delegate BELROREN.MEDIA_INFO_MODE __Gen_Hotfix_Delegate1060(LuaTable p0, int p1);

	/// <summary>
	/// Delegate1061 and Delegate1062 share the LuaTable, MEDIA_TYPE and MEDIA_INFO_MODE parameters
	/// and differ only in the bag's element type, MEDIA_INFO versus MyMedia_Info.
	/// </summary>
	[HotfixDelegate]
	public delegate AdditiveMediaBag<BELROREN.MEDIA_INFO> __Gen_Hotfix_Delegate1061(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2);

	[HotfixDelegate]
	public delegate AdditiveMediaBag<MyMedia_Info> __Gen_Hotfix_Delegate1062(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1063(LuaTable p0, BELROREN.MEDIA_TYPE p1);

	/// <summary>
	/// The GameObject array stays typed rather than object; arrays are references, so element
	/// changes made by the target are visible to the caller.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1064(LuaTable p0, GameObject[] p1);

	[HotfixDelegate]
	public delegate long __Gen_Hotfix_Delegate1065();

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1066(LuaTable p0, BELROREN.GAMEMODE p1, bool p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1067(LuaTable p0, object p1, object p2, bool p3, bool p4);

	[HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate1068(object p0, object p1, object p2, bool p3);

	/// <summary>
	/// Two BagData arguments and an int result, the same shape as Comparison&lt;BagData&gt;.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1069(BagData p0, BagData p1);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate107(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate1070(LuaTable p0, object p1, int p2, int p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1071(LuaTable p0, object p1, object p2, bool p3, int p4);

	[HotfixDelegate]
	public delegate BELROREN.PacketRankInfo __Gen_Hotfix_Delegate1072(LuaTable p0, int p1);

	/// <summary>
	/// Same as Delegate1072 except the second argument is a RANK_TYPE enum instead of an int, so an
	/// int cannot be passed here without a cast.
	/// </summary>
	[HotfixDelegate]
	public delegate BELROREN.PacketRankInfo __Gen_Hotfix_Delegate1073(LuaTable p0, BELROREN.RANK_TYPE p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1074(LuaTable p0, BELROREN.RANK_TYPE p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1075(object p0, object p1, float p2);

	[HotfixDelegate]
	public delegate CountDownClock __Gen_Hotfix_Delegate1076(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1077(LuaTable p0, object p1, int p2, int p3, int p4, object p5);

	[HotfixDelegate]
	public delegate CountDownLabel __Gen_Hotfix_Delegate1078(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1079(object p0, int p1, object p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate108(LuaTable p0, int p1, int p2);

	[HotfixDelegate]
	public delegate SingSongData __Gen_Hotfix_Delegate1080(LuaTable p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1081(LuaTable p0, int p1, int p2, object p3, int p4);

	[HotfixDelegate]
	public delegate List<BELROREN.FriendInfo> __Gen_Hotfix_Delegate1082(LuaTable p0, int p1);

	[HotfixDelegate]
	public delegate List<BELROREN.FriendInfo> __Gen_Hotfix_Delegate1083(LuaTable p0, object p1);

	[HotfixDelegate]
	public delegate BELROREN.FriendInfo __Gen_Hotfix_Delegate1084(LuaTable p0);

	/// <summary>
	/// Three object slots, an SslPolicyErrors and a bool result mirror the shape of
	/// RemoteCertificateValidationCallback, whose sender, certificate and chain appear here as
	/// object.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate1085(object p0, object p1, object p2, System.Net.Security.SslPolicyErrors p3);

	[HotfixDelegate]
	public delegate long __Gen_Hotfix_Delegate1086(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1087(LuaTable p0, BELROREN.GAMEMODE p1, object p2);

	[HotfixDelegate]
	public delegate TopTouchEffect __Gen_Hotfix_Delegate1088();

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate1089(LuaTable p0, bool p1, Vector3 p2);

	/// <summary>
	/// Returns a Unity Rect, a struct, by value from a LuaTable.
	/// </summary>
	[HotfixDelegate]
	public delegate Rect __Gen_Hotfix_Delegate109(LuaTable p0);

	[HotfixDelegate]
	public delegate List<BELROREN.WeddingPlanning> __Gen_Hotfix_Delegate1090(LuaTable p0);
}
