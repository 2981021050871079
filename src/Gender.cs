/// <summary>
/// A role's or an item's gender, numbered as the protocol's GENDER (items and roles cast one to
/// the other); xLua registers None, Boy, Girl and Both. Unknow is None, Common Both, MALE Boy, FEMALE Girl.
/// </summary>
public enum Gender
{
    None,
    Boy,
    Girl,
    Both,
    Unknow = None,
    Common = Both,
    MALE = Boy,
    FEMALE = Girl,
}
