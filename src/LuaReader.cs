/// <summary>
/// Reads the game's Lua scripts for the Lua loader, by path such as "Lua/Main.lua", through
/// ResourceManager (the asset bundles when they are in use, else Resources).
/// </summary>
public class LuaReader : Singleton<LuaReader>
{
    /// <summary>
    /// Null when there is no such file.
    /// </summary>
    public byte[] GetLuaFile(string path)
    {
        return Common.ResourceManager.LoadBuffer(path);
    }
}
