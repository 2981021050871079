using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One distribution channel of the patch manifest: its full and mini packages (md5 and size)
/// and the patches that bring each older version up to the new one.
/// </summary>
class PatchChannel
{
	public string name;
	public string md5_all;
	public string md5_mini;
	public int size_all;
	public int size_mini;
	public List<Patch> patchs;

	public PatchChannel(Hashtable ht)
	{
		name = (string)ht["name"];
		md5_all = (string)ht["md5_all"];
		md5_mini = (string)ht["md5_mini"];
		size_all = Convert.ToInt32(ht["size_all"]);
		size_mini = Convert.ToInt32(ht["size_mini"]);
		patchs = new List<Patch>();
		ArrayList data = ht["patchs"] as ArrayList;
		if (data != null)
		{
			for (int i = 0; i < data.Count; ++i)
			{
				patchs.Add(new Patch(data[i] as Hashtable));
			}
		}
	}

	/// <summary>The patch from the given version, or null when the channel has none.</summary>
	public Patch GetTargetPatch(string oldVersion)
	{
		for (int i = 0; i < patchs.Count; ++i)
		{
			if (patchs[i].oldVersion == oldVersion)
				return patchs[i];
		}
		return null;
	}
}

/// <summary>A patch from oldVersion, for the full and the mini package (file, size, md5 of the old package).</summary>
class Patch
{
	public string oldVersion;
	public string patch_all;
	public string patch_mini;
	public int size_all;
	public int size_mini;
	public string oldmd5_all;
	public string oldmd5_mini;

	public Patch(Hashtable ht)
	{
		oldVersion = (string)ht["oldVersion"];
		patch_all = (string)ht["patch_all"];
		patch_mini = (string)ht["patch_mini"];
		size_all = Convert.ToInt32(ht["size_all"]);
		size_mini = Convert.ToInt32(ht["size_mini"]);
		oldmd5_all = (string)ht["oldmd5_all"];
		oldmd5_mini = (string)ht["oldmd5_mini"];
	}
}
