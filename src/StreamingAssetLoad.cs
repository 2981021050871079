using System.IO;
using UnityEngine;

/// <summary>Reads a file shipped in the package's streaming assets; null when it is not there.</summary>
public static class StreamingAssetLoad
{
	public static Stream GetFile(string path)
	{
		string fullPath = Path.Combine(Application.streamingAssetsPath, path);
		if (!File.Exists(fullPath))
		{
			return null;
		}
		return new MemoryStream(File.ReadAllBytes(fullPath));
	}
}

/// <summary>
/// Reads a file from the Android expansion (OBB) file that a large package ships its assets in.
/// A package without one, as on this platform, has none of its files.
/// </summary>
public static class ObbAssetLoad
{
	public static bool ExistsFile(string path)
	{
		return false;
	}

	public static Stream GetFile(string path)
	{
		return null;
	}
}
