/*
 * Declares delegate types, each marked with xLua's HotfixDelegate attribute, that fix the exact
 * parameter and return shapes through which xLua's hotfix mechanism passes a patched C# method's
 * arguments to a Lua function and converts the Lua result back. Nothing here holds state or runs
 * code; each type is only a signature. Many take a LuaTable first and either return one typed
 * value or accept one and return nothing, forming matching pairs, while others lead with object
 * and use ref ints whose updated values flow back to the caller. Declarations follow the text
 * order of their numeric suffixes, not numeric order, so 11 comes after 1099.
 */
namespace XLua
{
    using System;


    /// <summary>
    /// Returns a PacketSlotUserInfo built from the table plus a WEDDING_STAFF argument; 1092 takes
    /// the same two parameters but returns nothing, so the two cover a call that yields a result
    /// and one that only acts on its inputs.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.PacketSlotUserInfo __Gen_Hotfix_Delegate1091(LuaTable p0, BELROREN.WEDDING_STAFF p1);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1092(LuaTable p0, BELROREN.WEDDING_STAFF p1);

    /// <summary>
    /// The int argument travels to Lua as a plain number, and the WishInfo the Lua side returns is
    /// converted back to that C# type before the caller receives it.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.WishInfo __Gen_Hotfix_Delegate1093(LuaTable p0, int p1);

    /// <summary>
    /// Because p1 is typed object, any argument reaches Lua unconverted by type at compile time;
    /// only the Stream result is converted back to a fixed C# type.
    /// </summary>
    [HotfixDelegate]
    public delegate System.IO.Stream __Gen_Hotfix_Delegate1094(LuaTable p0, object p1);

    /// <summary>
    /// In xLua, a ref parameter is passed into the Lua function and its new value comes back as an
    /// extra return value after the main result, which is then written into the caller's variable;
    /// here the Lua side returns the Hashtable first, then the updated int.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Hashtable __Gen_Hotfix_Delegate1095(object p0, ref int p1);

    /// <summary>
    /// Same shape as 1095 with an ArrayList result, so a Lua function serving it must still return
    /// the updated int after the list or the caller's int value changes to the default the
    /// conversion produces.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate1096(object p0, ref int p1);

