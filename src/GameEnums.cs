global using ItemType2 = ItemType;
global using ItemOrAssetType = ItemType;
global using ItemTypeMode = ItemType;
global using eItemType = ItemType;
global using ITEM_SUBTYPE = ItemSubType;
global using EquipCategory = ItemSubType;
global using ITEM_BAG_TYPE = BagType;
global using BagIndex = BagType;
global using EBagType = BagType;
global using ItemBagType = BagType;
global using EShopCostType = CostType;

/// <summary>
/// Names of the Lua enum tables that GetGameEnumName looks a value up in.
/// </summary>
public static class GameEnum
{
    public static class GameEnumType
    {
        public const string MsgHandle = "MsgHandle";
        public const string MsgAction = "MsgAction";
    }
}

/// <summary>
/// Chat channels; World (0, the default) is the server-wide horn.
/// </summary>
public enum ChatChannel
{
    World,
    Private,
    Guild,
    Room,
    Area,
    Other,
    Sys,
    Channel,
}

/// <summary>
/// The currency a price is paid in, as the shop tables' moneytype gives it.
/// </summary>
public enum CostType
{
    Gold,
    Diamond,
    Coin,
}

/// <summary>
/// A baby's dress sites; Max (= PartEnd) is the number of part slots of BabyData.
/// </summary>
public enum BabyPart
{
    All,
    Hair,
    Face,
    Body,
    Wing,
    PartEnd,
    Max = PartEnd,
    DummyData,
}

/// <summary>
/// A role's dress sites beside the body parts; Role offsets them by RolePart.Count1.
/// </summary>
public enum IndependentPart
{
    All,
    Wing,
    Head,
    HandTake,
    Shoulder,
    Waist,
    Leg,
    Ring,
    Badge,
    Glass,
    Throne,
    Hat,
    PartEnd,
}

/// <summary>
/// Steps of the voice chat: playing a message, recording one, saving and sending it.
/// </summary>
public enum ChatSoundEventType
{
    BeginPlayHost,
    FinishPlayHost,
    CancelPlayHost,
    PlayEdge,
    BeginRecord,
    FinishRecord,
    CancelRecord,
    Record2File,
    RecordEdge,
    CloseWindow,
    Terminate,
    WindowEdge,
    File2WWW,
    PushFileEdge,
}

/// <summary>
/// Where a chat decoration is drawn.
/// </summary>
public enum ChatPropType
{
    Foreground,
    Background,
}

/// <summary>
/// Kinds of gifts.
/// </summary>
public enum GiftType
{
    Normal,
    Special,
}

/// <summary>
/// Voice effects of the singing mix.
/// </summary>
public enum BlendMode
{
    Origin,
    Studio,
    Concert,
    Karaoke,
}

/// <summary>
/// Steps of a couple: lovers, then a married couple.
/// </summary>
public enum CoupleType
{
    eCT_Lover,
    eCT_Coule,
}

/// <summary>
/// Directions a list is dragged in.
/// </summary>
public enum DragDirection
{
    Vertical,
    Horizontal,
}

/// <summary>
/// Tabs of the mail window.
/// </summary>
public enum EmailTabType
{
    InBox,
    OutBox,
}

/// <summary>
/// Items the code names: cards, banners and horns.
/// </summary>
public enum ItemID
{
    ExpressingLoveCard,
    WeddingCard,
    CoupleDivorceCard,
    BagExpansionCard,
    ChangeNameCard,
    GuildNameCard,
    NormalBanner,
    SuperBanner,
    ConfessionBanner,
    BirthBanner,
    HolidayBanner,
    ChristmasBanner,
    LoverBanner,
    LargeHorn,
    SmallHorn,
}

/// <summary>
/// Tabs of the bag; BC_Num is their count.
/// </summary>
public enum BagClassification
{
    BC_All,
    BC_Dress_All,
    BC_Hair,
    BC_Coat,
    BC_Pant,
    BC_Suit,
    BC_Shoes,
    BC_Decoration_All,
    BC_Wing,
    BC_Mount,
    BC_Baozuo,
    BC_Body,
    BC_Face,
    BC_Ring,
    BC_Item_All,
    BC_Package,
    BC_Function,
    BC_Gift,
    BC_SKINCOLOR,
    BC_Wawa,
    BC_Num,
}

