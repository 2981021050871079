/*
 * Declares three protobuf-net enums, SOCIAL_ROOM_POS, SMALLTYPE and TEAMIDX, so that fields of
 * these types can be written to and read from protobuf messages as plain integers. Each member
 * carries a ProtoEnum attribute whose Name repeats the member name and whose Value repeats its C#
 * value, and the ProtoContract on each enum gives the contract name. The binary encoding carries
 * only the number, so a member can be renamed without changing stored bytes, but changing any
 * Value changes what existing data decodes to. No code here reads or acts on the values.
 */
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// Values fall in two runs, 0 to 17 and 101 to 112, with nothing from 18 to 100. Every value is
	/// below 128, so each one encodes as a single varint byte on the wire.
	/// </summary>
	[ProtoContract(Name=@"SOCIAL_ROOM_POS")]
	public enum SOCIAL_ROOM_POS
	{
		/// <summary>
		/// Zero is the C# default, so a SOCIAL_ROOM_POS field that is never assigned reads as
		/// POS_NONE rather than as any real position.
		/// </summary>
		[ProtoEnum(Name=@"POS_NONE", Value=0)]
		POS_NONE = 0,

		[ProtoEnum(Name=@"POS_DOLL", Value=1)]
		POS_DOLL = 1,

		[ProtoEnum(Name=@"POS_HORSE", Value=2)]
		POS_HORSE = 2,

		[ProtoEnum(Name=@"POS_CHAIR", Value=3)]
		POS_CHAIR = 3,

		[ProtoEnum(Name=@"POS_SWING", Value=4)]
		POS_SWING = 4,

		[ProtoEnum(Name=@"POS_DECK", Value=5)]
		POS_DECK = 5,

		[ProtoEnum(Name=@"POS_SWIM", Value=6)]
		POS_SWIM = 6,

		[ProtoEnum(Name=@"POS_CLAWTOY", Value=7)]
		POS_CLAWTOY = 7,

		/// <summary>
		/// Ten RESERVED placeholders fill 8 through 17 right after the named positions, so a new
		/// member with a fresh name needs a value outside 0 to 17 unless it takes over one of these
		/// slots.
		/// </summary>
		[ProtoEnum(Name=@"POS_RESERVED1",Value=8)]
		POS_RESERVED1 = 8,

		[ProtoEnum(Name=@"POS_RESERVED2", Value=9)]
		POS_RESERVED2 = 9,

		[ProtoEnum(Name=@"POS_RESERVED3", Value=10)]
		POS_RESERVED3 = 10,

		[ProtoEnum(Name=@"POS_RESERVED4", Value=11)]
		POS_RESERVED4 = 11,

		[ProtoEnum(Name=@"POS_RESERVED5", Value=12)]
		POS_RESERVED5 = 12,

		[ProtoEnum(Name=@"POS_RESERVED6", Value=13)]
		POS_RESERVED6 = 13,

		[ProtoEnum(Name=@"POS_RESERVED7", Value=14)]
		POS_RESERVED7 = 14,

		[ProtoEnum(Name=@"POS_RESERVED8", Value=15)]
		POS_RESERVED8 = 15,

		[ProtoEnum(Name=@"POS_RESERVED9", Value=16)]
		POS_RESERVED9 = 16,

		[ProtoEnum(Name=@"POS_RESERVED10", Value=17)]
		POS_RESERVED10 = 17,

		/// <summary>
		/// The HOUSE members restart at 101 and follow the same layout as the first run: named
		/// members first, then ten RESERVED placeholders, 103 through 112.
		/// </summary>
		[ProtoEnum(Name=@"POS_HOUSE_BED", Value=101)]
		POS_HOUSE_BED = 101,

		[ProtoEnum(Name=@"POS_HOUSE_CHAIR", Value=102)]
		POS_HOUSE_CHAIR = 102,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED1", Value=103)]
		POS_HOUSE_RESERVED1 = 103,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED2", Value=104)]
		POS_HOUSE_RESERVED2 = 104,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED3", Value=105)]
		POS_HOUSE_RESERVED3 = 105,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED4", Value=106)]
		POS_HOUSE_RESERVED4 = 106,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED5", Value=107)]
		POS_HOUSE_RESERVED5 = 107,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED6", Value=108)]
		POS_HOUSE_RESERVED6 = 108,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED7", Value=109)]
		POS_HOUSE_RESERVED7 = 109,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED8", Value=110)]
		POS_HOUSE_RESERVED8 = 110,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED9", Value=111)]
		POS_HOUSE_RESERVED9 = 111,

		[ProtoEnum(Name=@"POS_HOUSE_RESERVED10", Value=112)]
		POS_HOUSE_RESERVED10 = 112
	}

	/// <summary>
	/// Values are grouped by hundreds with gaps both between and inside groups: 0 to 6, 201 to 210,
	/// 302 to 336, 401 to 402, 501 to 503, 602 to 605, 701, 801 to 806 and 1001 to 1050. A number
	/// with no member, such as 305, is still a legal SMALLTYPE value in C#, but Enum.IsDefined
	/// returns false for it and ToString gives "305" instead of a name.
	/// </summary>
	[ProtoContract(Name=@"SMALLTYPE")]
	public enum SMALLTYPE
	{
		/// <summary>
		/// Zero is the C# default, so an unassigned SMALLTYPE field holds SMALLTYPE_ONE, not an
		/// empty value.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_ONE", Value=0)]
		SMALLTYPE_ONE = 0,

		[ProtoEnum(Name=@"SMALLTYPE_HAIR", Value=1)]
		SMALLTYPE_HAIR = 1,

		[ProtoEnum(Name=@"SMALLTYPE_COAT", Value=2)]
		SMALLTYPE_COAT = 2,

		[ProtoEnum(Name=@"SMALLTYPE_PANT", Value=3)]
		SMALLTYPE_PANT = 3,

		[ProtoEnum(Name=@"SMALLTYPE_SHOES", Value=4)]
		SMALLTYPE_SHOES = 4,

		[ProtoEnum(Name=@"SMALLTYPE_FACE", Value=5)]
		SMALLTYPE_FACE = 5,

		[ProtoEnum(Name=@"SMALLTYPE_HAND", Value=6)]
		SMALLTYPE_HAND = 6,

		/// <summary>
		/// The jump from 6 to 201 also moves past the single-byte varint range: 201 and every value
		/// after it take two bytes on the wire.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_WING", Value=201)]
		SMALLTYPE_WING = 201,

		[ProtoEnum(Name=@"SMALLTYPE_PATE", Value=202)]
		SMALLTYPE_PATE = 202,

		[ProtoEnum(Name=@"SMALLTYPE_SHOUCHI", Value=203)]
		SMALLTYPE_SHOUCHI = 203,

		[ProtoEnum(Name=@"SMALLTYPE_SHOULDER", Value=204)]
		SMALLTYPE_SHOULDER = 204,

		[ProtoEnum(Name=@"SMALLTYPE_WAIST", Value=205)]
		SMALLTYPE_WAIST = 205,

		[ProtoEnum(Name=@"SMALLTYPE_LEG", Value=206)]
		SMALLTYPE_LEG = 206,

		[ProtoEnum(Name=@"SMALLTYPE_RING", Value=207)]
		SMALLTYPE_RING = 207,

		[ProtoEnum(Name=@"SMALLTYPE_BADGE", Value=208)]
		SMALLTYPE_BADGE = 208,

		[ProtoEnum(Name=@"SMALLTYPE_GLASS", Value=209)]
		SMALLTYPE_GLASS = 209,

		[ProtoEnum(Name=@"SMALLTYPE_BAOZUO", Value=210)]
		SMALLTYPE_BAOZUO = 210,

		/// <summary>
		/// This run skips 305, 313, 319, 320 and 334, so those numbers have no member name.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_HENGFU", Value=302)]
		SMALLTYPE_HENGFU = 302,

		[ProtoEnum(Name=@"SMALLTYPE_DALABA", Value=303)]
		SMALLTYPE_DALABA = 303,

		[ProtoEnum(Name=@"SMALLTYPE_DIYONGQUAN", Value=304)]
		SMALLTYPE_DIYONGQUAN = 304,

		[ProtoEnum(Name=@"SMALLTYPE_RENQI", Value=306)]
		SMALLTYPE_RENQI = 306,

		[ProtoEnum(Name=@"SMALLTYPE_EXP", Value=307)]
		SMALLTYPE_EXP = 307,

		[ProtoEnum(Name=@"SMALLTYPE_CLOSE", Value=308)]
		SMALLTYPE_CLOSE = 308,

		[ProtoEnum(Name=@"SMALLTYPE_DOUBLEGCASH", Value=309)]
		SMALLTYPE_DOUBLEGCASH = 309,

		[ProtoEnum(Name=@"SMALLTYPE_DOUBLEEXP", Value=310)]
		SMALLTYPE_DOUBLEEXP = 310,

		[ProtoEnum(Name=@"SMALLTYPE_DEFENCE", Value=311)]
		SMALLTYPE_DEFENCE = 311,

		[ProtoEnum(Name=@"SMALLTYPE_ADDBLOOD", Value=312)]
		SMALLTYPE_ADDBLOOD = 312,

		[ProtoEnum(Name=@"SMALLTYPE_LARGERBAG", Value=314)]
		SMALLTYPE_LARGERBAG = 314,

		[ProtoEnum(Name=@"SMALLTYPE_WEDDINGCARD", Value=315)]
		SMALLTYPE_WEDDINGCARD = 315,

		[ProtoEnum(Name=@"SMALLTYPE_SEPRATECARD", Value=316)]
		SMALLTYPE_SEPRATECARD = 316,

		[ProtoEnum(Name=@"SMALLTYPE_XIAOLABA", Value=317)]
		SMALLTYPE_XIAOLABA = 317,

		[ProtoEnum(Name=@"SMALLTYPE_CHANGENICK", Value=318)]
		SMALLTYPE_CHANGENICK = 318,

		/// <summary>
		/// The Name string and the member name both spell FAMILYNANME. They must stay identical to
		/// each other, and any code that looks the member up by name must use this exact spelling.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_CHANGE_FAMILYNANME", Value=321)]
		SMALLTYPE_CHANGE_FAMILYNANME = 321,

		[ProtoEnum(Name=@"SMALLTYPE_FRAG",Value=322)]
		SMALLTYPE_FRAG = 322,

		[ProtoEnum(Name=@"SMALLTYPE_JIAOHU", Value=323)]
		SMALLTYPE_JIAOHU = 323,

		[ProtoEnum(Name=@"SMALLTYPE_SILIAO", Value=324)]
		SMALLTYPE_SILIAO = 324,

		[ProtoEnum(Name=@"SMALLTYPE_PETEVOL", Value=325)]
		SMALLTYPE_PETEVOL = 325,

		[ProtoEnum(Name=@"SMALLTYPE_ACTIVITY", Value=326)]
		SMALLTYPE_ACTIVITY = 326,

		[ProtoEnum(Name=@"SMALLTYPE_ROOMTYPE", Value=327)]
		SMALLTYPE_ROOMTYPE = 327,

		[ProtoEnum(Name=@"SMALLTYPE_ROOMTYPE2", Value=328)]
		SMALLTYPE_ROOMTYPE2 = 328,

		[ProtoEnum(Name=@"SMALLTYPE_CONTRIUBTE", Value=329)]
		SMALLTYPE_CONTRIUBTE = 329,

		[ProtoEnum(Name=@"SMALLTYPE_SKIN", Value=330)]
		SMALLTYPE_SKIN = 330,

		[ProtoEnum(Name=@"SMALLTYPE_BABYFOOD",Value=331)]
		SMALLTYPE_BABYFOOD = 331,

		[ProtoEnum(Name=@"SMALLTYPE_BABYTOY", Value=332)]
		SMALLTYPE_BABYTOY = 332,

		[ProtoEnum(Name=@"SMALLTYPE_BABYTOY2", Value=333)]
		SMALLTYPE_BABYTOY2 = 333,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_EVOL", Value=335)]
		SMALLTYPE_BABY_EVOL = 335,

		[ProtoEnum(Name=@"SMALLTYPE_INTERFACE", Value=336)]
		SMALLTYPE_INTERFACE = 336,

		/// <summary>
		/// The 400s, 500s and 600s runs each start one above the hundred, at 401, 501 and 602 (600
		/// and 601 are unused). Each run keeps its own numbering, so adding a member to one run
		/// does not shift the values of any other run.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_CBOX", Value=401)]
		SMALLTYPE_CBOX = 401,

		[ProtoEnum(Name=@"SMALLTYPE_PBOX", Value=402)]
		SMALLTYPE_PBOX = 402,

		[ProtoEnum(Name=@"SMALLTYPE_PET",Value=501)]
		SMALLTYPE_PET = 501,

		[ProtoEnum(Name=@"SMALLTYPE_HIDEPET", Value=502)]
		SMALLTYPE_HIDEPET = 502,

		[ProtoEnum(Name=@"SMALLTYPE_HIDEZUO", Value=503)]
		SMALLTYPE_HIDEZUO = 503,

		[ProtoEnum(Name=@"SMALLTYPE_TLIWU", Value=602)]
		SMALLTYPE_TLIWU = 602,

		[ProtoEnum(Name=@"SMALLTYPE_LIWU", Value=603)]
		SMALLTYPE_LIWU = 603,

		[ProtoEnum(Name=@"SMALLTYPE_KSONGLIWU", Value=604)]
		SMALLTYPE_KSONGLIWU = 604,

		[ProtoEnum(Name=@"SMALLTYPE_TTLIWU", Value=605)]
		SMALLTYPE_TTLIWU = 605,

		/// <summary>
		/// SMALLTYPE_ALL is the only member with a value in the 700s.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_ALL", Value=701)]
		SMALLTYPE_ALL = 701,

		/// <summary>
		/// The BABY slot members run from 801 to 806 and use the same word endings as the members
		/// at 201 and 202 and at 203, but the values are unrelated. WING is 201 here and 804 in
		/// this run, so no arithmetic maps one set onto the other.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_BABY_HEAD", Value=801)]
		SMALLTYPE_BABY_HEAD = 801,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_BODY", Value=802)]
		SMALLTYPE_BABY_BODY = 802,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_FACE", Value=803)]
		SMALLTYPE_BABY_FACE = 803,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_WING", Value=804)]
		SMALLTYPE_BABY_WING = 804,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_PATE", Value=805)]
		SMALLTYPE_BABY_PATE = 805,

		[ProtoEnum(Name=@"SMALLTYPE_BABY_SHOUCHI", Value=806)]
		SMALLTYPE_BABY_SHOUCHI = 806,

		/// <summary>
		/// Fifty RESERVED placeholders fill 1001 through 1050 in order. Their names end in the
		/// value minus 1000, so SMALLTYPE_RESERVED7 is 1007.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_RESERVED1", Value=1001)]
		SMALLTYPE_RESERVED1 = 1001,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED2", Value=1002)]
		SMALLTYPE_RESERVED2 = 1002,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED3", Value=1003)]
		SMALLTYPE_RESERVED3 = 1003,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED4", Value=1004)]
		SMALLTYPE_RESERVED4 = 1004,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED5", Value=1005)]
		SMALLTYPE_RESERVED5 = 1005,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED6", Value=1006)]
		SMALLTYPE_RESERVED6 = 1006,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED7", Value=1007)]
		SMALLTYPE_RESERVED7 = 1007,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED8", Value=1008)]
		SMALLTYPE_RESERVED8 = 1008,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED9", Value=1009)]
		SMALLTYPE_RESERVED9 = 1009,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED10", Value=1010)]
		SMALLTYPE_RESERVED10 = 1010,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED11", Value=1011)]
		SMALLTYPE_RESERVED11 = 1011,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED12", Value=1012)]
		SMALLTYPE_RESERVED12 = 1012,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED13", Value=1013)]
		SMALLTYPE_RESERVED13 = 1013,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED14", Value=1014)]
		SMALLTYPE_RESERVED14 = 1014,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED15", Value=1015)]
		SMALLTYPE_RESERVED15 = 1015,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED16", Value=1016)]
		SMALLTYPE_RESERVED16 = 1016,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED17", Value=1017)]
		SMALLTYPE_RESERVED17 = 1017,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED18", Value=1018)]
		SMALLTYPE_RESERVED18 = 1018,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED19", Value=1019)]
		SMALLTYPE_RESERVED19 = 1019,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED20", Value=1020)]
		SMALLTYPE_RESERVED20 = 1020,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED21", Value=1021)]
		SMALLTYPE_RESERVED21 = 1021,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED22", Value=1022)]
		SMALLTYPE_RESERVED22 = 1022,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED23", Value=1023)]
		SMALLTYPE_RESERVED23 = 1023,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED24", Value=1024)]
		SMALLTYPE_RESERVED24 = 1024,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED25", Value=1025)]
		SMALLTYPE_RESERVED25 = 1025,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED26", Value=1026)]
		SMALLTYPE_RESERVED26 = 1026,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED27", Value=1027)]
		SMALLTYPE_RESERVED27 = 1027,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED28", Value=1028)]
		SMALLTYPE_RESERVED28 = 1028,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED29", Value=1029)]
		SMALLTYPE_RESERVED29 = 1029,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED30", Value=1030)]
		SMALLTYPE_RESERVED30 = 1030,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED31", Value=1031)]
		SMALLTYPE_RESERVED31 = 1031,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED32", Value=1032)]
		SMALLTYPE_RESERVED32 = 1032,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED33", Value=1033)]
		SMALLTYPE_RESERVED33 = 1033,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED34", Value=1034)]
		SMALLTYPE_RESERVED34 = 1034,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED35", Value=1035)]
		SMALLTYPE_RESERVED35 = 1035,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED36", Value=1036)]
		SMALLTYPE_RESERVED36 = 1036,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED37", Value=1037)]
		SMALLTYPE_RESERVED37 = 1037,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED38", Value=1038)]
		SMALLTYPE_RESERVED38 = 1038,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED39", Value=1039)]
		SMALLTYPE_RESERVED39 = 1039,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED40", Value=1040)]
		SMALLTYPE_RESERVED40 = 1040,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED41", Value=1041)]
		SMALLTYPE_RESERVED41 = 1041,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED42", Value=1042)]
		SMALLTYPE_RESERVED42 = 1042,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED43", Value=1043)]
		SMALLTYPE_RESERVED43 = 1043,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED44", Value=1044)]
		SMALLTYPE_RESERVED44 = 1044,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED45", Value=1045)]
		SMALLTYPE_RESERVED45 = 1045,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED46", Value=1046)]
		SMALLTYPE_RESERVED46 = 1046,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED47", Value=1047)]
		SMALLTYPE_RESERVED47 = 1047,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED48", Value=1048)]
		SMALLTYPE_RESERVED48 = 1048,

		[ProtoEnum(Name=@"SMALLTYPE_RESERVED49", Value=1049)]
		SMALLTYPE_RESERVED49 = 1049,

		/// <summary>
		/// 1050 is the largest value in the document and still fits in two varint bytes. Its low
		/// seven bits give 26, written as 0x9A with the continuation bit set, and the remaining
		/// 1050 &gt;&gt; 7 = 8 gives 0x08. Every member in all three enums is non-negative, so none
		/// of them hits the ten-byte encoding that negative enum values get.
		/// </summary>
		[ProtoEnum(Name=@"SMALLTYPE_RESERVED50", Value=1050)]
		SMALLTYPE_RESERVED50 = 1050
	}
	/// <summary>
	/// Unlike the other two enums, TEAMIDX is contiguous from 0 to 3 with no gaps.
	/// </summary>
	[ProtoContract(Name=@"TEAMIDX")]
	public enum TEAMIDX
	{
		/// <summary>
		/// Zero is the C# default, so an unassigned TEAMIDX reads as TEAM_SINGLE instead of either
		/// colour.
		/// </summary>
		[ProtoEnum(Name=@"TEAM_SINGLE", Value=0)]
		TEAM_SINGLE = 0,

		[ProtoEnum(Name=@"TEAM_RED", Value=1)]
		TEAM_RED = 1,

		[ProtoEnum(Name=@"TEAM_BLUE", Value=2)]
		TEAM_BLUE = 2,

		/// <summary>
		/// TEAM_MAX is one above TEAM_BLUE, and its value 3 equals the number of members listed
		/// before it. Because it is an ordinary member with its own ProtoEnum entry, it can be sent
		/// and received like the other members.
		/// </summary>
		[ProtoEnum(Name=@"TEAM_MAX", Value=3)]
		TEAM_MAX = 3
	}
}
