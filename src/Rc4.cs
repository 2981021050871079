/// <summary>
/// The RC4 cipher, as the xLua hotfix delegates name it: only its state type is here, the
/// cipher itself is left out (it hides the game's own data).
/// </summary>
public class Rc4
{
	public struct rc4_state
	{
	}
}