/// <summary>
/// What starts a guide step; a step of trigger type 0 starts at once.
/// </summary>
public enum GuideTriggerType
{
    GTT_OpenWindow = 1,
    GTT_CloseWindow,
    GTT_GetServerMsg,
}

/// <summary>
/// How a guide step shows itself, as the guide table's type gives it.
/// </summary>
public enum GuideType
{
    GT_Choose,
    GT_Dialog,
    GT_Finger,
    GT_Arrow,
    GT_Empty,
}

/// <summary>
/// State of a guide; GFT_Num is their count.
/// </summary>
public enum GuideFinishType
{
    GFT_None,
    GFT_Active,
    GFT_Done,
    GFT_Num,
}

/// <summary>
/// Kinds of recorded dance games, as the room's game mode gives them (mode % 100).
/// </summary>
public enum GameMode
{
    Classic = 1,
    Music,
    DanceShow,
    Elimination,
}

/// <summary>
/// Steps of a classic dance game: waiting for the players, the ready-go count, playing.
/// </summary>
public enum GameState
{
    STATE_WAITING,
    STATE_READYGO,
    STATE_PLAYING,
}

/// <summary>
/// Functions that the global switches turn on.
/// </summary>
public enum EFuctionType
{
    FT_LOGIN,
}

/// <summary>
/// Sites of the background music table.
/// </summary>
public enum EBackgroundSoundID
{
    MainMenu = 1,
}

/// <summary>
/// Sound effect ids of buttons.
/// </summary>
public enum EButtonSoundID
{
    OnclickItemButton = 2001,
}

/// <summary>
/// Tags of the recorded controls of a classic dance (GameRecorder replays them).
/// </summary>
public static class CWType
{
    public enum classicsDanceUICtrl
    {
        Round,
        showNotes,
    }
}

/// <summary>
/// Tabs of the baby's bag, in the order of its tab buttons.
/// </summary>
public enum BabyBagClassification
{
    BC_Body,
    BC_Decoration,
    BC_Item,
}

/// <summary>
/// What the cart window is opened for; 1 is the baby shop.
/// </summary>
public enum CartType
{
    Buy = 0,
}

/// <summary>
/// Panels of the lovers' tree that MA_Show opens; 0 to 2 are the couple panels.
/// </summary>
public enum LoversUiType
{
    WEDDING_ROOM_LIST = 3,
}

/// <summary>
/// Item table categories (Item.Type) that the dressing window puts on: outfits are 0 (the item's
/// Gender tells whose), 13 is the seat a role rides. A mail's gifts: a pack (4, the bag's gift
/// items) shows its SubItems, a set (5) the boutique logo, a fragment (12) its target, a pet (15)
/// goes to salvage when its kind is owned.
/// </summary>
public static class ITEM_TYPE
{
    public const int WEAR_MALE = 0;
    public const int WEAR_FEMALE = 0;
    public const int ITEM_TYPE_PACK = 4;
    public const int ITEM_TYPE_BPARTY = 5;
    public const int ITEM_TYPE_SRCFRAGMENT = 12;
    public const int MOUNT = 13;
    public const int TITLE = 14;
    public const int ITEM_TYPE_PET = 15;
}

/// <summary>
/// Emote settings; ActionType numbers a player's pose in a room (its photo animation id).
/// </summary>
public static class EmojConfig
{
    public static class ActionType
    {
        public const int STAND = 0;
    }
}

/// <summary>
/// A note's judgement state; Unjudged (0) until the judge line reaches it, Over once it has left.
/// </summary>
public enum NOTESTATE
{
    NOTESTATE_UNJUDGED,
    NOTESTATE_JUDGED,
    NOTESTATE_INJUDGE,
    NOTESTATE_MISSED,
    NOTESTATE_OVER,
    NOTESTATE_WAIT_JUDGE,
}

