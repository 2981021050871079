/*
 * Shared UI colours, path and space separators, and fixed suffix and format strings. Most members
 * are get-only properties that return literals. The one computed value, the account prefix length,
 * is derived from Suffix_Message when the class is first initialised.
 */
using System.Text;
using UnityEngine;

public static class Colors
{
    /// <summary>
    /// Each channel is a 0–255 value scaled into Color's 0–1 range, so 25/255 is about 0.098. Alpha
    /// defaults to 1.
    /// </summary>
    public static Color BLUE_DARK = new Color(25f / 255f, 99f / 255f, 151f / 255f);
    public static Color BLUE_LIGHT = new Color(9f / 255f, 186f / 255f, 180f / 255f);
    public static Color ORANGE = new Color(251f / 255f, 116f / 255f, 69f / 255f);
    /// <summary>
    /// Color32 converts implicitly to Color, so a channel value of 255 becomes 1.0.
    /// </summary>
    public static Color NAME_BLUE = new Color32(5, 209, 233, 255);
    public static Color ITEM_PURPLE = new Color32(255, 0, 246, 255);
    public static Color NUMBER_YELLOW = new Color32(255, 174, 0, 255);
}

public class Constants
{
    /// <summary>
    /// Byte count of Suffix_Message plus one. "!@#$%" is five one-byte UTF-8 characters, which
    /// gives 6.
    /// </summary>
    private static int _AccountPrefixLength = Encoding.UTF8.GetByteCount(Suffix_Message) + 1;

    public static char[] PathSeparator = new char[] { '/', '\\' };
    public static char[] WhiteSpaceSeparator = new char[] { ' ' };

    public static Color Nickname_Top_Color = new Color(0.9411765f, 0.54509807f, 0.8f);
    public static Color Nickname_Bottom_Color = new Color(0.8117647f, 0f, 0.8235294f);
    public static Color Color_Font = new Color(0.08627451f, 0.12156863f, 0.08235294f);
    public static Color Color_Gray = new Color(0.6392157f, 0.6392157f, 0.6392157f);

    public static int Prefix_Length_Account
    {
        get { return _AccountPrefixLength; }
    }

    public static int Suffix_Length_Clone
    {
        // Length of the "(Clone)" suffix that Unity adds to instantiated names;
        // PrefabManager.LoadItem strips it.
        get { return 7; }
    }

    public static string SUFFIX_ASSETBUNDLE
    {
        get { return ".assetbundle"; }
    }

    public static string SUFFIX_ACCOMPANY
    {
        get { return "-inst"; }
    }

    public static string Suffix_Message
    {
        get { return "!@#$%"; }
    }

    public static string Suffix_Audio
    {
        get { return ".aud"; }
    }

    public static string Suffix_Judge
    {
        get { return ".jud"; }
    }

    public static string Suffix_Color
    {
        get { return "[-]"; }
    }

    public static string Format_DateTime
    {
        get { return "yyyyMMddHHmm"; }
    }
}
