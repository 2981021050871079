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