/// <summary>
/// The dance guide bubbles, by the ID of their DanceGuide row.
/// </summary>
public enum GUIDE_INDEX
{
    Bubble_Guide_Start = 1,
    Bubble_Guide_Good_1,
    Bubble_Guide_Good_2,
    Bubble_Guide_Bad_1,
    Bubble_Guide_Bad_2,
    Bubble_Normal_Guide_1,
    Bubble_Hold_Guide_1,
    Bubble_Long_Guide_1,
    Bubble_Guide_Finish,
    Classic_Guide_Start,
    Classic_Guide_single,
    Classic_Guide_Beat,
    Classic_Guide_Fanjian,
    Classic_Guide_Multy,
    Classic_Guide_ShowTime,
    Classic_Guide_Finish,
    Vos_Guide_Start,
    Vos_Guide_Short,
    Vos_Guide_Move,
    Vos_Guide_Long,
    Vos_Guide_Finish,
    Taigu_Guide_Start,
    Taigu_Guide_Short,
    Taigu_Guide_Long,
    Taigu_Guide_Madly,
    Taigu_Guide_Finish,
}

/// What a baby is busy with, as its name board shows it by an expression; 0 is none.
/// </summary>
public enum BABY_ACTION_TYPE
{
    SICK = 1,
    SLEEP,
    STUDY,
    TASK,
}

/// <summary>
/// Codes of the item table's columns; eSubType.BABYPROP is the small type of the baby's props
/// (after the baby's dress types 801 to 806), which go to the baby's own bag.
/// </summary>
public static class ItemTable
{
    public static class eSubType
    {
        public const int BABYPROP = 807;
    }

    /// <summary>
    /// Sound effects of a classic dance judgement. The sound table's ids of these are not in the
    /// code: 0 to 3 match no row (its ids start at 2001), so no sound plays.
    /// </summary>
    public enum eDancingNotePlaySE
    {
        miss,
        bad,
        cool,
        good,
    }
}

/// <summary>
/// The scene the player is in, as SceneManager keeps it (in the order xLua registers them); Max
/// marks no scene set yet.
/// </summary>
public enum Scene
{
    Community,
    SingHall,
    DanceHall,
    SingRoom,
    DanceWait,
    DanceGame,
    WeddingRoom,
    None,
    Max,
}

/// <summary>
/// Big types of the item table (Item.Type), under every name the code gives them. The numbers of
/// GM to Vip do not show in the code: they stand apart (100 on) so that no table row matches them.
/// </summary>
public enum ItemType
{
    Clothing = 0,               // worn in RoleData's Avatar at the item's Site
    COSTUME = Clothing,
    EQUIP = Clothing,
    RolePart = Clothing,
    TimeItem = 1,               // props: banners (302), cut-off coupons (304), colours (330), boards (336) ...
    HairColor = TimeItem,
    Tool = TimeItem,
    Pet = 3,
    PET = Pet,
    Suit = 5,                   // a set whose SubItems are worn part by part
    SUIT = Suit,
    Type_Icon_Heroic = Suit,    // shown by the boutique logo
    FRAG = 12,
    Fragment = FRAG,
    FRAGMENT = FRAG,
    ItemType2_Frag = FRAG,
    Type_Role_Fragment = FRAG,
    ExpendItem = 13,            // rides (502) and thrones (503)
    Mount = ExpendItem,
    MOUNT = ExpendItem,
    CHARGINGITEM = ExpendItem,
    BABY_AVATAR = 23,
    ITEM_AVATAR_BABY = BABY_AVATAR,
    ItemBagType_Package = (int)BagType.TIME,    // a bag type, as DanceGame1v1FightRankReward reads it
    GM = 100,
    Shader,
    Gesture,
    Manual,
    BuyItem,
    OTHER,
    GRASS,
    FLOWER,
    Vip,
}

