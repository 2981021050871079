/*
 * Room-creation window that keeps every behaviour of the shared create-room base unchanged.
 */
using BELROREN;
public class CreateCarnivalRoomWindow : CreateRoomWindow
{
}
