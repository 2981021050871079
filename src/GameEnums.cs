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
/// Item types of the item table: 12 is a fragment.
/// </summary>
public enum ItemType2
{
    ItemType2_Frag = 12,
}

/// <summary>
/// Item table categories (Item.Type) that the dressing window puts on: outfits are 0 (the item's
/// Gender tells whose), 13 is the seat a role rides.
/// </summary>
public static class ITEM_TYPE
{
    public const int WEAR_MALE = 0;
    public const int WEAR_FEMALE = 1;
    public const int MOUNT = 13;
    public const int TITLE = 14;
}

/// <summary>
/// Item table bags (Item.BagType): 1 keeps a count, 2 a time limit (-1 for ever).
/// </summary>
public enum ITEM_BAG_TYPE
{
    MONEY_BAG = 1,
    TIME_BAG = 2,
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
}

/// <summary>
/// Small types of the item table; 336 is a personal show board (RoleData wears it by that number).
/// </summary>
public enum ITEM_SUBTYPE
{
    IST_PERSONALBOARD = 336,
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
