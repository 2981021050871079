/// <summary>
/// Window for creating the couple's wedding room; opened by name from the lovers' tree with the wedding room kind.
/// </summary>
public class CreateWeddinRoomWindow : CreateRoomWindow
{
}