/// <summary>
/// Small types of the item table (Item.SubType). The numbers of SubType_Manual to EARTH_PAY_NOTICE
/// do not show in the code: they stand apart (1000 on) so that no table row matches them.
/// </summary>
public enum ItemSubType
{
    SubType_Banner = 302,
    SubType_Shy = 306,
    SubType_Savage = 307,
    SubType_BreakUp = 308,
    SubType_Rich = 309,
    SubType_Top = 310,
    HairColor = 330,            // the role's colour, the item's Value
    IST_PERSONALBOARD = 336,
    SubType_Ride = 502,
    MOUNT = SubType_Ride,
    VEHICLE_SURFACE = SubType_Ride,
    SubType_HotNew = SubType_Ride,  // a ride of Value above 1 wears the level badge
    SubType_Baozuo = 503,
    BABY_THRONE = SubType_Baozuo,
    VEHICLE_SKY = SubType_Baozuo,
    SubType_Manual = 1000,
    SubType_Gift,
    SubType_Glory,
    SubType_End,
    SubType_New,
    EARTH_PAY_NOTICE,
}

/// <summary>
/// Bags of the item table (Item.BagType): NUM (1) keeps a count, TIME (2) a time limit (-1 for ever).
/// </summary>
public enum BagType
{
    NUM = 1,
    MONEY_BAG = NUM,
    Bag_Index_Money = NUM,
    Gem = NUM,
    Disposable = NUM,
    BagLimit = NUM,
    Expend = NUM,
    BagType_Item = NUM,
    TIME = 2,
    TIME_BAG = TIME,
    BT_ResBag = TIME,
    Suit = TIME,
    Equipment = TIME,
    Permanent = TIME,
    BagTime = TIME,
}

/// <summary>
/// Worn slots of a role: the length of RoleData's Avatar.
/// </summary>
public enum ItemParts
{
    Total = 18,
}

/// <summary>
/// The constellation shop's item kinds: the big types of outfits and pets, and the sites that
/// bound a role's body parts (below WEAPON) and its expression (EFFECT).
/// </summary>
public enum ItemSiteType
{
    ITEM_SITE_COAT = (int)ItemType.Clothing,
    ITEM_SITE_PET = (int)ItemType.Pet,
    ITEM_SITE_WEAPON = (int)RolePart.Fly,
    ITEM_SITE_EFFECT = (int)RolePart.EFFECT,
}

/// <summary>
/// Small types of the jump group (ShopGroup.ShopGroup_Jump): 304 are the cut-off coupons.
/// </summary>
public enum JumpType
{
    JUMP_EQUIVALENCE = 304,
}

/// <summary>
/// Item groups the shop asks ItemDataManager.GetItems for; Jewels is the jump group.
/// </summary>
public static class GoodsType
{
    public const int Jewels = (int)ShopGroup.ShopGroup_Jump;
}

namespace Lib
{
    /// <summary>
    /// Big types of the item table as int constants, for comparing with Item.Type directly.
    /// </summary>
    public static class ItemType
    {
        public const int COSTUME = (int)global::ItemType.COSTUME;
        public const int PET = (int)global::ItemType.PET;
        public const int MOUNT = (int)global::ItemType.MOUNT;
        public const int BABY_AVATAR = (int)global::ItemType.BABY_AVATAR;
        public const int OTHER = (int)global::ItemType.OTHER;
        public const int GRASS = (int)global::ItemType.GRASS;
        public const int FLOWER = (int)global::ItemType.FLOWER;
    }

    /// <summary>
    /// Small types of the item table as int constants, for comparing with Item.SubType directly.
    /// </summary>
    public static class ItemSubType
    {
        public const int MOUNT = (int)global::ItemSubType.MOUNT;
        public const int BABY_THRONE = (int)global::ItemSubType.BABY_THRONE;
        public const int EARTH_PAY_NOTICE = (int)global::ItemSubType.EARTH_PAY_NOTICE;
    }
}

namespace BELROREN
{
    /// <summary>
    /// Settings of the config tables: a room's team modes (RoomInfo.teammode); 2 pairs boys with girls.
    /// </summary>
    public static class ConfigTypeDefine
    {
        public enum NPCTeamMode
        {
            Boy_Girl = 2,
        }
    }

    /// <summary>
    /// A classic dance song's tag (SongData.Type, the song table's bq), as int constants: none, new,
    /// hot as the shop's labels; the numbers of the default and the guide song are not in the code
    /// and stand apart.
    /// </summary>
    public static class ClassicConst
    {
        public static class SongType
        {
            public const int None = 0;
            public const int New = 1;
            public const int Hot = 2;
            public const int Default = 100;
            public const int Guide = 101;
        }
    }
}
