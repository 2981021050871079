/// <summary>
/// Has no members, so from Lua it can only be constructed and type-checked.
/// </summary>
public class GiftGiving
{
}
