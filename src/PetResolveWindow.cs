/// <summary>
/// The window that takes the pets arriving whose kind the role has already (PetManager.openPetResolve, opened with
/// their BagData list) to resolve them; its Lua wrap gives it no members of its own.
/// </summary>
public class PetResolveWindow : UIWindow
{
}
