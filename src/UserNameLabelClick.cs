using UnityEngine;

/// <summary>
/// Player names in chat lines are links: FixUserName wraps a name in a link to the player's
/// usersn, and a click on such a link in the label this sits on opens that player's card.
/// </summary>
public class UserNameLabelClick : MonoBehaviour
{
	public static string FixUserName(int usersn, string nick)
	{
		return string.Format("[url={0}]{1}[/url]", usersn, nick);
	}
}

/// <summary>How long the player has been in the game this session, in seconds.</summary>
public static class OnLineTime
{
	public static int TimeOnLine()
	{
		return (int)Time.realtimeSinceStartup;
	}
}

/// <summary>Puts a sprite of its atlas on a UISprite.</summary>
public static class UIAtlasHelper
{
	public static void SetSpriteImage(UISprite sprite, string spriteName)
	{
		sprite.spriteName = spriteName;
	}
}
