/// <summary>
/// The parts of the top bar that TopUI shows or hides; the Chat entries open chat board windows.
/// </summary>
public enum TopName
{
    HeadPortrait,
    HorseLamp,
    Riches,
    MusicBox,
    RoleCamera,
    Chat,
    Chat2,
    ChatCoupleHouse,
}
