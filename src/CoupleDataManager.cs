/// <summary>
/// The couples' data; only the xLua hotfix delegates name it (its Instance and its CoupleData by
/// user serial), so it holds nothing on the C# side.
/// </summary>
public class CoupleDataManager
{
}

/// <summary>
/// One couple as CoupleDataManager gives it by user serial.
/// </summary>
public class CoupleData
{
}
