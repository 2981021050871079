/*
 * Declares the shared enums of the wire protocol as protobuf-net contracts, plus two small
 * constant classes for checking results. Each ProtoEnum pairs a member with the number sent on the
 * wire, and protobuf-net maps numbers to members through these attributes, so changing a Value
 * changes what both sides read. Messages are routed by two IDs: PacketID picks the group (1 to 9),
 * and PacketID2 picks the message, with its hundreds digit repeating the group. Some enums give
 * one number to two members or declare no members at all, as the comments at those points show.
 */
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// Group numbers run from 1 to 9. No member is 0, so default(PacketID) names nothing.
	/// </summary>
	[ProtoContract(Name=@"PacketID")]
	public enum PacketID
	{
		/// <summary>
		/// Each group N pairs with the PacketID2 numbers N01 upward; LOGIN_PROTOCOL (1) pairs with
		/// 101 to 107.
		/// </summary>
		[ProtoEnum(Name=@"LOGIN_PROTOCOL", Value=1)]
		LOGIN_PROTOCOL = 1,
		[ProtoEnum(Name=@"GAME_PROTOCOL", Value=2)]
		GAME_PROTOCOL = 2,
		[ProtoEnum(Name=@"ROOM_PROTOCOL", Value=3)]
		ROOM_PROTOCOL = 3,
		[ProtoEnum(Name=@"ITEM_PROTOCOL", Value=4)]
		ITEM_PROTOCOL = 4,
		[ProtoEnum(Name=@"SOCIAL_PROTOCOL", Value=5)]
		SOCIAL_PROTOCOL = 5,
		[ProtoEnum(Name=@"CHAT_PROTOCOL", Value=6)]
		CHAT_PROTOCOL = 6,
		[ProtoEnum(Name=@"GUILD_PROTOCOL", Value=7)]
		GUILD_PROTOCOL = 7,
		[ProtoEnum(Name=@"MEDIA_PROTOCOL", Value=8)]
		MEDIA_PROTOCOL = 8,
		[ProtoEnum(Name=@"QUEST_PROTOCOL", Value=9)]
		QUEST_PROTOCOL = 9,
	}

	/// <summary>
	/// Each value is the group number times 100 plus a position. For example, GAME_ACTIVITY_GET is
	/// 2 × 100 + 1 = 201, under GAME_PROTOCOL (2). Within a group, numbers follow the names in
	/// sorted order up to the entries noted below, where the two orders part.
	/// </summary>
	[ProtoContract(Name=@"PacketID2")]
	public enum PacketID2
	{
		/// <summary>
		/// 101 to 107 belong with LOGIN_PROTOCOL (1).
		/// </summary>
		[ProtoEnum(Name=@"LOGIN_ENTER_GAME", Value=101)]
		LOGIN_ENTER_GAME = 101,
		[ProtoEnum(Name=@"LOGIN_GS_LIST", Value=102)]
		LOGIN_GS_LIST = 102,
		[ProtoEnum(Name=@"LOGIN_KEY", Value=103)]
		LOGIN_KEY = 103,
		[ProtoEnum(Name=@"LOGIN_KICK", Value=104)]
		LOGIN_KICK = 104,
		[ProtoEnum(Name=@"LOGIN_LOGIN", Value=105)]
		LOGIN_LOGIN = 105,
		[ProtoEnum(Name=@"LOGIN_PING", Value=106)]
		LOGIN_PING = 106,
		[ProtoEnum(Name=@"LOGIN_REGISTER", Value=107)]
		LOGIN_REGISTER = 107,
		/// <summary>
		/// 201 to 244 belong with GAME_PROTOCOL (2).
		/// </summary>
		[ProtoEnum(Name=@"GAME_ACTIVITY_GET", Value=201)]
		GAME_ACTIVITY_GET = 201,
		[ProtoEnum(Name=@"GAME_ACTIVITY_INFO", Value=202)]
		GAME_ACTIVITY_INFO = 202,
		[ProtoEnum(Name=@"GAME_ACTIVITY_UPDATE", Value=203)]
		GAME_ACTIVITY_UPDATE = 203,
		[ProtoEnum(Name=@"GAME_AMI_ZHUBO", Value=204)]
		GAME_AMI_ZHUBO = 204,
		[ProtoEnum(Name=@"GAME_BINFILE_GET", Value=205)]
		GAME_BINFILE_GET = 205,
		[ProtoEnum(Name=@"GAME_BINFILE_UPDATE", Value=206)]
		GAME_BINFILE_UPDATE = 206,
		[ProtoEnum(Name=@"GAME_BINFILE_VER", Value=207)]
		GAME_BINFILE_VER = 207,
		[ProtoEnum(Name=@"GAME_BUY_GROW", Value=208)]
		GAME_BUY_GROW = 208,
		[ProtoEnum(Name=@"GAME_BUY_HEART", Value=209)]
		GAME_BUY_HEART = 209,
		[ProtoEnum(Name=@"GAME_BUY_MONEY", Value=210)]
		GAME_BUY_MONEY = 210,
		[ProtoEnum(Name=@"GAME_CDKEY_EXCHANGE", Value=211)]
		GAME_CDKEY_EXCHANGE = 211,
		[ProtoEnum(Name=@"GAME_CHANGE_LOCATION", Value=212)]
		GAME_CHANGE_LOCATION = 212,
		[ProtoEnum(Name=@"GAME_CHANNEL_LIST", Value=213)]
		GAME_CHANNEL_LIST = 213,
		[ProtoEnum(Name=@"GAME_CREATE_CHAR", Value=214)]
		GAME_CREATE_CHAR = 214,
		[ProtoEnum(Name=@"GAME_DAILY_INFO", Value=215)]
		GAME_DAILY_INFO = 215,
		[ProtoEnum(Name=@"GAME_DELETE_ROOM", Value=216)]
		GAME_DELETE_ROOM = 216,
		[ProtoEnum(Name=@"GAME_ENTER_CHANNEL", Value=217)]
		GAME_ENTER_CHANNEL = 217,
		[ProtoEnum(Name=@"GAME_ENTER_USER", Value=218)]
		GAME_ENTER_USER = 218,
		[ProtoEnum(Name=@"GAME_GET_CPORDERID", Value=219)]
		GAME_GET_CPORDERID = 219,
		[ProtoEnum(Name=@"GAME_GROWTASK_GET", Value=220)]
		GAME_GROWTASK_GET = 220,
		[ProtoEnum(Name=@"GAME_GROWTASK_INFO", Value=221)]
		GAME_GROWTASK_INFO = 221,
		[ProtoEnum(Name=@"GAME_INTRO_INFO", Value=222)]
		GAME_INTRO_INFO = 222,
		[ProtoEnum(Name=@"GAME_INTRO_UPDATE", Value=223)]
		GAME_INTRO_UPDATE = 223,
		[ProtoEnum(Name=@"GAME_LEAVE_USER", Value=224)]
		GAME_LEAVE_USER = 224,
		[ProtoEnum(Name=@"GAME_MOBILE", Value=225)]
		GAME_MOBILE = 225,
		[ProtoEnum(Name=@"GAME_MODIFY_USER", Value=226)]
		GAME_MODIFY_USER = 226,
		[ProtoEnum(Name=@"GAME_PHOTOS_MEDIAS_UPDATE", Value=227)]
		GAME_PHOTOS_MEDIAS_UPDATE = 227,
		[ProtoEnum(Name=@"GAME_RECHARGE_INFO", Value=228)]
		GAME_RECHARGE_INFO = 228,
		[ProtoEnum(Name=@"GAME_RED_POINT", Value=229)]
		GAME_RED_POINT = 229,
		[ProtoEnum(Name=@"GAME_ROOM_LIST", Value=230)]
		GAME_ROOM_LIST = 230,
		[ProtoEnum(Name=@"GAME_ROOM_UPDATE", Value=231)]
		GAME_ROOM_UPDATE = 231,
		[ProtoEnum(Name=@"GAME_SETINLOBBY", Value=232)]
		GAME_SETINLOBBY = 232,
		[ProtoEnum(Name=@"GAME_SIGN_GET", Value=233)]
		GAME_SIGN_GET = 233,
		[ProtoEnum(Name=@"GAME_SIGN_INFO", Value=234)]
		GAME_SIGN_INFO = 234,
		[ProtoEnum(Name=@"GAME_SYSTEM_NOTICE", Value=235)]
		GAME_SYSTEM_NOTICE = 235,
		[ProtoEnum(Name=@"GAME_UPDATE_BAG", Value=236)]
		GAME_UPDATE_BAG = 236,
		[ProtoEnum(Name=@"GAME_UPDATE_INFO", Value=237)]
		GAME_UPDATE_INFO = 237,
		[ProtoEnum(Name=@"GAME_UPDATE_MONEY", Value=238)]
		GAME_UPDATE_MONEY = 238,
		[ProtoEnum(Name=@"GAME_USERINFO_DETAIL", Value=239)]
		GAME_USERINFO_DETAIL = 239,
		[ProtoEnum(Name=@"GAME_USERINFO_SELF", Value=240)]
		GAME_USERINFO_SELF = 240,
		[ProtoEnum(Name=@"GAME_USER_LIST", Value=241)]
		GAME_USER_LIST = 241,
		[ProtoEnum(Name=@"GAME_VIP_REWARD_GET", Value=242)]
		GAME_VIP_REWARD_GET = 242,
		/// <summary>
		/// Its hundreds digit places it with GAME_PROTOCOL, even though its name starts with SDK.
		/// No member holds 243, the number between it and GAME_VIP_REWARD_GET.
		/// </summary>
		[ProtoEnum(Name=@"SDK_RECHARG_CHECKBALANCE", Value=244)]
		SDK_RECHARG_CHECKBALANCE = 244,
		/// <summary>
		/// 301 to 372 belong with ROOM_PROTOCOL (3), still in name order.
		/// </summary>
		[ProtoEnum(Name=@"ROOM_ACTION", Value=301)]
		ROOM_ACTION = 301,
		[ProtoEnum(Name=@"ROOM_ANCHOR_ADD_SONG", Value=302)]
		ROOM_ANCHOR_ADD_SONG = 302,
		[ProtoEnum(Name=@"ROOM_ANCHOR_DEL_SONG", Value=303)]
		ROOM_ANCHOR_DEL_SONG = 303,
		[ProtoEnum(Name=@"ROOM_ANCHOR_INFO", Value=304)]
		ROOM_ANCHOR_INFO = 304,
		[ProtoEnum(Name=@"ROOM_ANCHOR_MUSIC", Value=305)]
		ROOM_ANCHOR_MUSIC = 305,
		[ProtoEnum(Name=@"ROOM_ANCHOR_SETPRICE", Value=306)]
		ROOM_ANCHOR_SETPRICE = 306,
		[ProtoEnum(Name=@"ROOM_ANCHOR_SHOW", Value=307)]
		ROOM_ANCHOR_SHOW = 307,
		[ProtoEnum(Name=@"ROOM_ANCHOR_SONGLIST", Value=308)]
		ROOM_ANCHOR_SONGLIST = 308,
		[ProtoEnum(Name=@"ROOM_BUDAOWENG", Value=309)]
		ROOM_BUDAOWENG = 309,
		[ProtoEnum(Name=@"ROOM_CHANGE_GAMEMODE", Value=310)]
		ROOM_CHANGE_GAMEMODE = 310,
		[ProtoEnum(Name=@"ROOM_CHANGE_MUSIC", Value=311)]
		ROOM_CHANGE_MUSIC = 311,
		[ProtoEnum(Name=@"ROOM_CHANGE_STAGE", Value=312)]
		ROOM_CHANGE_STAGE = 312,
		[ProtoEnum(Name=@"ROOM_CHANGE_TEAM", Value=313)]
		ROOM_CHANGE_TEAM = 313,
		[ProtoEnum(Name=@"ROOM_CREATE", Value=314)]
		ROOM_CREATE = 314,
		[ProtoEnum(Name=@"ROOM_DELETE_SONG", Value=315)]
		ROOM_DELETE_SONG = 315,
		[ProtoEnum(Name=@"ROOM_DONOT_START", Value=316)]
		ROOM_DONOT_START = 316,
		[ProtoEnum(Name=@"ROOM_ENTER", Value=317)]
		ROOM_ENTER = 317,
		[ProtoEnum(Name=@"ROOM_ENTER_NOTICE", Value=318)]
		ROOM_ENTER_NOTICE = 318,
		[ProtoEnum(Name=@"ROOM_ENTER_POS", Value=319)]
		ROOM_ENTER_POS = 319,
		[ProtoEnum(Name=@"ROOM_FIRE", Value=320)]
		ROOM_FIRE = 320,
		[ProtoEnum(Name=@"ROOM_FLY_STATE", Value=321)]
		ROOM_FLY_STATE = 321,
		[ProtoEnum(Name=@"ROOM_GAMEEND", Value=322)]
		ROOM_GAMEEND = 322,
		[ProtoEnum(Name=@"ROOM_GAME_INGAME", Value=323)]
		ROOM_GAME_INGAME = 323,
		[ProtoEnum(Name=@"ROOM_GAME_START", Value=324)]
		ROOM_GAME_START = 324,
		[ProtoEnum(Name=@"ROOM_GET_SLOTUSERINFO", Value=325)]
		ROOM_GET_SLOTUSERINFO = 325,
		[ProtoEnum(Name=@"ROOM_GET_SONG", Value=326)]
		ROOM_GET_SONG = 326,
		[ProtoEnum(Name=@"ROOM_GET_UDP_ADDR", Value=327)]
		ROOM_GET_UDP_ADDR = 327,
		[ProtoEnum(Name=@"ROOM_HIDE_APP", Value=328)]
		ROOM_HIDE_APP = 328,
		[ProtoEnum(Name=@"ROOM_HIDE_INVITE_SETTING", Value=329)]
		ROOM_HIDE_INVITE_SETTING = 329,
		[ProtoEnum(Name=@"ROOM_HIDE_KICK", Value=330)]
		ROOM_HIDE_KICK = 330,
		[ProtoEnum(Name=@"ROOM_HIDE_OFF", Value=331)]
		ROOM_HIDE_OFF = 331,
		[ProtoEnum(Name=@"ROOM_HIDE_UPDATE", Value=332)]
		ROOM_HIDE_UPDATE = 332,
		[ProtoEnum(Name=@"ROOM_HOUTAI", Value=333)]
		ROOM_HOUTAI = 333,
		[ProtoEnum(Name=@"ROOM_IAM_KA", Value=334)]
		ROOM_IAM_KA = 334,
		[ProtoEnum(Name=@"ROOM_INVITE", Value=335)]
		ROOM_INVITE = 335,
		[ProtoEnum(Name=@"ROOM_INVITE_HIDE_ME", Value=336)]
		ROOM_INVITE_HIDE_ME = 336,
		[ProtoEnum(Name=@"ROOM_INVITE_HIDE_RESP", Value=337)]
		ROOM_INVITE_HIDE_RESP = 337,
		[ProtoEnum(Name=@"ROOM_KICK_OUT", Value=338)]
		ROOM_KICK_OUT = 338,
		[ProtoEnum(Name=@"ROOM_LEAVE", Value=339)]
		ROOM_LEAVE = 339,
		[ProtoEnum(Name=@"ROOM_LEAVE_NOTICE", Value=340)]
		ROOM_LEAVE_NOTICE = 340,
		[ProtoEnum(Name=@"ROOM_MASTER_CLOSE", Value=341)]
		ROOM_MASTER_CLOSE = 341,
		[ProtoEnum(Name=@"ROOM_MODIFY", Value=342)]
		ROOM_MODIFY = 342,
		[ProtoEnum(Name=@"ROOM_NEGATIVE", Value=343)]
		ROOM_NEGATIVE = 343,
		[ProtoEnum(Name=@"ROOM_NOTES_SAME_TRIGGER", Value=344)]
		ROOM_NOTES_SAME_TRIGGER = 344,
		[ProtoEnum(Name=@"ROOM_POS_SPEED", Value=345)]
		ROOM_POS_SPEED = 345,
		[ProtoEnum(Name=@"ROOM_PRAISE", Value=346)]
		ROOM_PRAISE = 346,
		[ProtoEnum(Name=@"ROOM_PUSH_SWING", Value=347)]
		ROOM_PUSH_SWING = 347,
		[ProtoEnum(Name=@"ROOM_PUSH_WATER", Value=348)]
		ROOM_PUSH_WATER = 348,
		[ProtoEnum(Name=@"ROOM_READY", Value=349)]
		ROOM_READY = 349,
		[ProtoEnum(Name=@"ROOM_ROOMKIND_INFO", Value=350)]
		ROOM_ROOMKIND_INFO = 350,
		[ProtoEnum(Name=@"ROOM_ROOM_DISPLAY_OPER", Value=351)]
		ROOM_ROOM_DISPLAY_OPER = 351,
		[ProtoEnum(Name=@"ROOM_SELECT_SONG", Value=352)]
		ROOM_SELECT_SONG = 352,
		[ProtoEnum(Name=@"ROOM_SEND_COMBO", Value=353)]
		ROOM_SEND_COMBO = 353,
		[ProtoEnum(Name=@"ROOM_SEND_FACE", Value=354)]
		ROOM_SEND_FACE = 354,
		[ProtoEnum(Name=@"ROOM_SEND_SHOWTIME", Value=355)]
		ROOM_SEND_SHOWTIME = 355,
		[ProtoEnum(Name=@"ROOM_SET_POS", Value=356)]
		ROOM_SET_POS = 356,
		[ProtoEnum(Name=@"ROOM_SET_SONG", Value=357)]
		ROOM_SET_SONG = 357,
		[ProtoEnum(Name=@"ROOM_SLOT_CHANGE_MASTER", Value=358)]
		ROOM_SLOT_CHANGE_MASTER = 358,
		[ProtoEnum(Name=@"ROOM_SLOT_ENTER_AUDIENCE", Value=359)]
		ROOM_SLOT_ENTER_AUDIENCE = 359,
		[ProtoEnum(Name=@"ROOM_SLOT_ENTER_USER", Value=360)]
		ROOM_SLOT_ENTER_USER = 360,
		[ProtoEnum(Name=@"ROOM_SLOT_LIST", Value=361)]
		ROOM_SLOT_LIST = 361,
		[ProtoEnum(Name=@"ROOM_SLOT_OPERATE", Value=362)]
		ROOM_SLOT_OPERATE = 362,
		[ProtoEnum(Name=@"ROOM_SNS_ACTION", Value=363)]
		ROOM_SNS_ACTION = 363,
		[ProtoEnum(Name=@"ROOM_SNS_ADDEXP", Value=364)]
		ROOM_SNS_ADDEXP = 364,
		[ProtoEnum(Name=@"ROOM_SONG_LIST", Value=365)]
		ROOM_SONG_LIST = 365,
		[ProtoEnum(Name=@"ROOM_STARINFO", Value=366)]
		ROOM_STARINFO = 366,
		[ProtoEnum(Name=@"ROOM_STAR_GET", Value=367)]
		ROOM_STAR_GET = 367,
		[ProtoEnum(Name=@"ROOM_SYNC", Value=368)]
		ROOM_SYNC = 368,
		[ProtoEnum(Name=@"ROOM_USER_UPDATE", Value=369)]
		ROOM_USER_UPDATE = 369,
		[ProtoEnum(Name=@"ROOM_WALK", Value=370)]
		ROOM_WALK = 370,
		[ProtoEnum(Name=@"ROOM_WEDDING_STAFF", Value=371)]
		ROOM_WEDDING_STAFF = 371,
		[ProtoEnum(Name=@"ROOM_WEDDING_STAFF_REWARD", Value=372)]
		ROOM_WEDDING_STAFF_REWARD = 372,
		/// <summary>
		/// 401 to 447 belong with ITEM_PROTOCOL (4). ITEM_EQUIP and ITEM_SEND_PRESENT appear again,
		/// with the same numbers, in the separate ITEM_PROTOCOL enum further down.
		/// </summary>
		[ProtoEnum(Name=@"ITEM_BUY_BAG", Value=401)]
		ITEM_BUY_BAG = 401,
		[ProtoEnum(Name=@"ITEM_CHANGENICK", Value=402)]
		ITEM_CHANGENICK = 402,
		[ProtoEnum(Name=@"ITEM_CLAWTOYTOKEN_BUY", Value=403)]
		ITEM_CLAWTOYTOKEN_BUY = 403,
		[ProtoEnum(Name=@"ITEM_CLAWTOY_BROADCAST", Value=404)]
		ITEM_CLAWTOY_BROADCAST = 404,
		[ProtoEnum(Name=@"ITEM_CLAWTOY_GETITEM", Value=405)]
		ITEM_CLAWTOY_GETITEM = 405,
		[ProtoEnum(Name=@"ITEM_CLAWTOY_GRAB", Value=406)]
		ITEM_CLAWTOY_GRAB = 406,
		[ProtoEnum(Name=@"ITEM_CLAWTOY_INFO", Value=407)]
		ITEM_CLAWTOY_INFO = 407,
		[ProtoEnum(Name=@"ITEM_CLAWTOY_ISGET", Value=408)]
		ITEM_CLAWTOY_ISGET = 408,
		[ProtoEnum(Name=@"ITEM_DCASH_REWARD_GET", Value=409)]
		ITEM_DCASH_REWARD_GET = 409,
		[ProtoEnum(Name=@"ITEM_DCASH_REWARD_INFO", Value=410)]
		ITEM_DCASH_REWARD_INFO = 410,
		[ProtoEnum(Name=@"ITEM_EQUIP", Value=411)]
		ITEM_EQUIP = 411,
		[ProtoEnum(Name=@"ITEM_EXCHANGE", Value=412)]
		ITEM_EXCHANGE = 412,
		[ProtoEnum(Name=@"ITEM_FRAG_EXCHANGE", Value=413)]
		ITEM_FRAG_EXCHANGE = 413,
		[ProtoEnum(Name=@"ITEM_HOLIDAY_REWARD_GET", Value=414)]
		ITEM_HOLIDAY_REWARD_GET = 414,
		[ProtoEnum(Name=@"ITEM_HOLIDAY_REWARD_INFO", Value=415)]
		ITEM_HOLIDAY_REWARD_INFO = 415,
		[ProtoEnum(Name=@"ITEM_LOTTERY", Value=416)]
		ITEM_LOTTERY = 416,
		[ProtoEnum(Name=@"ITEM_LOTTERY_INFO", Value=417)]
		ITEM_LOTTERY_INFO = 417,
		[ProtoEnum(Name=@"ITEM_LOTTERY_SHOP", Value=418)]
		ITEM_LOTTERY_SHOP = 418,
		[ProtoEnum(Name=@"ITEM_MYSTERY_SHOP_BUY", Value=419)]
		ITEM_MYSTERY_SHOP_BUY = 419,
		[ProtoEnum(Name=@"ITEM_MYSTERY_SHOP_INFO", Value=420)]
		ITEM_MYSTERY_SHOP_INFO = 420,
		[ProtoEnum(Name=@"ITEM_MYSTERY_SHOP_REFRESH", Value=421)]
		ITEM_MYSTERY_SHOP_REFRESH = 421,
		[ProtoEnum(Name=@"ITEM_NOTE_DEL", Value=422)]
		ITEM_NOTE_DEL = 422,
		[ProtoEnum(Name=@"ITEM_NOTE_FETCH", Value=423)]
		ITEM_NOTE_FETCH = 423,
		[ProtoEnum(Name=@"ITEM_NOTE_LIST", Value=424)]
		ITEM_NOTE_LIST = 424,
		[ProtoEnum(Name=@"ITEM_NOTE_READ", Value=425)]
		ITEM_NOTE_READ = 425,
		[ProtoEnum(Name=@"ITEM_PET_CHANGE_EVOL", Value=426)]
		ITEM_PET_CHANGE_EVOL = 426,
		[ProtoEnum(Name=@"ITEM_PET_EQUIP", Value=427)]
		ITEM_PET_EQUIP = 427,
		[ProtoEnum(Name=@"ITEM_PET_EVOL", Value=428)]
		ITEM_PET_EVOL = 428,
		[ProtoEnum(Name=@"ITEM_PET_FEED", Value=429)]
		ITEM_PET_FEED = 429,
		[ProtoEnum(Name=@"ITEM_PET_INFO", Value=430)]
		ITEM_PET_INFO = 430,
		[ProtoEnum(Name=@"ITEM_PET_RENAME", Value=431)]
		ITEM_PET_RENAME = 431,
		[ProtoEnum(Name=@"ITEM_PRESENT_LOG", Value=432)]
		ITEM_PRESENT_LOG = 432,
		[ProtoEnum(Name=@"ITEM_SELL", Value=433)]
		ITEM_SELL = 433,
		[ProtoEnum(Name=@"ITEM_SEND_PRESENT", Value=434)]
		ITEM_SEND_PRESENT = 434,
		[ProtoEnum(Name=@"ITEM_SHOP_BUY", Value=435)]
		ITEM_SHOP_BUY = 435,
		[ProtoEnum(Name=@"ITEM_SHOP_REFUSE", Value=436)]
		ITEM_SHOP_REFUSE = 436,
		[ProtoEnum(Name=@"ITEM_SHOP_SEND", Value=437)]
		ITEM_SHOP_SEND = 437,
		[ProtoEnum(Name=@"ITEM_SHOP_TAKE", Value=438)]
		ITEM_SHOP_TAKE = 438,
		[ProtoEnum(Name=@"ITEM_SHOP_ZHEKOU_BUY", Value=439)]
		ITEM_SHOP_ZHEKOU_BUY = 439,
		[ProtoEnum(Name=@"ITEM_SHOP_ZHEKOU_INFO", Value=440)]
		ITEM_SHOP_ZHEKOU_INFO = 440,
		[ProtoEnum(Name=@"ITEM_SHOP_ZHEKOU_UPDATE", Value=441)]
		ITEM_SHOP_ZHEKOU_UPDATE = 441,
		[ProtoEnum(Name=@"ITEM_USE", Value=442)]
		ITEM_USE = 442,
		[ProtoEnum(Name=@"ITEM_WAWA_LIST", Value=443)]
		ITEM_WAWA_LIST = 443,
		[ProtoEnum(Name=@"ITEM_WISH", Value=444)]
		ITEM_WISH = 444,
		[ProtoEnum(Name=@"ITEM_WISH_DEL", Value=445)]
		ITEM_WISH_DEL = 445,
		[ProtoEnum(Name=@"ITEM_WISH_INFO", Value=446)]
		ITEM_WISH_INFO = 446,
		[ProtoEnum(Name=@"ITEM_WISH_INFO_BYSN", Value=447)]
		ITEM_WISH_INFO_BYSN = 447,
		/// <summary>
		/// 501 to 559 belong with SOCIAL_PROTOCOL (5). Four of them appear again in SocialPacketID.
		/// </summary>
		[ProtoEnum(Name=@"SOCIAL_BLACKLIST_ADD", Value=501)]
		SOCIAL_BLACKLIST_ADD = 501,
		[ProtoEnum(Name=@"SOCIAL_BLACKLIST_DEL", Value=502)]
		SOCIAL_BLACKLIST_DEL = 502,
		[ProtoEnum(Name=@"SOCIAL_BLACK_LIST", Value=503)]
		SOCIAL_BLACK_LIST = 503,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_ADOPT", Value=504)]
		SOCIAL_COUPLE_BABY_ADOPT = 504,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_AVATAR", Value=505)]
		SOCIAL_COUPLE_BABY_AVATAR = 505,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_AVATAR_BUY", Value=506)]
		SOCIAL_COUPLE_BABY_AVATAR_BUY = 506,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_CALLBACK", Value=507)]
		SOCIAL_COUPLE_BABY_CALLBACK = 507,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_EVOLUP", Value=508)]
		SOCIAL_COUPLE_BABY_EVOLUP = 508,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_FEED", Value=509)]
		SOCIAL_COUPLE_BABY_FEED = 509,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_HOUSE_POS", Value=510)]
		SOCIAL_COUPLE_BABY_HOUSE_POS = 510,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_INFO", Value=511)]
		SOCIAL_COUPLE_BABY_INFO = 511,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_INROOM", Value=512)]
		SOCIAL_COUPLE_BABY_INROOM = 512,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_OUT", Value=513)]
		SOCIAL_COUPLE_BABY_OUT = 513,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_PLAY", Value=514)]
		SOCIAL_COUPLE_BABY_PLAY = 514,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_RENAME", Value=515)]
		SOCIAL_COUPLE_BABY_RENAME = 515,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TALK", Value=516)]
		SOCIAL_COUPLE_BABY_TALK = 516,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASKINFO", Value=517)]
		SOCIAL_COUPLE_BABY_TASKINFO = 517,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASK_COMPLETE", Value=518)]
		SOCIAL_COUPLE_BABY_TASK_COMPLETE = 518,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASK_GET", Value=519)]
		SOCIAL_COUPLE_BABY_TASK_GET = 519,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASK_REFRESH", Value=520)]
		SOCIAL_COUPLE_BABY_TASK_REFRESH = 520,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASK_TAKE", Value=521)]
		SOCIAL_COUPLE_BABY_TASK_TAKE = 521,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_TASK_UPDATE", Value=522)]
		SOCIAL_COUPLE_BABY_TASK_UPDATE = 522,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BABY_UPDATE", Value=523)]
		SOCIAL_COUPLE_BABY_UPDATE = 523,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BLESS", Value=524)]
		SOCIAL_COUPLE_BLESS = 524,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BLESS_DEL", Value=525)]
		SOCIAL_COUPLE_BLESS_DEL = 525,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BLESS_INFO", Value=526)]
		SOCIAL_COUPLE_BLESS_INFO = 526,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BLESS_LIST", Value=527)]
		SOCIAL_COUPLE_BLESS_LIST = 527,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BREAK", Value=528)]
		SOCIAL_COUPLE_BREAK = 528,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_BUY_RING", Value=529)]
		SOCIAL_COUPLE_BUY_RING = 529,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_CONFESS_LIST", Value=530)]
		SOCIAL_COUPLE_CONFESS_LIST = 530,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_HONGBAO", Value=531)]
		SOCIAL_COUPLE_HONGBAO = 531,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_HONGBAO_SEND", Value=532)]
		SOCIAL_COUPLE_HONGBAO_SEND = 532,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_INFO", Value=533)]
		SOCIAL_COUPLE_INFO = 533,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_MARRIAGE", Value=534)]
		SOCIAL_COUPLE_MARRIAGE = 534,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_MARRIAGE_REPLY", Value=535)]
		SOCIAL_COUPLE_MARRIAGE_REPLY = 535,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_MODIFY", Value=536)]
		SOCIAL_COUPLE_MODIFY = 536,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_ONLINE", Value=537)]
		SOCIAL_COUPLE_ONLINE = 537,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_ROOM_WALK", Value=538)]
		SOCIAL_COUPLE_ROOM_WALK = 538,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_SEPRATE", Value=539)]
		SOCIAL_COUPLE_SEPRATE = 539,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_SEPRATE_REPLY", Value=540)]
		SOCIAL_COUPLE_SEPRATE_REPLY = 540,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_START_WEDDING", Value=541)]
		SOCIAL_COUPLE_START_WEDDING = 541,
		[ProtoEnum(Name=@"SOCIAL_FAN_INFO", Value=542)]
		SOCIAL_FAN_INFO = 542,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_ADD", Value=543)]
		SOCIAL_FRIEND_ADD = 543,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_ADD_NOTICE", Value=544)]
		SOCIAL_FRIEND_ADD_NOTICE = 544,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_DEL", Value=545)]
		SOCIAL_FRIEND_DEL = 545,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_LIST", Value=546)]
		SOCIAL_FRIEND_LIST = 546,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_QUEST_GET", Value=547)]
		SOCIAL_FRIEND_QUEST_GET = 547,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_QUEST_INFO", Value=548)]
		SOCIAL_FRIEND_QUEST_INFO = 548,
		[ProtoEnum(Name=@"SOCIAL_INVITE_LIST", Value=549)]
		SOCIAL_INVITE_LIST = 549,
		[ProtoEnum(Name=@"SOCIAL_INVITE_MASK", Value=550)]
		SOCIAL_INVITE_MASK = 550,
		[ProtoEnum(Name=@"SOCIAL_INVITE_TASK_GET", Value=551)]
		SOCIAL_INVITE_TASK_GET = 551,
		[ProtoEnum(Name=@"SOCIAL_INVITE_TASK_INFO", Value=552)]
		SOCIAL_INVITE_TASK_INFO = 552,
		[ProtoEnum(Name=@"SOCIAL_NEARBY_LIST", Value=553)]
		SOCIAL_NEARBY_LIST = 553,
		[ProtoEnum(Name=@"SOCIAL_SEARCH_USER", Value=554)]
		SOCIAL_SEARCH_USER = 554,
		[ProtoEnum(Name=@"SOCIAL_USERSTATUS_GET", Value=555)]
		SOCIAL_USERSTATUS_GET = 555,
		/// <summary>
		/// From here on, numbers no longer follow name order. SOCIAL_COUPLE_CONFESSION takes 556,
		/// after SOCIAL_USERSTATUS_GET (555), though its name sorts among the COUPLE entries.
		/// </summary>
		[ProtoEnum(Name=@"SOCIAL_COUPLE_CONFESSION", Value=556)]
		SOCIAL_COUPLE_CONFESSION = 556,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_HONGBAO_INFO", Value=557)]
		SOCIAL_COUPLE_HONGBAO_INFO = 557,
		[ProtoEnum(Name=@"SOCIAL_WEDDING_ROOMLIST", Value=558)]
		SOCIAL_WEDDING_ROOMLIST = 558,
		[ProtoEnum(Name=@"SOCIAL_COUPLE_REPLY", Value=559)]
		SOCIAL_COUPLE_REPLY = 559,
		/// <summary>
		/// 601 to 613 belong with CHAT_PROTOCOL (6). From CHAT_PRIVATE (609) on, the names are no
		/// longer in sorted order.
		/// </summary>
		[ProtoEnum(Name=@"CHAT_BUYPEN", Value=601)]
		CHAT_BUYPEN = 601,
		[ProtoEnum(Name=@"CHAT_DALABA", Value=602)]
		CHAT_DALABA = 602,
		[ProtoEnum(Name=@"CHAT_DALABA_HENGFU", Value=603)]
		CHAT_DALABA_HENGFU = 603,
		[ProtoEnum(Name=@"CHAT_HENGFU", Value=604)]
		CHAT_HENGFU = 604,
		[ProtoEnum(Name=@"CHAT_POSITION", Value=605)]
		CHAT_POSITION = 605,
		[ProtoEnum(Name=@"CHAT_ROOM", Value=606)]
		CHAT_ROOM = 606,
		[ProtoEnum(Name=@"CHAT_SETPAOPAO", Value=607)]
		CHAT_SETPAOPAO = 607,
		[ProtoEnum(Name=@"CHAT_SETPEN", Value=608)]
		CHAT_SETPEN = 608,
		[ProtoEnum(Name=@"CHAT_PRIVATE", Value=609)]
		CHAT_PRIVATE = 609,
		[ProtoEnum(Name=@"CHAT_GUILD", Value=610)]
		CHAT_GUILD = 610,
		[ProtoEnum(Name=@"CHAT_LOBBY", Value=611)]
		CHAT_LOBBY = 611,
		[ProtoEnum(Name=@"CHAT_XIAOLABA", Value=612)]
		CHAT_XIAOLABA = 612,
		[ProtoEnum(Name=@"CHAT_LEAVEMSG", Value=613)]
		CHAT_LEAVEMSG = 613,
		/// <summary>
		/// 701 to 729 belong with GUILD_PROTOCOL (7). The sorted run ends at GUILD_SIGN (727).
		/// </summary>
		[ProtoEnum(Name=@"GUILD_ACP", Value=701)]
		GUILD_ACP = 701,
		[ProtoEnum(Name=@"GUILD_APP", Value=702)]
		GUILD_APP = 702,
		[ProtoEnum(Name=@"GUILD_APPOINTMENT", Value=703)]
		GUILD_APPOINTMENT = 703,
		[ProtoEnum(Name=@"GUILD_BATTLE_BUYTIMES", Value=704)]
		GUILD_BATTLE_BUYTIMES = 704,
		[ProtoEnum(Name=@"GUILD_BATTLE_MODIFY_MEMBER", Value=705)]
		GUILD_BATTLE_MODIFY_MEMBER = 705,
		[ProtoEnum(Name=@"GUILD_BATTLE_RANK_INFO", Value=706)]
		GUILD_BATTLE_RANK_INFO = 706,
		[ProtoEnum(Name=@"GUILD_BATTLE_RANK_PLAYER", Value=707)]
		GUILD_BATTLE_RANK_PLAYER = 707,
		[ProtoEnum(Name=@"GUILD_BATTLE_REPLAY", Value=708)]
		GUILD_BATTLE_REPLAY = 708,
		[ProtoEnum(Name=@"GUILD_BATTLE_SIGNINFO", Value=709)]
		GUILD_BATTLE_SIGNINFO = 709,
		[ProtoEnum(Name=@"GUILD_BATTLE_SONGINFO", Value=710)]
		GUILD_BATTLE_SONGINFO = 710,
		[ProtoEnum(Name=@"GUILD_BATTLE_UPLOADFILE", Value=711)]
		GUILD_BATTLE_UPLOADFILE = 711,
		[ProtoEnum(Name=@"GUILD_CANCEL_MYAPP", Value=712)]
		GUILD_CANCEL_MYAPP = 712,
		[ProtoEnum(Name=@"GUILD_ENLARGE", Value=713)]
		GUILD_ENLARGE = 713,
		[ProtoEnum(Name=@"GUILD_ICON_OPEN", Value=714)]
		GUILD_ICON_OPEN = 714,
		[ProtoEnum(Name=@"GUILD_ICON_PROCESS", Value=715)]
		GUILD_ICON_PROCESS = 715,
		[ProtoEnum(Name=@"GUILD_INFO", Value=716)]
		GUILD_INFO = 716,
		[ProtoEnum(Name=@"GUILD_INVITE", Value=717)]
		GUILD_INVITE = 717,
		[ProtoEnum(Name=@"GUILD_KICK", Value=718)]
		GUILD_KICK = 718,
		[ProtoEnum(Name=@"GUILD_LIST", Value=719)]
		GUILD_LIST = 719,
		[ProtoEnum(Name=@"GUILD_MODIFY_ICON", Value=720)]
		GUILD_MODIFY_ICON = 720,
		[ProtoEnum(Name=@"GUILD_MODIFY_NEEDACP", Value=721)]
		GUILD_MODIFY_NEEDACP = 721,
		[ProtoEnum(Name=@"GUILD_MODIFY_NOTICE", Value=722)]
		GUILD_MODIFY_NOTICE = 722,
		[ProtoEnum(Name=@"GUILD_MYINFO", Value=723)]
		GUILD_MYINFO = 723,
		[ProtoEnum(Name=@"GUILD_MY_APPLIST", Value=724)]
		GUILD_MY_APPLIST = 724,
		[ProtoEnum(Name=@"GUILD_NOTICE", Value=725)]
		GUILD_NOTICE = 725,
		[ProtoEnum(Name=@"GUILD_QUIT", Value=726)]
		GUILD_QUIT = 726,
		[ProtoEnum(Name=@"GUILD_SIGN", Value=727)]
		GUILD_SIGN = 727,
		/// <summary>
		/// GUILD_CREATE (728) and GUILD_MODIFY_NAME (729) come after the sorted run, so by name
		/// they are out of place but their numbers stay in the 7xx guild range.
		/// </summary>
		[ProtoEnum(Name=@"GUILD_CREATE", Value=728)]
		GUILD_CREATE = 728,
		[ProtoEnum(Name=@"GUILD_MODIFY_NAME", Value=729)]
		GUILD_MODIFY_NAME = 729,
		/// <summary>
		/// 801 to 808 belong with MEDIA_PROTOCOL (8).
		/// </summary>
		[ProtoEnum(Name=@"MEDIA_MEDIACOMMENT_GET", Value=801)]
		MEDIA_MEDIACOMMENT_GET = 801,
		[ProtoEnum(Name=@"MEDIA_MEDIAINFO_GET", Value=802)]
		MEDIA_MEDIAINFO_GET = 802,
		[ProtoEnum(Name=@"MEDIA_MEDIAINFO_GETBYID", Value=803)]
		MEDIA_MEDIAINFO_GETBYID = 803,
		[ProtoEnum(Name=@"MEDIA_MEDIALIST_GET", Value=804)]
		MEDIA_MEDIALIST_GET = 804,
		[ProtoEnum(Name=@"MEDIA_MEDIA_EVALUATE", Value=805)]
		MEDIA_MEDIA_EVALUATE = 805,
		[ProtoEnum(Name=@"MEDIA_MEDIA_SEARCH", Value=806)]
		MEDIA_MEDIA_SEARCH = 806,
		[ProtoEnum(Name=@"MEDIA_MEDIA_TAKEOUT", Value=807)]
		MEDIA_MEDIA_TAKEOUT = 807,
		[ProtoEnum(Name=@"MEDIA_PHPSVRINFO_GET", Value=808)]
		MEDIA_PHPSVRINFO_GET = 808,
		/// <summary>
		/// 901 to 911 belong with QUEST_PROTOCOL (9), the last group.
		/// </summary>
		[ProtoEnum(Name=@"QUEST_ACH_GET", Value=901)]
		QUEST_ACH_GET = 901,
		[ProtoEnum(Name=@"QUEST_ACH_INFO", Value=902)]
		QUEST_ACH_INFO = 902,
		[ProtoEnum(Name=@"QUEST_ACTIVITY_POINT_GET", Value=903)]
		QUEST_ACTIVITY_POINT_GET = 903,
		[ProtoEnum(Name=@"QUEST_BADGE_INFO", Value=904)]
		QUEST_BADGE_INFO = 904,
		[ProtoEnum(Name=@"QUEST_GET", Value=905)]
		QUEST_GET = 905,
		[ProtoEnum(Name=@"QUEST_INFO", Value=906)]
		QUEST_INFO = 906,
		[ProtoEnum(Name=@"QUEST_INTRO_PUSH", Value=907)]
		QUEST_INTRO_PUSH = 907,
		[ProtoEnum(Name=@"QUEST_INTRO_REPLAY", Value=908)]
		QUEST_INTRO_REPLAY = 908,
		[ProtoEnum(Name=@"QUEST_RANK_INFO", Value=909)]
		QUEST_RANK_INFO = 909,
		[ProtoEnum(Name=@"QUEST_SEVENDAY_GET", Value=910)]
		QUEST_SEVENDAY_GET = 910,
		[ProtoEnum(Name=@"QUEST_SEVENDAY_INFO", Value=911)]
		QUEST_SEVENDAY_INFO = 911,
	}

	/// <summary>
	/// Repeats four PacketID2 social members with identical numbers, so a cast by value between the
	/// two types keeps the name. For example, (SocialPacketID)(int)PacketID2.SOCIAL_FRIEND_ADD is
	/// SOCIAL_FRIEND_ADD, 543.
	/// </summary>
	[ProtoContract(Name=@"SocialPacketID")]
	public enum SocialPacketID
	{
		[ProtoEnum(Name=@"SOCIAL_BLACKLIST_ADD", Value=501)]
		SOCIAL_BLACKLIST_ADD = 501,
		[ProtoEnum(Name=@"SOCIAL_BLACKLIST_DEL", Value=502)]
		SOCIAL_BLACKLIST_DEL = 502,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_ADD", Value=543)]
		SOCIAL_FRIEND_ADD = 543,
		[ProtoEnum(Name=@"SOCIAL_FRIEND_DEL", Value=545)]
		SOCIAL_FRIEND_DEL = 545,
	}

	/// <summary>
	/// This type is separate from the PacketID member of the same name, which is simply the number
	/// 4. Its two members reuse the PacketID2 numbers 411 and 434, so casts by value between them
	/// keep the name.
	/// </summary>
	[ProtoContract(Name=@"ITEM_PROTOCOL")]
	public enum ITEM_PROTOCOL
	{
		[ProtoEnum(Name=@"ITEM_EQUIP", Value=411)]
		ITEM_EQUIP = 411,
		[ProtoEnum(Name=@"ITEM_SEND_PRESENT", Value=434)]
		ITEM_SEND_PRESENT = 434,
	}

	/// <summary>
	/// SUCCESS is 0, which is also what res holds in a freshly created reply. The members after it
	/// are numbered 1 to 26 in the order they are listed, and none of them equals SUCCESS.
	/// </summary>
	[ProtoContract(Name=@"ret_error_code")]
	public enum ret_error_code
	{
		[ProtoEnum(Name=@"SUCCESS", Value=0)]
		SUCCESS = 0,
		[ProtoEnum(Name=@"ERROR_ANCHOR_SET_PRICE_NOTICE", Value=1)]
		ERROR_ANCHOR_SET_PRICE_NOTICE = 1,
		[ProtoEnum(Name=@"ERROR_CHAT_BANTALK", Value=2)]
		ERROR_CHAT_BANTALK = 2,
		[ProtoEnum(Name=@"ERROR_CHAT_NOTICE", Value=3)]
		ERROR_CHAT_NOTICE = 3,
		[ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_NOTICE", Value=4)]
		ERROR_COUPLE_CONFESSION_NOTICE = 4,
		[ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_REPLY_NOTICE", Value=5)]
		ERROR_COUPLE_CONFESSION_REPLY_NOTICE = 5,
		[ProtoEnum(Name=@"ERROR_ENTERGAME_ALREADY", Value=6)]
		ERROR_ENTERGAME_ALREADY = 6,
		[ProtoEnum(Name=@"ERROR_ENTERGAME_NO_CHAR", Value=7)]
		ERROR_ENTERGAME_NO_CHAR = 7,
		[ProtoEnum(Name=@"ERROR_GUILD_APP_APPING", Value=8)]
		ERROR_GUILD_APP_APPING = 8,
		[ProtoEnum(Name=@"ERROR_GUILD_INVITE_NOTICE", Value=9)]
		ERROR_GUILD_INVITE_NOTICE = 9,
		[ProtoEnum(Name=@"ERROR_HOLIDAY_CD", Value=10)]
		ERROR_HOLIDAY_CD = 10,
		[ProtoEnum(Name=@"ERROR_HONGBAO_SEND_NOTICE", Value=11)]
		ERROR_HONGBAO_SEND_NOTICE = 11,
		[ProtoEnum(Name=@"ERROR_LOGIN_ALREADY_LOGIN", Value=12)]
		ERROR_LOGIN_ALREADY_LOGIN = 12,
		[ProtoEnum(Name=@"ERROR_LOGIN_BANID", Value=13)]
		ERROR_LOGIN_BANID = 13,
		/// <summary>
		/// ERROR_OK is 14, not 0, so a res of 14 is not equal to SUCCESS.
		/// </summary>
		[ProtoEnum(Name=@"ERROR_OK", Value=14)]
		ERROR_OK = 14,
		[ProtoEnum(Name=@"ERROR_ROOMENTER_PASSWORD_ERROR", Value=15)]
		ERROR_ROOMENTER_PASSWORD_ERROR = 15,
		[ProtoEnum(Name=@"ERROR_SEND_PRESENT_NOTICE", Value=16)]
		ERROR_SEND_PRESENT_NOTICE = 16,
		[ProtoEnum(Name=@"ERROR_SHOP_BUY_NO_MONEY", Value=17)]
		ERROR_SHOP_BUY_NO_MONEY = 17,
		[ProtoEnum(Name=@"ERROR_SOCIAL_FRIEND_ALREADY", Value=18)]
		ERROR_SOCIAL_FRIEND_ALREADY = 18,
		/// <summary>
		/// ERROR_SUCCEED (19), ERROR_SUCCESS (20), ERROR_SUCESS (21), RET_SUCCEED (23), SUCC (24),
		/// SUCCEED (25) and error_succeed (26) are all distinct numbers. Comparing res with one of
		/// them matches only that exact code.
		/// </summary>
		[ProtoEnum(Name=@"ERROR_SUCCEED", Value=19)]
		ERROR_SUCCEED = 19,
		[ProtoEnum(Name=@"ERROR_SUCCESS", Value=20)]
		ERROR_SUCCESS = 20,
		[ProtoEnum(Name=@"ERROR_SUCESS", Value=21)]
		ERROR_SUCESS = 21,
		/// <summary>
		/// NONE is 22, not the enum's default; default(ret_error_code) is SUCCESS.
		/// </summary>
		[ProtoEnum(Name=@"NONE", Value=22)]
		NONE = 22,
		[ProtoEnum(Name=@"RET_SUCCEED", Value=23)]
		RET_SUCCEED = 23,
		[ProtoEnum(Name=@"SUCC", Value=24)]
		SUCC = 24,
		[ProtoEnum(Name=@"SUCCEED", Value=25)]
		SUCCEED = 25,
		[ProtoEnum(Name=@"error_succeed", Value=26)]
		error_succeed = 26,
	}

	// The result names some handlers compare res with, under the table class or ERROR_TYPE.
	public partial class ErrorCode
	{
		/// <summary>
		/// ERR_SUCCESS is 0 and ERR_SUCCEED is 19. A res of 19 passes a check against ERR_SUCCEED
		/// but not against ERR_SUCCESS, and a res of 0 does the reverse.
		/// </summary>
		public const ret_error_code ERR_SUCCESS = ret_error_code.SUCCESS;
		public const ret_error_code ERR_SUCCEED = ret_error_code.ERROR_SUCCEED;
	}

	public static class ERROR_TYPE
	{
		/// <summary>
		/// This ERROR_SUCCESS is 0 (SUCCESS), while the enum member ret_error_code.ERROR_SUCCESS is
		/// 20. The same name gives different numbers depending on whether it is read through
		/// ERROR_TYPE or through the enum.
		/// </summary>
		public const ret_error_code ERROR_SUCCESS = ret_error_code.SUCCESS;
	}

	/// <summary>
	/// The named modes take 0 to 4 and 50 to 56. The SINGLE_ members at the end reuse numbers from
	/// the first block, except KSONG.
	/// </summary>
	[ProtoContract(Name=@"GAMEMODE")]
	public enum GAMEMODE
	{
		[ProtoEnum(Name=@"GAMEMODE_ALL", Value=0)]
		GAMEMODE_ALL = 0,
		[ProtoEnum(Name=@"GAMEMODE_CLASSICS", Value=1)]
		GAMEMODE_CLASSICS = 1,
		[ProtoEnum(Name=@"GAMEMODE_RECORDER", Value=2)]
		GAMEMODE_RECORDER = 2,
		[ProtoEnum(Name=@"GAMEMODE_CHALLENGE", Value=3)]
		GAMEMODE_CHALLENGE = 3,
		[ProtoEnum(Name=@"GAMEMODE_BUBLLE", Value=4)]
		GAMEMODE_BUBLLE = 4,
		/// <summary>
		/// The MUSIC_ members take 50 to 53. Their last two digits are the numbers themselves, so %
		/// 100 leaves them unchanged.
		/// </summary>
		[ProtoEnum(Name=@"MUSIC_SIMPLE", Value=50)]
		MUSIC_SIMPLE = 50,
		[ProtoEnum(Name=@"MUSIC_NORMAL", Value=51)]
		MUSIC_NORMAL = 51,
		[ProtoEnum(Name=@"MUSIC_HARDCORE", Value=52)]
		MUSIC_HARDCORE = 52,
		[ProtoEnum(Name=@"MUSIC_CRAZY", Value=53)]
		MUSIC_CRAZY = 53,
		[ProtoEnum(Name=@"COUPLE_GAMEMODE_CLASSIC", Value=54)]
		COUPLE_GAMEMODE_CLASSIC = 54,
		/// <summary>
		/// GAMEMODE_CLASSIC (55) and GAMEMODE_CLASSICS (1) are different numbers despite the
		/// near-identical names. Likewise, GAMEMODE_CRAZY (56) is not MUSIC_CRAZY (53).
		/// </summary>
		[ProtoEnum(Name=@"GAMEMODE_CLASSIC", Value=55)]
		GAMEMODE_CLASSIC = 55,
		[ProtoEnum(Name=@"GAMEMODE_CRAZY", Value=56)]
		GAMEMODE_CRAZY = 56,
		// A single mode is its base mode, as the code reads a mode by its last two digits (% 100).
		[ProtoEnum(Name=@"SINGLE_GAMEMODE_CLASSIC", Value=1)]
		SINGLE_GAMEMODE_CLASSIC = 1,
		/// <summary>
		/// KSONG alone gets its own number, 58, and 57 has no member. The others share numbers: VOS
		/// equals GAMEMODE_RECORDER (2), TAIKO equals GAMEMODE_CHALLENGE (3) and PAOPAO equals
		/// GAMEMODE_BUBLLE (4). Equal numbers compare equal in C#.
		/// </summary>
		[ProtoEnum(Name=@"SINGLE_GAMEMODE_KSONG", Value=58)]
		SINGLE_GAMEMODE_KSONG = 58,
		[ProtoEnum(Name=@"SINGLE_GAMEMODE_PAOPAO", Value=4)]
		SINGLE_GAMEMODE_PAOPAO = 4,
		[ProtoEnum(Name=@"SINGLE_GAMEMODE_TAIKO", Value=3)]
		SINGLE_GAMEMODE_TAIKO = 3,
		[ProtoEnum(Name=@"SINGLE_GAMEMODE_VOS", Value=2)]
		SINGLE_GAMEMODE_VOS = 2,
	}

	/// <summary>
	/// GENDER_BOTH (3) is its own value. The enum has no Flags attribute, though MALE | FEMALE (1 |
	/// 2) also yields 3.
	/// </summary>
	[ProtoContract(Name=@"GENDER")]
	public enum GENDER
	{
		/// <summary>
		/// Being 0, GENDER_NONE is what an unset gender holds.
		/// </summary>
		[ProtoEnum(Name=@"GENDER_NONE", Value=0)]
		GENDER_NONE = 0,
		[ProtoEnum(Name=@"GENDER_MALE", Value=1)]
		GENDER_MALE = 1,
		[ProtoEnum(Name=@"GENDER_FEMALE", Value=2)]
		GENDER_FEMALE = 2,
		[ProtoEnum(Name=@"GENDER_BOTH", Value=3)]
		GENDER_BOTH = 3,
	}

	/// <summary>
	/// ROOMKIND_NONE and ROOMKIND_NORMAL are both 0, and 12 has no member.
	/// </summary>
	[ProtoContract(Name=@"ROOMKIND")]
	public enum ROOMKIND
	{
		[ProtoEnum(Name=@"ROOMKIND_NONE", Value=0)]
		ROOMKIND_NONE = 0,
		/// <summary>
		/// ROOMKIND_ALL is 1, not the 0 default, so an unset room kind is NONE/NORMAL rather than
		/// ALL.
		/// </summary>
		[ProtoEnum(Name=@"ROOMKIND_ALL", Value=1)]
		ROOMKIND_ALL = 1,
		[ProtoEnum(Name=@"ROOMKIND_ANCHOR", Value=2)]
		ROOMKIND_ANCHOR = 2,
		[ProtoEnum(Name=@"ROOMKIND_ANCHOR_SENIOR", Value=3)]
		ROOMKIND_ANCHOR_SENIOR = 3,
		[ProtoEnum(Name=@"ROOMKIND_CHALLENGE", Value=4)]
		ROOMKIND_CHALLENGE = 4,
		[ProtoEnum(Name=@"ROOMKIND_DANCE", Value=5)]
		ROOMKIND_DANCE = 5,
		[ProtoEnum(Name=@"ROOMKIND_EXTRA", Value=6)]
		ROOMKIND_EXTRA = 6,
		[ProtoEnum(Name=@"ROOMKIND_GUILDBATTLE", Value=7)]
		ROOMKIND_GUILDBATTLE = 7,
		[ProtoEnum(Name=@"ROOMKIND_HTJ", Value=8)]
		ROOMKIND_HTJ = 8,
		[ProtoEnum(Name=@"ROOMKIND_KTV", Value=9)]
		ROOMKIND_KTV = 9,
		[ProtoEnum(Name=@"ROOMKIND_LADDER", Value=10)]
		ROOMKIND_LADDER = 10,
		[ProtoEnum(Name=@"ROOMKIND_NEW", Value=11)]
		ROOMKIND_NEW = 11,
		/// <summary>
		/// Same number as ROOMKIND_NONE, so a room kind of 0 equals both. ToString returns one of
		/// the two names, and which one is not fixed.
		/// </summary>
		[ProtoEnum(Name=@"ROOMKIND_NORMAL", Value=0)]
		ROOMKIND_NORMAL = 0,
		[ProtoEnum(Name=@"ROOMKIND_OFFICIAL", Value=13)]
		ROOMKIND_OFFICIAL = 13,
		[ProtoEnum(Name=@"ROOMKIND_SHOW", Value=14)]
		ROOMKIND_SHOW = 14,
		[ProtoEnum(Name=@"ROOMKIND_SNS", Value=15)]
		ROOMKIND_SNS = 15,
		[ProtoEnum(Name=@"ROOMKIND_VIP_WEDDING", Value=16)]
		ROOMKIND_VIP_WEDDING = 16,
		[ProtoEnum(Name=@"ROOMKIND_WEDDING", Value=17)]
		ROOMKIND_WEDDING = 17,
		/// <summary>
		/// MAX is 18, one past WEDDING (17). A loop from 0 up to MAX also visits 12, which names no
		/// kind.
		/// </summary>
		[ProtoEnum(Name=@"ROOMKIND_MAX", Value=18)]
		ROOMKIND_MAX = 18,
	}

	/// <summary>
	/// Starts at 1, so default(MEDIA_TYPE), which is 0, names no media type.
	/// </summary>
	[ProtoContract(Name=@"MEDIA_TYPE")]
	public enum MEDIA_TYPE
	{
		[ProtoEnum(Name=@"MEDIA_PHOTO", Value=1)]
		MEDIA_PHOTO = 1,
		[ProtoEnum(Name=@"MEDIA_DANCE", Value=2)]
		MEDIA_DANCE = 2,
		[ProtoEnum(Name=@"MEDIA_KTV", Value=3)]
		MEDIA_KTV = 3,
		[ProtoEnum(Name=@"MEDIA_VIDEO", Value=4)]
		MEDIA_VIDEO = 4,
		[ProtoEnum(Name=@"MEDIA_HEADICON", Value=5)]
		MEDIA_HEADICON = 5,
	}

	/// <summary>
	/// MEDIA_NONE is 0, so an unset mode equals MEDIA_NONE rather than MEDIA_ALL (1).
	/// </summary>
	[ProtoContract(Name=@"MEDIA_INFO_MODE")]
	public enum MEDIA_INFO_MODE
	{
		[ProtoEnum(Name=@"MEDIA_NONE", Value=0)]
		MEDIA_NONE = 0,
		[ProtoEnum(Name=@"MEDIA_ALL", Value=1)]
		MEDIA_ALL = 1,
		[ProtoEnum(Name=@"MEDIA_FRIEND", Value=2)]
		MEDIA_FRIEND = 2,
		[ProtoEnum(Name=@"MEDIA_LASTEST", Value=3)]
		MEDIA_LASTEST = 3,
		[ProtoEnum(Name=@"MEDIA_LASTFRIEND", Value=4)]
		MEDIA_LASTFRIEND = 4,
		[ProtoEnum(Name=@"MEDIA_ME", Value=5)]
		MEDIA_ME = 5,
	}

	/// <summary>
	/// MEDIA_DEL is 0, so a MEDIA_MODE that is never set holds MEDIA_DEL, not MEDIA_UPLOAD.
	/// </summary>
	[ProtoContract(Name=@"MEDIA_MODE")]
	public enum MEDIA_MODE
	{
		[ProtoEnum(Name=@"MEDIA_DEL", Value=0)]
		MEDIA_DEL = 0,
		[ProtoEnum(Name=@"MEDIA_UPLOAD", Value=1)]
		MEDIA_UPLOAD = 1,
	}

	/// <summary>
	/// Its only member is 0, which is also the default of the type.
	/// </summary>
	[ProtoContract(Name=@"MEDIA_RECORD_TYPE")]
	public enum MEDIA_RECORD_TYPE
	{
		[ProtoEnum(Name=@"MEDIA_RECORD_COMMENT", Value=0)]
		MEDIA_RECORD_COMMENT = 0,
	}

	/// <summary>
	/// Declares no members, so values of this type come only from casts or from default (0), and no
	/// number has a name here.
	/// </summary>
	[ProtoContract(Name=@"MEDIA_SEARCH_TYPE")]
	public enum MEDIA_SEARCH_TYPE
	{
	}

	/// <summary>
	/// E_OBSERVE is 0, so an unset position equals E_OBSERVE; LEFT and RIGHT are 1 and 2.
	/// </summary>
	[ProtoContract(Name=@"EPOS")]
	public enum EPOS
	{
		[ProtoEnum(Name=@"E_OBSERVE", Value=0)]
		E_OBSERVE = 0,
		[ProtoEnum(Name=@"E_LEFT", Value=1)]
		E_LEFT = 1,
		[ProtoEnum(Name=@"E_RIGHT", Value=2)]
		E_RIGHT = 2,
	}

	/// <summary>
	/// Numbered 0 to 34 in name order, so ACTIVITY_BUY_GROW (0) is what an unset activity type
	/// holds.
	/// </summary>
	[ProtoContract(Name=@"ACTIVITY_TYPE")]
	public enum ACTIVITY_TYPE
	{
		[ProtoEnum(Name=@"ACTIVITY_BUY_GROW", Value=0)]
		ACTIVITY_BUY_GROW = 0,
		[ProtoEnum(Name=@"ACTIVITY_CDKEY", Value=1)]
		ACTIVITY_CDKEY = 1,
		[ProtoEnum(Name=@"ACTIVITY_CONSUME_GCASH", Value=2)]
		ACTIVITY_CONSUME_GCASH = 2,
		[ProtoEnum(Name=@"ACTIVITY_CONSUME_MCASH", Value=3)]
		ACTIVITY_CONSUME_MCASH = 3,
		[ProtoEnum(Name=@"ACTIVITY_COUPLE", Value=4)]
		ACTIVITY_COUPLE = 4,
		[ProtoEnum(Name=@"ACTIVITY_COUPLE_DANCE", Value=5)]
		ACTIVITY_COUPLE_DANCE = 5,
		[ProtoEnum(Name=@"ACTIVITY_DANCE", Value=6)]
		ACTIVITY_DANCE = 6,
		[ProtoEnum(Name=@"ACTIVITY_DISCOUNT", Value=7)]
		ACTIVITY_DISCOUNT = 7,
		[ProtoEnum(Name=@"ACTIVITY_DOUBLE", Value=8)]
		ACTIVITY_DOUBLE = 8,
		/// <summary>
		/// The suffix 12 is part of the name only; the member's number is 9.
		/// </summary>
		[ProtoEnum(Name=@"ACTIVITY_DOUBLE_12", Value=9)]
		ACTIVITY_DOUBLE_12 = 9,
		[ProtoEnum(Name=@"ACTIVITY_DURATION", Value=10)]
		ACTIVITY_DURATION = 10,
		[ProtoEnum(Name=@"ACTIVITY_DURATION_OFFLINE", Value=11)]
		ACTIVITY_DURATION_OFFLINE = 11,
		[ProtoEnum(Name=@"ACTIVITY_EXCHANGE", Value=12)]
		ACTIVITY_EXCHANGE = 12,
		[ProtoEnum(Name=@"ACTIVITY_EXCHANGESHOP", Value=13)]
		ACTIVITY_EXCHANGESHOP = 13,
		[ProtoEnum(Name=@"ACTIVITY_FEED", Value=14)]
		ACTIVITY_FEED = 14,
		[ProtoEnum(Name=@"ACTIVITY_FRIST", Value=15)]
		ACTIVITY_FRIST = 15,
		[ProtoEnum(Name=@"ACTIVITY_GENERAL", Value=16)]
		ACTIVITY_GENERAL = 16,
		[ProtoEnum(Name=@"ACTIVITY_ITEM2ITEM", Value=17)]
		ACTIVITY_ITEM2ITEM = 17,
		[ProtoEnum(Name=@"ACTIVITY_LABA", Value=18)]
		ACTIVITY_LABA = 18,
		[ProtoEnum(Name=@"ACTIVITY_LEVEL", Value=19)]
		ACTIVITY_LEVEL = 19,
		[ProtoEnum(Name=@"ACTIVITY_LOVELETTER", Value=20)]
		ACTIVITY_LOVELETTER = 20,
		[ProtoEnum(Name=@"ACTIVITY_LUCKY", Value=21)]
		ACTIVITY_LUCKY = 21,
		[ProtoEnum(Name=@"ACTIVITY_LUCK_RANK", Value=22)]
		ACTIVITY_LUCK_RANK = 22,
		[ProtoEnum(Name=@"ACTIVITY_MASQUE", Value=23)]
		ACTIVITY_MASQUE = 23,
		[ProtoEnum(Name=@"ACTIVITY_ONLINE", Value=24)]
		ACTIVITY_ONLINE = 24,
		[ProtoEnum(Name=@"ACTIVITY_PRAISE", Value=25)]
		ACTIVITY_PRAISE = 25,
		[ProtoEnum(Name=@"ACTIVITY_PRESENT", Value=26)]
		ACTIVITY_PRESENT = 26,
		[ProtoEnum(Name=@"ACTIVITY_RECHARGE", Value=27)]
		ACTIVITY_RECHARGE = 27,
		[ProtoEnum(Name=@"ACTIVITY_RECHARGE_EVERYDAY", Value=28)]
		ACTIVITY_RECHARGE_EVERYDAY = 28,
		[ProtoEnum(Name=@"ACTIVITY_RECHARGE_SOMEDAY", Value=29)]
		ACTIVITY_RECHARGE_SOMEDAY = 29,
		[ProtoEnum(Name=@"ACTIVITY_SHOP1", Value=30)]
		ACTIVITY_SHOP1 = 30,
		[ProtoEnum(Name=@"ACTIVITY_SHOP2", Value=31)]
		ACTIVITY_SHOP2 = 31,
		[ProtoEnum(Name=@"ACTIVITY_SING", Value=32)]
		ACTIVITY_SING = 32,
		[ProtoEnum(Name=@"ACTIVITY_TILI", Value=33)]
		ACTIVITY_TILI = 33,
		[ProtoEnum(Name=@"ACTIVITY_VIP", Value=34)]
		ACTIVITY_VIP = 34,
	}

	/// <summary>
	/// Numbered 0 to 52 in the text order of the names. BIGTYPE_RESERVED1 is 24 and RESERVED10 is
	/// 25, while RESERVED2 is 35, after RESERVED19 (34). The suffix digits are no guide to the
	/// number.
	/// </summary>
	[ProtoContract(Name=@"BIGTYPE")]
	public enum BIGTYPE
	{
		[ProtoEnum(Name=@"BIGTYPE_AGAIN", Value=0)]
		BIGTYPE_AGAIN = 0,
		[ProtoEnum(Name=@"BIGTYPE_ALL", Value=1)]
		BIGTYPE_ALL = 1,
		[ProtoEnum(Name=@"BIGTYPE_AVATAR", Value=2)]
		BIGTYPE_AVATAR = 2,
		[ProtoEnum(Name=@"BIGTYPE_AVPET", Value=3)]
		BIGTYPE_AVPET = 3,
		[ProtoEnum(Name=@"BIGTYPE_BABY", Value=4)]
		BIGTYPE_BABY = 4,
		[ProtoEnum(Name=@"BIGTYPE_BABYEXP", Value=5)]
		BIGTYPE_BABYEXP = 5,
		[ProtoEnum(Name=@"BIGTYPE_BABY_AVATAR", Value=6)]
		BIGTYPE_BABY_AVATAR = 6,
		[ProtoEnum(Name=@"BIGTYPE_BABY_EVOL_ITEM", Value=7)]
		BIGTYPE_BABY_EVOL_ITEM = 7,
		[ProtoEnum(Name=@"BIGTYPE_BOX", Value=8)]
		BIGTYPE_BOX = 8,
		[ProtoEnum(Name=@"BIGTYPE_CONTRIBUTE", Value=9)]
		BIGTYPE_CONTRIBUTE = 9,
		[ProtoEnum(Name=@"BIGTYPE_CONTRIBUTE_GUILD", Value=10)]
		BIGTYPE_CONTRIBUTE_GUILD = 10,
		[ProtoEnum(Name=@"BIGTYPE_DEFAULT", Value=11)]
		BIGTYPE_DEFAULT = 11,
		[ProtoEnum(Name=@"BIGTYPE_EFFECT", Value=12)]
		BIGTYPE_EFFECT = 12,
		[ProtoEnum(Name=@"BIGTYPE_EXP", Value=13)]
		BIGTYPE_EXP = 13,
		[ProtoEnum(Name=@"BIGTYPE_FRAG", Value=14)]
		BIGTYPE_FRAG = 14,
		/// <summary>
		/// BIGTYPE_GCASH (15), BIGTYPE_MCASH (18) and BIGTYPE_WCASH (52) don't match the MONEYTYPE
		/// numbers for the same names (GCASH 2, MCASH 1, WCASH 4). A cast between the two enums
		/// therefore changes the meaning.
		/// </summary>
		[ProtoEnum(Name=@"BIGTYPE_GCASH", Value=15)]
		BIGTYPE_GCASH = 15,
		[ProtoEnum(Name=@"BIGTYPE_ITEM", Value=16)]
		BIGTYPE_ITEM = 16,
		[ProtoEnum(Name=@"BIGTYPE_LIWU", Value=17)]
		BIGTYPE_LIWU = 17,
		[ProtoEnum(Name=@"BIGTYPE_MCASH", Value=18)]
		BIGTYPE_MCASH = 18,
		[ProtoEnum(Name=@"BIGTYPE_PET", Value=19)]
		BIGTYPE_PET = 19,
		[ProtoEnum(Name=@"BIGTYPE_POPULAR", Value=20)]
		BIGTYPE_POPULAR = 20,
		[ProtoEnum(Name=@"BIGTYPE_QICHONG", Value=21)]
		BIGTYPE_QICHONG = 21,
		[ProtoEnum(Name=@"BIGTYPE_RANDOM", Value=22)]
		BIGTYPE_RANDOM = 22,
		[ProtoEnum(Name=@"BIGTYPE_REDHEART", Value=23)]
		BIGTYPE_REDHEART = 23,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED1", Value=24)]
		BIGTYPE_RESERVED1 = 24,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED10", Value=25)]
		BIGTYPE_RESERVED10 = 25,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED11", Value=26)]
		BIGTYPE_RESERVED11 = 26,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED12", Value=27)]
		BIGTYPE_RESERVED12 = 27,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED13", Value=28)]
		BIGTYPE_RESERVED13 = 28,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED14", Value=29)]
		BIGTYPE_RESERVED14 = 29,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED15", Value=30)]
		BIGTYPE_RESERVED15 = 30,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED16", Value=31)]
		BIGTYPE_RESERVED16 = 31,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED17", Value=32)]
		BIGTYPE_RESERVED17 = 32,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED18", Value=33)]
		BIGTYPE_RESERVED18 = 33,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED19", Value=34)]
		BIGTYPE_RESERVED19 = 34,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED2", Value=35)]
		BIGTYPE_RESERVED2 = 35,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED20", Value=36)]
		BIGTYPE_RESERVED20 = 36,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED21", Value=37)]
		BIGTYPE_RESERVED21 = 37,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED22", Value=38)]
		BIGTYPE_RESERVED22 = 38,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED23", Value=39)]
		BIGTYPE_RESERVED23 = 39,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED24", Value=40)]
		BIGTYPE_RESERVED24 = 40,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED25", Value=41)]
		BIGTYPE_RESERVED25 = 41,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED26", Value=42)]
		BIGTYPE_RESERVED26 = 42,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED3", Value=43)]
		BIGTYPE_RESERVED3 = 43,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED4", Value=44)]
		BIGTYPE_RESERVED4 = 44,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED5", Value=45)]
		BIGTYPE_RESERVED5 = 45,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED6", Value=46)]
		BIGTYPE_RESERVED6 = 46,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED7", Value=47)]
		BIGTYPE_RESERVED7 = 47,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED8", Value=48)]
		BIGTYPE_RESERVED8 = 48,
		[ProtoEnum(Name=@"BIGTYPE_RESERVED9", Value=49)]
		BIGTYPE_RESERVED9 = 49,
		/// <summary>
		/// VIPEXP (50) comes after the RESERVED block only because of text order.
		/// </summary>
		[ProtoEnum(Name=@"BIGTYPE_VIPEXP", Value=50)]
		BIGTYPE_VIPEXP = 50,
		[ProtoEnum(Name=@"BIGTYPE_WAWA", Value=51)]
		BIGTYPE_WAWA = 51,
		[ProtoEnum(Name=@"BIGTYPE_WCASH", Value=52)]
		BIGTYPE_WCASH = 52,
	}

	/// <summary>
	/// Starts at 1, so 0 has no name. These numbers are separate from BIGTYPE's.
	/// </summary>
	[ProtoContract(Name=@"MONEYTYPE")]
	public enum MONEYTYPE
	{
		[ProtoEnum(Name=@"MCASH", Value=1)]
		MCASH = 1,
		[ProtoEnum(Name=@"GCASH", Value=2)]
		GCASH = 2,
		[ProtoEnum(Name=@"DCASH", Value=3)]
		DCASH = 3,
		[ProtoEnum(Name=@"WCASH", Value=4)]
		WCASH = 4,
		[ProtoEnum(Name=@"MGOLD", Value=5)]
		MGOLD = 5,
	}

	/// <summary>
	/// Most families take four consecutive numbers in name order: the base name, then _DAY,
	/// _LASTWEEK and _WEEK. For example, CHARM is 0 to 3 and CONSUME is 4 to 7. Because some
	/// families are shorter, no fixed stride leads from one family's base to the next.
	/// </summary>
	[ProtoContract(Name=@"RANK_TYPE")]
	public enum RANK_TYPE
	{
		[ProtoEnum(Name=@"RANK_TYPE_CHARM", Value=0)]
		RANK_TYPE_CHARM = 0,
		[ProtoEnum(Name=@"RANK_TYPE_CHARM_DAY", Value=1)]
		RANK_TYPE_CHARM_DAY = 1,
		[ProtoEnum(Name=@"RANK_TYPE_CHARM_LASTWEEK", Value=2)]
		RANK_TYPE_CHARM_LASTWEEK = 2,
		[ProtoEnum(Name=@"RANK_TYPE_CHARM_WEEK", Value=3)]
		RANK_TYPE_CHARM_WEEK = 3,
		[ProtoEnum(Name=@"RANK_TYPE_CONSUME", Value=4)]
		RANK_TYPE_CONSUME = 4,
		[ProtoEnum(Name=@"RANK_TYPE_CONSUME_DAY", Value=5)]
		RANK_TYPE_CONSUME_DAY = 5,
		[ProtoEnum(Name=@"RANK_TYPE_CONSUME_LASTWEEK", Value=6)]
		RANK_TYPE_CONSUME_LASTWEEK = 6,
		[ProtoEnum(Name=@"RANK_TYPE_CONSUME_WEEK", Value=7)]
		RANK_TYPE_CONSUME_WEEK = 7,
		[ProtoEnum(Name=@"RANK_TYPE_COUPLE", Value=8)]
		RANK_TYPE_COUPLE = 8,
		[ProtoEnum(Name=@"RANK_TYPE_COUPLE_DAY", Value=9)]
		RANK_TYPE_COUPLE_DAY = 9,
		[ProtoEnum(Name=@"RANK_TYPE_COUPLE_LASTWEEK", Value=10)]
		RANK_TYPE_COUPLE_LASTWEEK = 10,
		[ProtoEnum(Name=@"RANK_TYPE_COUPLE_WEEK", Value=11)]
		RANK_TYPE_COUPLE_WEEK = 11,
		/// <summary>
		/// DANCE (12) and KSONG (17) stand alone, with no _DAY or week variants.
		/// </summary>
		[ProtoEnum(Name=@"RANK_TYPE_DANCE", Value=12)]
		RANK_TYPE_DANCE = 12,
		[ProtoEnum(Name=@"RANK_TYPE_FRIEND", Value=13)]
		RANK_TYPE_FRIEND = 13,
		[ProtoEnum(Name=@"RANK_TYPE_FRIEND_DAY", Value=14)]
		RANK_TYPE_FRIEND_DAY = 14,
		[ProtoEnum(Name=@"RANK_TYPE_FRIEND_LASTWEEK", Value=15)]
		RANK_TYPE_FRIEND_LASTWEEK = 15,
		[ProtoEnum(Name=@"RANK_TYPE_FRIEND_WEEK", Value=16)]
		RANK_TYPE_FRIEND_WEEK = 16,
		[ProtoEnum(Name=@"RANK_TYPE_KSONG", Value=17)]
		RANK_TYPE_KSONG = 17,
		[ProtoEnum(Name=@"RANK_TYPE_LABA", Value=18)]
		RANK_TYPE_LABA = 18,
		[ProtoEnum(Name=@"RANK_TYPE_LABA_DAY", Value=19)]
		RANK_TYPE_LABA_DAY = 19,
		[ProtoEnum(Name=@"RANK_TYPE_LABA_LASTWEEK", Value=20)]
		RANK_TYPE_LABA_LASTWEEK = 20,
		[ProtoEnum(Name=@"RANK_TYPE_LABA_WEEK", Value=21)]
		RANK_TYPE_LABA_WEEK = 21,
		[ProtoEnum(Name=@"RANK_TYPE_LEVEL", Value=22)]
		RANK_TYPE_LEVEL = 22,
		[ProtoEnum(Name=@"RANK_TYPE_LEVEL_DAY", Value=23)]
		RANK_TYPE_LEVEL_DAY = 23,
		[ProtoEnum(Name=@"RANK_TYPE_LEVEL_LASTWEEK", Value=24)]
		RANK_TYPE_LEVEL_LASTWEEK = 24,
		[ProtoEnum(Name=@"RANK_TYPE_LEVEL_WEEK", Value=25)]
		RANK_TYPE_LEVEL_WEEK = 25,
		[ProtoEnum(Name=@"RANK_TYPE_POPULAR", Value=26)]
		RANK_TYPE_POPULAR = 26,
		[ProtoEnum(Name=@"RANK_TYPE_POPULAR_DAY", Value=27)]
		RANK_TYPE_POPULAR_DAY = 27,
		[ProtoEnum(Name=@"RANK_TYPE_POPULAR_LASTWEEK", Value=28)]
		RANK_TYPE_POPULAR_LASTWEEK = 28,
		[ProtoEnum(Name=@"RANK_TYPE_POPULAR_WEEK", Value=29)]
		RANK_TYPE_POPULAR_WEEK = 29,
		/// <summary>
		/// WAWA has only two members, WAWA (30) and WAWA_WEEK (31).
		/// </summary>
		[ProtoEnum(Name=@"RANK_TYPE_WAWA", Value=30)]
		RANK_TYPE_WAWA = 30,
		[ProtoEnum(Name=@"RANK_TYPE_WAWA_WEEK", Value=31)]
		RANK_TYPE_WAWA_WEEK = 31,
	}

	/// <summary>
	/// Numbered F 0, C 1, B 2, S 3. An unset value equals RANK_F, and numeric comparisons follow
	/// that order.
	/// </summary>
	[ProtoContract(Name=@"RANK_PANDING")]
	public enum RANK_PANDING
	{
		[ProtoEnum(Name=@"RANK_F", Value=0)]
		RANK_F = 0,
		[ProtoEnum(Name=@"RANK_C", Value=1)]
		RANK_C = 1,
		[ProtoEnum(Name=@"RANK_B", Value=2)]
		RANK_B = 2,
		[ProtoEnum(Name=@"RANK_S", Value=3)]
		RANK_S = 3,
	}

	/// <summary>
	/// One member, at 0, which is also the type's default.
	/// </summary>
	[ProtoContract(Name=@"PANJUNG")]
	public enum PANJUNG
	{
		[ProtoEnum(Name=@"DECISION_COUNT", Value=0)]
		DECISION_COUNT = 0,
	}

	/// <summary>
	/// USER_STATUS_OFFLINE is 0, so a status that was never written reads as offline.
	/// </summary>
	[ProtoContract(Name=@"USER_STATUS")]
	public enum USER_STATUS
	{
		[ProtoEnum(Name=@"USER_STATUS_OFFLINE", Value=0)]
		USER_STATUS_OFFLINE = 0,
		[ProtoEnum(Name=@"USER_STATUS_ONLINE", Value=1)]
		USER_STATUS_ONLINE = 1,
		[ProtoEnum(Name=@"USER_STATUS_INROOM", Value=2)]
		USER_STATUS_INROOM = 2,
		[ProtoEnum(Name=@"USER_STATUS_GAME", Value=3)]
		USER_STATUS_GAME = 3,
		[ProtoEnum(Name=@"USER_STATUS_REST", Value=4)]
		USER_STATUS_REST = 4,
	}

	/// <summary>
	/// STATE_WALK is 0, the default; STATE_FLY is the only other value.
	/// </summary>
	[ProtoContract(Name=@"FLY_STATE")]
	public enum FLY_STATE
	{
		[ProtoEnum(Name=@"STATE_WALK", Value=0)]
		STATE_WALK = 0,
		[ProtoEnum(Name=@"STATE_FLY", Value=1)]
		STATE_FLY = 1,
	}

	/// <summary>
	/// FIELD_STATE_WAIT is 0, so an unset field state equals WAIT; START and PLAYING follow as 1
	/// and 2.
	/// </summary>
	[ProtoContract(Name=@"FIELD_STATE")]
	public enum FIELD_STATE
	{
		[ProtoEnum(Name=@"FIELD_STATE_WAIT", Value=0)]
		FIELD_STATE_WAIT = 0,
		[ProtoEnum(Name=@"FIELD_STATE_START", Value=1)]
		FIELD_STATE_START = 1,
		[ProtoEnum(Name=@"FIELD_STATE_PLAYING", Value=2)]
		FIELD_STATE_PLAYING = 2,
	}

	/// <summary>
	/// STATE_EMPTY is 0, so a slot whose state was never written reads as empty. EXIST, OPEN and
	/// CLOSE follow as 1 to 3.
	/// </summary>
	[ProtoContract(Name=@"SLOT_STATE")]
	public enum SLOT_STATE
	{
		[ProtoEnum(Name=@"STATE_EMPTY", Value=0)]
		STATE_EMPTY = 0,
		[ProtoEnum(Name=@"STATE_EXIST", Value=1)]
		STATE_EXIST = 1,
		[ProtoEnum(Name=@"STATE_OPEN", Value=2)]
		STATE_OPEN = 2,
		[ProtoEnum(Name=@"STATE_CLOSE", Value=3)]
		STATE_CLOSE = 3,
	}

	/// <summary>
	/// COUPLE_STATUS_SINGLE is 0 and is the default. LOVER, WEDDING and MARRIAGE follow as 1 to 3.
	/// </summary>
	[ProtoContract(Name=@"COUPLE_STATUS")]
	public enum COUPLE_STATUS
	{
		[ProtoEnum(Name=@"COUPLE_STATUS_SINGLE", Value=0)]
		COUPLE_STATUS_SINGLE = 0,
		[ProtoEnum(Name=@"COUPLE_STATUS_LOVER", Value=1)]
		COUPLE_STATUS_LOVER = 1,
		[ProtoEnum(Name=@"COUPLE_STATUS_WEDDING", Value=2)]
		COUPLE_STATUS_WEDDING = 2,
		[ProtoEnum(Name=@"COUPLE_STATUS_MARRIAGE", Value=3)]
		COUPLE_STATUS_MARRIAGE = 3,
	}

	/// <summary>
	/// NONE and NORMAL are 0 and 1, then the numbers jump to 254 and 255, the two highest byte
	/// values. On the wire, 254 and 255 each take a two-byte varint (0xFE 0x01 and 0xFF 0x01),
	/// while 0 and 1 take one byte.
	/// </summary>
	[ProtoContract(Name=@"GUILDDUTY")]
	public enum GUILDDUTY
	{
		[ProtoEnum(Name=@"GUILD_DUTY_NONE", Value=0)]
		GUILD_DUTY_NONE = 0,
		[ProtoEnum(Name=@"GUILD_DUTY_NORMAL", Value=1)]
		GUILD_DUTY_NORMAL = 1,
		/// <summary>
		/// CP and SHAIKH sit above every other duty number, so ordering duties by value puts them
		/// last, with SHAIKH highest.
		/// </summary>
		[ProtoEnum(Name=@"GUILD_DUTY_CP", Value=254)]
		GUILD_DUTY_CP = 254,
		[ProtoEnum(Name=@"GUILD_DUTY_SHAIKH", Value=255)]
		GUILD_DUTY_SHAIKH = 255,
	}

	/// <summary>
	/// Numbered 0 to 9 in name order, so an unset operation equals GUILD_OPER_APPOINTMENT_DOWN.
	/// </summary>
	[ProtoContract(Name=@"GUILD_OPER")]
	public enum GUILD_OPER
	{
		[ProtoEnum(Name=@"GUILD_OPER_APPOINTMENT_DOWN", Value=0)]
		GUILD_OPER_APPOINTMENT_DOWN = 0,
		[ProtoEnum(Name=@"GUILD_OPER_APPOINTMENT_UP", Value=1)]
		GUILD_OPER_APPOINTMENT_UP = 1,
		[ProtoEnum(Name=@"GUILD_OPER_CHANGE_ICON", Value=2)]
		GUILD_OPER_CHANGE_ICON = 2,
		[ProtoEnum(Name=@"GUILD_OPER_CONTRIBUTE_GCASH", Value=3)]
		GUILD_OPER_CONTRIBUTE_GCASH = 3,
		[ProtoEnum(Name=@"GUILD_OPER_CONTRIBUTE_MCASH", Value=4)]
		GUILD_OPER_CONTRIBUTE_MCASH = 4,
		[ProtoEnum(Name=@"GUILD_OPER_CREATE", Value=5)]
		GUILD_OPER_CREATE = 5,
		[ProtoEnum(Name=@"GUILD_OPER_ENTER", Value=6)]
		GUILD_OPER_ENTER = 6,
		[ProtoEnum(Name=@"GUILD_OPER_KICK", Value=7)]
		GUILD_OPER_KICK = 7,
		[ProtoEnum(Name=@"GUILD_OPER_LEAVE", Value=8)]
		GUILD_OPER_LEAVE = 8,
		[ProtoEnum(Name=@"GUILD_OPER_UPDATE_ICON", Value=9)]
		GUILD_OPER_UPDATE_ICON = 9,
	}

	/// <summary>
	/// GUILD_UPDATE_ACP is 0 and the default; KICK is 1.
	/// </summary>
	[ProtoContract(Name=@"GUILD_UPDATE_TYPE")]
	public enum GUILD_UPDATE_TYPE
	{
		[ProtoEnum(Name=@"GUILD_UPDATE_ACP", Value=0)]
		GUILD_UPDATE_ACP = 0,
		[ProtoEnum(Name=@"GUILD_UPDATE_KICK", Value=1)]
		GUILD_UPDATE_KICK = 1,
	}

	/// <summary>
	/// STAFF_NONE is 0. The second best man and second bridesmaid are separate values (3 and 5),
	/// each one above its first.
	/// </summary>
	[ProtoContract(Name=@"WEDDING_STAFF")]
	public enum WEDDING_STAFF
	{
		[ProtoEnum(Name=@"STAFF_NONE", Value=0)]
		STAFF_NONE = 0,
		[ProtoEnum(Name=@"STAFF_MC", Value=1)]
		STAFF_MC = 1,
		[ProtoEnum(Name=@"STAFF_BESTMAN", Value=2)]
		STAFF_BESTMAN = 2,
		[ProtoEnum(Name=@"STAFF_BESTMAN2", Value=3)]
		STAFF_BESTMAN2 = 3,
		[ProtoEnum(Name=@"STAFF_BRIDESMAID", Value=4)]
		STAFF_BRIDESMAID = 4,
		[ProtoEnum(Name=@"STAFF_BRIDESMAID2", Value=5)]
		STAFF_BRIDESMAID2 = 5,
	}

	/// <summary>
	/// Only LOBBY (0) is named, so any other location number has no member.
	/// </summary>
	[ProtoContract(Name=@"LOCATION")]
	public enum LOCATION
	{
		[ProtoEnum(Name=@"LOBBY", Value=0)]
		LOBBY = 0,
	}

	/// <summary>
	/// 0 is NOTE_TYPE_COUPLE_BREAK, not NOTE_TYPE_NORMAL (4), so an unset note type equals
	/// COUPLE_BREAK.
	/// </summary>
	[ProtoContract(Name=@"NOTE_TYPE")]
	public enum NOTE_TYPE
	{
		[ProtoEnum(Name=@"NOTE_TYPE_COUPLE_BREAK", Value=0)]
		NOTE_TYPE_COUPLE_BREAK = 0,
		[ProtoEnum(Name=@"NOTE_TYPE_COUPLE_REFUSE", Value=1)]
		NOTE_TYPE_COUPLE_REFUSE = 1,
		[ProtoEnum(Name=@"NOTE_TYPE_GUILD", Value=2)]
		NOTE_TYPE_GUILD = 2,
		[ProtoEnum(Name=@"NOTE_TYPE_LOVER_BROKE", Value=3)]
		NOTE_TYPE_LOVER_BROKE = 3,
		[ProtoEnum(Name=@"NOTE_TYPE_NORMAL", Value=4)]
		NOTE_TYPE_NORMAL = 4,
		[ProtoEnum(Name=@"NOTE_TYPE_SEND", Value=5)]
		NOTE_TYPE_SEND = 5,
		[ProtoEnum(Name=@"NOTE_TYPE_TAKE", Value=6)]
		NOTE_TYPE_TAKE = 6,
		[ProtoEnum(Name=@"NOTE_TYPE_TAKEBACK", Value=7)]
		NOTE_TYPE_TAKEBACK = 7,
		[ProtoEnum(Name=@"NOTE_TYPE_TAKE_REFUSE", Value=8)]
		NOTE_TYPE_TAKE_REFUSE = 8,
		[ProtoEnum(Name=@"NOTE_TYPE_WISHSEND", Value=9)]
		NOTE_TYPE_WISHSEND = 9,
	}

	/// <summary>
	/// Starts at 1, so 0 names no red point.
	/// </summary>
	[ProtoContract(Name=@"REDPOINT")]
	public enum REDPOINT
	{
		[ProtoEnum(Name=@"REDPOINT_FRIENDPOINT", Value=1)]
		REDPOINT_FRIENDPOINT = 1,
		[ProtoEnum(Name=@"REDPOINT_GROWTASK", Value=2)]
		REDPOINT_GROWTASK = 2,
		[ProtoEnum(Name=@"REDPOINT_GUILD", Value=3)]
		REDPOINT_GUILD = 3,
		[ProtoEnum(Name=@"REDPOINT_INVITE", Value=4)]
		REDPOINT_INVITE = 4,
		[ProtoEnum(Name=@"REDPOINT_LOTTERY", Value=5)]
		REDPOINT_LOTTERY = 5,
		[ProtoEnum(Name=@"REDPOINT_QUEST", Value=6)]
		REDPOINT_QUEST = 6,
		[ProtoEnum(Name=@"REDPOINT_SIGN", Value=7)]
		REDPOINT_SIGN = 7,
	}

	/// <summary>
	/// Each member's number is one less than its suffix; for example, REWARD_POINT3 is 2 and
	/// REWARD_POINT1 is 0.
	/// </summary>
	[ProtoContract(Name=@"GlobalConfigEnum")]
	public enum GlobalConfigEnum
	{
		[ProtoEnum(Name=@"REWARD_POINT1", Value=0)]
		REWARD_POINT1 = 0,
		[ProtoEnum(Name=@"REWARD_POINT2", Value=1)]
		REWARD_POINT2 = 1,
		[ProtoEnum(Name=@"REWARD_POINT3", Value=2)]
		REWARD_POINT3 = 2,
		[ProtoEnum(Name=@"REWARD_POINT4", Value=3)]
		REWARD_POINT4 = 3,
	}

	/// <summary>
	/// EVALUATE_COMMENT is 0 and the default; PLAY and PRAISE are 1 and 2.
	/// </summary>
	[ProtoContract(Name=@"EVALUATE_TYPE")]
	public enum EVALUATE_TYPE
	{
		[ProtoEnum(Name=@"EVALUATE_COMMENT", Value=0)]
		EVALUATE_COMMENT = 0,
		[ProtoEnum(Name=@"EVALUATE_PLAY", Value=1)]
		EVALUATE_PLAY = 1,
		[ProtoEnum(Name=@"EVALUATE_PRAISE", Value=2)]
		EVALUATE_PRAISE = 2,
	}

	/// <summary>
	/// HENGFU_ITEM is 0, so an unset type equals HENGFU_ITEM; the two SYSTEM members are 1 and 2.
	/// </summary>
	[ProtoContract(Name=@"HENGFU_TYPE")]
	public enum HENGFU_TYPE
	{
		[ProtoEnum(Name=@"HENGFU_ITEM", Value=0)]
		HENGFU_ITEM = 0,
		[ProtoEnum(Name=@"HENGFU_SYSTEM_MARRIAGE", Value=1)]
		HENGFU_SYSTEM_MARRIAGE = 1,
		[ProtoEnum(Name=@"HENGFU_SYSTEM_SENDPRESENT", Value=2)]
		HENGFU_SYSTEM_SENDPRESENT = 2,
	}

	/// <summary>
	/// Its only member is 0, even though the name ends in _1.
	/// </summary>
	[ProtoContract(Name=@"NO_WARNING_PROTOCOL2")]
	public enum NO_WARNING_PROTOCOL2
	{
		[ProtoEnum(Name=@"NO_WARNING_PROTOCOL2_1", Value=0)]
		NO_WARNING_PROTOCOL2_1 = 0,
	}

	/// <summary>
	/// Declares no members, so only casts and the default 0 produce its values.
	/// </summary>
	[ProtoContract(Name=@"NO_WARNING_CLIENT2")]
	public enum NO_WARNING_CLIENT2
	{
	}

	/// <summary>
	/// No members: any NUMTYPE value is an unnamed number.
	/// </summary>
	[ProtoContract(Name=@"NUMTYPE")]
	public enum NUMTYPE
	{
	}

	/// <summary>
	/// TYPE_COLOR_PEN is 0 and the default; TYPE_QIPAO is 1.
	/// </summary>
	[ProtoContract(Name=@"PENBG_TYPE")]
	public enum PENBG_TYPE
	{
		[ProtoEnum(Name=@"TYPE_COLOR_PEN", Value=0)]
		TYPE_COLOR_PEN = 0,
		[ProtoEnum(Name=@"TYPE_QIPAO", Value=1)]
		TYPE_QIPAO = 1,
	}

	/// <summary>
	/// One member, at 0.
	/// </summary>
	[ProtoContract(Name=@"ZHEKOU_SHOPTYPE")]
	public enum ZHEKOU_SHOPTYPE
	{
		[ProtoEnum(Name=@"ZHEKOU_TUANGOU", Value=0)]
		ZHEKOU_TUANGOU = 0,
	}

	/// <summary>
	/// No members, so no number of this type has a name.
	/// </summary>
	[ProtoContract(Name=@"MessageType")]
	public enum MessageType
	{
	}

	/// <summary>
	/// Declares no members; values exist only as cast numbers.
	/// </summary>
	[ProtoContract(Name=@"ITEMCODE")]
	public enum ITEMCODE
	{
	}

	/// <summary>
	/// No members; default(OPERATION) is the unnamed 0.
	/// </summary>
	[ProtoContract(Name=@"OPERATION")]
	public enum OPERATION
	{
	}

	/// <summary>
	/// Empty like the enums above: only casts or the default give it a value.
	/// </summary>
	[ProtoContract(Name=@"ROOM_POS")]
	public enum ROOM_POS
	{
	}

	// The server's table files by their DataManager._serverDataLoaders key; 1 to 3 stay the currency
	// tables that GameNetHandler.CheckFileFinish holds back.
	[ProtoContract(Name=@"UPDATE_CONFIG")]
	public enum UPDATE_CONFIG
	{
		/// <summary>
		/// The first named key is 4, and the keys then run one apart up to pictask (62), so 59 keys
		/// are named here.
		/// </summary>
		[ProtoEnum(Name=@"playerlevellist", Value=4)]
		playerlevellist = 4,
		[ProtoEnum(Name=@"shop", Value=5)]
		shop = 5,
		[ProtoEnum(Name=@"item", Value=6)]
		item = 6,
		[ProtoEnum(Name=@"reward", Value=7)]
		reward = 7,
		[ProtoEnum(Name=@"config", Value=8)]
		config = 8,
		[ProtoEnum(Name=@"guildlevellist", Value=9)]
		guildlevellist = 9,
		[ProtoEnum(Name=@"guildright", Value=10)]
		guildright = 10,
		[ProtoEnum(Name=@"contributelevellist", Value=11)]
		contributelevellist = 11,
		[ProtoEnum(Name=@"contributereturn", Value=12)]
		contributereturn = 12,
		[ProtoEnum(Name=@"guildgift", Value=13)]
		guildgift = 13,
		[ProtoEnum(Name=@"guildgiftopen", Value=14)]
		guildgiftopen = 14,
		[ProtoEnum(Name=@"couplelevellist", Value=15)]
		couplelevellist = 15,
		[ProtoEnum(Name=@"popularlevellist", Value=16)]
		popularlevellist = 16,
		[ProtoEnum(Name=@"charmlevellist", Value=17)]
		charmlevellist = 17,
		[ProtoEnum(Name=@"consumelevellist", Value=18)]
		consumelevellist = 18,
		[ProtoEnum(Name=@"ksong", Value=19)]
		ksong = 19,
		[ProtoEnum(Name=@"dancesong", Value=20)]
		dancesong = 20,
		[ProtoEnum(Name=@"scene", Value=21)]
		scene = 21,
		[ProtoEnum(Name=@"heartgift", Value=22)]
		heartgift = 22,
		[ProtoEnum(Name=@"quest", Value=23)]
		quest = 23,
		/// <summary>
		/// chat is 24; the keys stay consecutive here, with no gaps between 4 and 62.
		/// </summary>
		[ProtoEnum(Name=@"chat", Value=24)]
		chat = 24,
		[ProtoEnum(Name=@"dailysign", Value=25)]
		dailysign = 25,
		[ProtoEnum(Name=@"viplevellist", Value=26)]
		viplevellist = 26,
		[ProtoEnum(Name=@"recharge", Value=27)]
		recharge = 27,
		[ProtoEnum(Name=@"rankreward", Value=28)]
		rankreward = 28,
		[ProtoEnum(Name=@"buymoney", Value=29)]
		buymoney = 29,
		[ProtoEnum(Name=@"buytili", Value=30)]
		buytili = 30,
		[ProtoEnum(Name=@"exchangeshop", Value=31)]
		exchangeshop = 31,
		[ProtoEnum(Name=@"lotterypool", Value=32)]
		lotterypool = 32,
		[ProtoEnum(Name=@"lotteryshop", Value=33)]
		lotteryshop = 33,
		[ProtoEnum(Name=@"activity", Value=34)]
		activity = 34,
		[ProtoEnum(Name=@"banner", Value=35)]
		banner = 35,
		[ProtoEnum(Name=@"shenmishop", Value=36)]
		shenmishop = 36,
		[ProtoEnum(Name=@"growtask", Value=37)]
		growtask = 37,
		[ProtoEnum(Name=@"frag", Value=38)]
		frag = 38,
		[ProtoEnum(Name=@"badge", Value=39)]
		badge = 39,
		[ProtoEnum(Name=@"star", Value=40)]
		star = 40,
		[ProtoEnum(Name=@"starreward", Value=41)]
		starreward = 41,
		[ProtoEnum(Name=@"sevenday", Value=42)]
		sevenday = 42,
		[ProtoEnum(Name=@"guildbadge", Value=43)]
		guildbadge = 43,
		[ProtoEnum(Name=@"petinfo", Value=44)]
		petinfo = 44,
		[ProtoEnum(Name=@"petstarup", Value=45)]
		petstarup = 45,
		[ProtoEnum(Name=@"petlevellist", Value=46)]
		petlevellist = 46,
		[ProtoEnum(Name=@"challengebuff", Value=47)]
		challengebuff = 47,
		[ProtoEnum(Name=@"friendtask", Value=48)]
		friendtask = 48,
		[ProtoEnum(Name=@"friendgift", Value=49)]
		friendgift = 49,
		[ProtoEnum(Name=@"ladderlevellist", Value=50)]
		ladderlevellist = 50,
		[ProtoEnum(Name=@"ladderreward", Value=51)]
		ladderreward = 51,
		[ProtoEnum(Name=@"clawcoin", Value=52)]
		clawcoin = 52,
		[ProtoEnum(Name=@"claw", Value=53)]
		claw = 53,
		[ProtoEnum(Name=@"randgift", Value=54)]
		randgift = 54,
		[ProtoEnum(Name=@"loadingbg", Value=55)]
		loadingbg = 55,
		[ProtoEnum(Name=@"adv", Value=56)]
		adv = 56,
		[ProtoEnum(Name=@"wawarewardinfo", Value=57)]
		wawarewardinfo = 57,
		[ProtoEnum(Name=@"babyevol", Value=58)]
		babyevol = 58,
		[ProtoEnum(Name=@"babytask", Value=59)]
		babytask = 59,
		[ProtoEnum(Name=@"babylevellist", Value=60)]
		babylevellist = 60,
		[ProtoEnum(Name=@"invitetask", Value=61)]
		invitetask = 61,
		/// <summary>
		/// pictask (62) is the highest key, so a key above 62 has no member.
		/// </summary>
		[ProtoEnum(Name=@"pictask", Value=62)]
		pictask = 62,
	}

	/// <summary>
	/// Only ChatContentAudio (1) is named, so 0 has no member.
	/// </summary>
	[ProtoContract(Name=@"ChatContent")]
	public enum ChatContent
	{
		[ProtoEnum(Name=@"ChatContentAudio", Value=1)]
		ChatContentAudio = 1,
	}

	// Room team modes that the room's teammode carries: 0 no teams, 1 and 2 the team rooms that
	// the create-room list offers, and a guild battle room.
	public enum TEAM_MODE
	{
		/// <summary>
		/// Only this value has a member here, so 0, 1 and 2 appear only as numbers. The type
		/// carries no ProtoContract, unlike the enums above.
		/// </summary>
		TM_GUILDBATTLE = 3,
	}
}
