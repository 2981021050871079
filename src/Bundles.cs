/// <summary>
/// Holds the string key for background music as a public static field.
/// </summary>
public static class Bundles
{
    public static string MUSIC_BACKGROUND = "music_bg";

}