    /// <summary>
    /// Two ref parameters mean the Lua function returns three values in order: the object result,
    /// then the new int, then the new bool, each written back to the matching caller variable.
    /// </summary>
    [HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate1097(object p0, ref int p1, ref bool p2);

    /// <summary>
    /// A string result plus a ref int; for example, a caller passing 4 in p1 sees whatever second
    /// value the Lua function returned, such as 9, once the call ends.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1098(object p0, ref int p1);

    /// <summary>
    /// Returns a double alongside the ref int write-back, matching 1098 except for the result type.
    /// </summary>
    [HotfixDelegate]
    public delegate double __Gen_Hotfix_Delegate1099(object p0, ref int p1);

    /// <summary>
    /// The object[] parameter is a single argument, not a params list, so the Lua function receives
    /// the whole array as one value in third position rather than its elements spread out.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate11(object p0, object p1, object[] p2);

    /// <summary>
    /// Takes only an object and returns a ByteReader, the narrowest object-led shape in this group.
    /// </summary>
    [HotfixDelegate]
    public delegate ByteReader __Gen_Hotfix_Delegate110(object p0);

    /// <summary>
    /// Unlike 1101, the int here is passed by value, so nothing the Lua side does to it reaches the
    /// caller; only the returned int carries data back.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1100(object p0, int p1);

    /// <summary>
    /// Returns nothing, so the ref int write-back is the only way the Lua function can hand data to
    /// the caller.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1101(object p0, ref int p1);

    /// <summary>
    /// Starts with a double rather than a table or object, so neither parameter is a LuaTable.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1102(double p0, object p1);

    /// <summary>
    /// The result must be convertible to the ProtoBuf.IExtension interface; the bool argument is
    /// passed to Lua as a boolean.
    /// </summary>
    [HotfixDelegate]
    public delegate ProtoBuf.IExtension __Gen_Hotfix_Delegate1103(LuaTable p0, bool p1);

    /// <summary>
    /// Read half of a pair with 1105: this one yields a Common.UpdateType from the table, 1105
    /// takes one and returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate Common.UpdateType __Gen_Hotfix_Delegate1104(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1105(LuaTable p0, Common.UpdateType p1);

    /// <summary>
    /// Read and write pair with 1107 for Common.BuildPlatform, following the same table-only read
    /// and table-plus-value write shape as 1104 and 1105.
    /// </summary>
    [HotfixDelegate]
    public delegate Common.BuildPlatform __Gen_Hotfix_Delegate1106(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1107(LuaTable p0, Common.BuildPlatform p1);

    /// <summary>
    /// Returns a generic List, so the Lua result must convert to List of Common.BuildChannel; 1109
    /// and 1110 repeat the shape for BuildGroup and BuildLog.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Common.BuildChannel> __Gen_Hotfix_Delegate1108(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Common.BuildGroup> __Gen_Hotfix_Delegate1109(LuaTable p0);

    /// <summary>
    /// Two int parameters after the object, both by value, so neither can carry a change back; the
    /// string result is the only output.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate111(object p0, int p1, int p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Common.BuildLog> __Gen_Hotfix_Delegate1110(LuaTable p0);

    /// <summary>
    /// Start of a run of table-only delegates, through 1122, whose only difference is the element
    /// type of the List they return.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntRecord> __Gen_Hotfix_Delegate1111(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord> __Gen_Hotfix_Delegate1112(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceTouchRecord> __Gen_Hotfix_Delegate1113(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketRecord> __Gen_Hotfix_Delegate1114(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntRecords> __Gen_Hotfix_Delegate1115(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntRecords> __Gen_Hotfix_Delegate1116(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords> __Gen_Hotfix_Delegate1117(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceTouchRecords> __Gen_Hotfix_Delegate1118(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl> __Gen_Hotfix_Delegate1119(LuaTable p0);

    /// <summary>
    /// Same string result as 111 but led by a LuaTable and a bool instead of an object and two
    /// ints.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate112(LuaTable p0, bool p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls> __Gen_Hotfix_Delegate1120(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BubbleScoreRecord> __Gen_Hotfix_Delegate1121(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BubbleScoreRecords> __Gen_Hotfix_Delegate1122(LuaTable p0);

    /// <summary>
    /// Returns a raw byte array from the table, one of the few results here that is neither a List
    /// nor a named type from the same namespace.
    /// </summary>
    [HotfixDelegate]
    public delegate byte[] __Gen_Hotfix_Delegate1123(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FloatRecord> __Gen_Hotfix_Delegate1124(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.AudioUDPPackage __Gen_Hotfix_Delegate1125(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.AuidoRecord> __Gen_Hotfix_Delegate1126(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.NO_WARNING_PROTOCOL2 __Gen_Hotfix_Delegate1127(LuaTable p0);

    /// <summary>
    /// Write half for NO_WARNING_PROTOCOL2, pairing with the read delegate 1127 just above.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1128(LuaTable p0, BELROREN.NO_WARNING_PROTOCOL2 p1);

    [HotfixDelegate]
    public delegate BELROREN.ROOMKIND __Gen_Hotfix_Delegate1129(LuaTable p0);

    /// <summary>
    /// The Lua result must convert to a Dictionary keyed and valued by strings.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<string, string> __Gen_Hotfix_Delegate113(LuaTable p0);

    /// <summary>
    /// Write-only shape for GAMEMODE; no matching read delegate for that type appears among these
    /// declarations, unlike 1131 and 1132 for FIELD_STATE.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1130(LuaTable p0, BELROREN.GAMEMODE p1);

    [HotfixDelegate]
    public delegate BELROREN.FIELD_STATE __Gen_Hotfix_Delegate1131(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1132(LuaTable p0, BELROREN.FIELD_STATE p1);

    [HotfixDelegate]
    public delegate BELROREN.TEAMIDX __Gen_Hotfix_Delegate1133(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.RANK_PANDING __Gen_Hotfix_Delegate1134(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1135(LuaTable p0, BELROREN.RANK_PANDING p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PANJUNG> __Gen_Hotfix_Delegate1136(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.GENDER __Gen_Hotfix_Delegate1137(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.CoupleInfoLite __Gen_Hotfix_Delegate1138(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketBaseInfo __Gen_Hotfix_Delegate1139(LuaTable p0);

    /// <summary>
    /// Returns a BetterList of strings rather than a System.Collections.Generic List, so the
    /// conversion targets that type specifically.
    /// </summary>
    [HotfixDelegate]
    public delegate BetterList<string> __Gen_Hotfix_Delegate114(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketItemInfo> __Gen_Hotfix_Delegate1140(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.SLOT_STATE __Gen_Hotfix_Delegate1141(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1142(LuaTable p0, BELROREN.SLOT_STATE p1);

    [HotfixDelegate]
    public delegate BELROREN.WEDDING_STAFF __Gen_Hotfix_Delegate1143(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.SOCIAL_ROOM_POS __Gen_Hotfix_Delegate1144(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1145(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1);

    [HotfixDelegate]
    public delegate BELROREN.FLY_STATE __Gen_Hotfix_Delegate1146(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1147(LuaTable p0, BELROREN.FLY_STATE p1);

    [HotfixDelegate]
    public delegate BELROREN.NOTE_TYPE __Gen_Hotfix_Delegate1148(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1149(LuaTable p0, BELROREN.NOTE_TYPE p1);

    /// <summary>
    /// Returns a LuaTable itself, so the Lua side can hand back a table that C# keeps as a
    /// reference rather than converting it to a typed object.
    /// </summary>
    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate115(object p0, object p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ItemDetail> __Gen_Hotfix_Delegate1150(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.RewardDetail> __Gen_Hotfix_Delegate1151(LuaTable p0);

    /// <summary>
    /// Begins four read and write pairs, through 1159, for BIGTYPE, SMALLTYPE, NUMTYPE and
    /// MONEYTYPE, each read taking the table alone and each write taking the table plus one value.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.BIGTYPE __Gen_Hotfix_Delegate1152(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1153(LuaTable p0, BELROREN.BIGTYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.SMALLTYPE __Gen_Hotfix_Delegate1154(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1155(LuaTable p0, BELROREN.SMALLTYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.NUMTYPE __Gen_Hotfix_Delegate1156(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1157(LuaTable p0, BELROREN.NUMTYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.MONEYTYPE __Gen_Hotfix_Delegate1158(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1159(LuaTable p0, BELROREN.MONEYTYPE p1);

    /// <summary>
    /// Returns a UnityEngine.MonoBehaviour from the table alone.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.MonoBehaviour __Gen_Hotfix_Delegate116(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ShopDetail> __Gen_Hotfix_Delegate1160(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ShenmiShopDetail> __Gen_Hotfix_Delegate1161(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GlobalConfigInfo> __Gen_Hotfix_Delegate1162(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PlayerLevelInfo> __Gen_Hotfix_Delegate1163(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BuyMoneyInfo> __Gen_Hotfix_Delegate1164(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BuyTiliInfo> __Gen_Hotfix_Delegate1165(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildLevellist> __Gen_Hotfix_Delegate1166(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ExchangeShopInfo> __Gen_Hotfix_Delegate1167(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LotteryInfo> __Gen_Hotfix_Delegate1168(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LotteryShopInfo> __Gen_Hotfix_Delegate1169(LuaTable p0);

    /// <summary>
    /// Returns an array of EventDelegate.Parameter, so the Lua result must convert to that array
    /// type rather than to a List.
    /// </summary>
    [HotfixDelegate]
    public delegate EventDelegate.Parameter[] __Gen_Hotfix_Delegate117(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildRight> __Gen_Hotfix_Delegate1170(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ContributeReturn> __Gen_Hotfix_Delegate1171(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildGiftOpen> __Gen_Hotfix_Delegate1172(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.KSongInfo> __Gen_Hotfix_Delegate1173(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceSongInfo> __Gen_Hotfix_Delegate1174(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.SceneInfo> __Gen_Hotfix_Delegate1175(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildGift> __Gen_Hotfix_Delegate1176(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.HeartGift> __Gen_Hotfix_Delegate1177(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.QuestInfo> __Gen_Hotfix_Delegate1178(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GrowTaskInfo> __Gen_Hotfix_Delegate1179(LuaTable p0);

    /// <summary>
    /// Takes the table plus two untyped arguments and returns nothing, so any effect must happen
    /// inside the Lua function itself.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate118(LuaTable p0, object p1, object p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FragInfo> __Gen_Hotfix_Delegate1180(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BadgeInfo> __Gen_Hotfix_Delegate1181(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.SignInfo> __Gen_Hotfix_Delegate1182(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ChatSettingInfo> __Gen_Hotfix_Delegate1183(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.VipLevelInfo> __Gen_Hotfix_Delegate1184(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.RechargeInfo> __Gen_Hotfix_Delegate1185(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.RankInfo> __Gen_Hotfix_Delegate1186(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.USER_STATUS __Gen_Hotfix_Delegate1187(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1188(LuaTable p0, BELROREN.USER_STATUS p1);

    [HotfixDelegate]
    public delegate BELROREN.PENBG_TYPE __Gen_Hotfix_Delegate1189(LuaTable p0);

    /// <summary>
    /// Returns an EventDelegate from two object arguments; 120 adds a bool, and 121 takes the same
    /// three parameters as 120 but returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate EventDelegate __Gen_Hotfix_Delegate119(object p0, object p1);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1190(LuaTable p0, BELROREN.PENBG_TYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.ShopBatch __Gen_Hotfix_Delegate1191(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.ACTIVITY_TYPE __Gen_Hotfix_Delegate1192(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1193(LuaTable p0, BELROREN.ACTIVITY_TYPE p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ActivityInfo> __Gen_Hotfix_Delegate1194(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.HENGFU_TYPE __Gen_Hotfix_Delegate1195(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1196(LuaTable p0, BELROREN.HENGFU_TYPE p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BannerInfo> __Gen_Hotfix_Delegate1197(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.StarEvaluate> __Gen_Hotfix_Delegate1198(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.StarReward> __Gen_Hotfix_Delegate1199(LuaTable p0);

    /// <summary>
    /// Returns a System.Type, letting the Lua side choose which type the caller continues with.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Type __Gen_Hotfix_Delegate12(object p0, object p1);

    [HotfixDelegate]
    public delegate EventDelegate __Gen_Hotfix_Delegate120(object p0, object p1, bool p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.SevenDays> __Gen_Hotfix_Delegate1200(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildBadge> __Gen_Hotfix_Delegate1201(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.MEDIA_RECORD_TYPE __Gen_Hotfix_Delegate1202(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1203(LuaTable p0, BELROREN.MEDIA_RECORD_TYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.GUILD_OPER __Gen_Hotfix_Delegate1204(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1205(LuaTable p0, BELROREN.GUILD_OPER p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PetStarUp> __Gen_Hotfix_Delegate1206(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PetDetail> __Gen_Hotfix_Delegate1207(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ChallengeBuff> __Gen_Hotfix_Delegate1208(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FriendTask> __Gen_Hotfix_Delegate1209(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate121(object p0, object p1, bool p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.FriendGift> __Gen_Hotfix_Delegate1210(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LadderLevellist> __Gen_Hotfix_Delegate1211(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.LadderRewardlist> __Gen_Hotfix_Delegate1212(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClawBuyCoin> __Gen_Hotfix_Delegate1213(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClawInfo> __Gen_Hotfix_Delegate1214(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.RandomGiftInfo> __Gen_Hotfix_Delegate1215(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.loadingbg> __Gen_Hotfix_Delegate1216(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.Advertisement> __Gen_Hotfix_Delegate1217(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.LOCATION __Gen_Hotfix_Delegate1218(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1219(LuaTable p0, BELROREN.LOCATION p1);

    /// <summary>
    /// Three untyped arguments with a LuaTable result, the widest object-led shape that still
    /// returns a table.
    /// </summary>
    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate122(object p0, object p1, object p2);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.HongbaoRecv> __Gen_Hotfix_Delegate1220(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.MessageType __Gen_Hotfix_Delegate1221(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1222(LuaTable p0, BELROREN.MessageType p1);

    [HotfixDelegate]
    public delegate BELROREN.ZHEKOU_SHOPTYPE __Gen_Hotfix_Delegate1223(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1224(LuaTable p0, BELROREN.ZHEKOU_SHOPTYPE p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.WawaRewardInfo> __Gen_Hotfix_Delegate1225(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyTaskInfo> __Gen_Hotfix_Delegate1226(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabylevelInfo> __Gen_Hotfix_Delegate1227(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.BabyEvolInfo> __Gen_Hotfix_Delegate1228(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.InviteTaskInfo> __Gen_Hotfix_Delegate1229(LuaTable p0);

    /// <summary>
    /// A single bool and no leading table or object, so the Lua function receives only that flag.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate123(bool p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PicTaskInfo> __Gen_Hotfix_Delegate1230(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.EffectMosicInfo> __Gen_Hotfix_Delegate1231(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DanceChallengeInfo> __Gen_Hotfix_Delegate1232(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.NO_WARNING_CLIENT2 __Gen_Hotfix_Delegate1233(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1234(LuaTable p0, BELROREN.NO_WARNING_CLIENT2 p1);

    [HotfixDelegate]
    public delegate BELROREN.PacketID __Gen_Hotfix_Delegate1235(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1236(LuaTable p0, BELROREN.PacketID p1);

    [HotfixDelegate]
    public delegate BELROREN.PacketID2 __Gen_Hotfix_Delegate1237(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1238(LuaTable p0, BELROREN.PacketID2 p1);

    /// <summary>
    /// Read half for ret_error_code; its write half 1240 follows after 124 because of the text
    /// ordering of the suffixes.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.ret_error_code __Gen_Hotfix_Delegate1239(LuaTable p0);

    /// <summary>
    /// No parameters and no result, the smallest possible shape: the Lua function is only called
    /// for its effects.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate124();

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1240(LuaTable p0, BELROREN.ret_error_code p1);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.UserListInfo> __Gen_Hotfix_Delegate1241(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketRoomInfo> __Gen_Hotfix_Delegate1242(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketUserInfo __Gen_Hotfix_Delegate1243(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketChannelInfo> __Gen_Hotfix_Delegate1244(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.PacketPlanetInfo> __Gen_Hotfix_Delegate1245(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.EPOS __Gen_Hotfix_Delegate1246(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketInGameEcho __Gen_Hotfix_Delegate1247(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketSongInfo __Gen_Hotfix_Delegate1248(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.WishInfo> __Gen_Hotfix_Delegate1249(LuaTable p0);

    /// <summary>
    /// The object array is passed whole as one argument, as with 11, so the Lua function gets the
    /// array rather than separate values.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate125(object[] p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketUpdateInfo __Gen_Hotfix_Delegate1250(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.PacketNoteInfoLite __Gen_Hotfix_Delegate1251(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.UserStatusInfo> __Gen_Hotfix_Delegate1252(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.RANK_TYPE __Gen_Hotfix_Delegate1253(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildLiteInfo> __Gen_Hotfix_Delegate1254(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildMemberInfo> __Gen_Hotfix_Delegate1255(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildContributeInfo> __Gen_Hotfix_Delegate1256(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.GuildOperLog> __Gen_Hotfix_Delegate1257(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.ShopUnzippedInfo __Gen_Hotfix_Delegate1258(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes> __Gen_Hotfix_Delegate1259(LuaTable p0);

    /// <summary>
    /// UnityEngine.Bounds is a struct passed by value without ref, so the delegate receives a copy
    /// and nothing the Lua function changes in it reaches the caller.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate126(UnityEngine.Bounds p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes> __Gen_Hotfix_Delegate1260(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ItemPresent> __Gen_Hotfix_Delegate1261(LuaTable p0);

    /// <summary>
    /// Returns a List of uint, so each numeric element the Lua side supplies must fit an unsigned
    /// 32-bit value to convert.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<uint> __Gen_Hotfix_Delegate1262(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.REDPOINT __Gen_Hotfix_Delegate1263(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.GUILD_UPDATE_TYPE __Gen_Hotfix_Delegate1264(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1265(LuaTable p0, BELROREN.GUILD_UPDATE_TYPE p1);

    [HotfixDelegate]
    public delegate BELROREN.MEDIA_MODE __Gen_Hotfix_Delegate1266(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1267(LuaTable p0, BELROREN.MEDIA_MODE p1);

    [HotfixDelegate]
    public delegate BELROREN.MEDIA_INFO_MODE __Gen_Hotfix_Delegate1268(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1269(LuaTable p0, BELROREN.MEDIA_INFO_MODE p1);

    /// <summary>
    /// Returns a UnityEngine.Component from the table alone, a broader base type than the
    /// MonoBehaviour result of 116.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Component __Gen_Hotfix_Delegate127(LuaTable p0);

    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.MEDIA_INFO> __Gen_Hotfix_Delegate1270(LuaTable p0);

    [HotfixDelegate]
    public delegate BELROREN.EVALUATE_TYPE __Gen_Hotfix_Delegate1271(LuaTable p0);

    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1272(LuaTable p0, BELROREN.EVALUATE_TYPE p1);

    /// <summary>
    /// Returns a single MEDIA_INFO, while 1270 returns a List of the same type.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.MEDIA_INFO __Gen_Hotfix_Delegate1273(LuaTable p0);

    /// <summary>
    /// Returns a List whose element type is UserSimpleInfo nested inside ClientChatLog, so the
    /// conversion targets the nested type by its full path.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo> __Gen_Hotfix_Delegate1274(LuaTable p0);
}
