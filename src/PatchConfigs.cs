/*
 * Holds a patch manifest: a target version plus per-channel package data, each channel carrying a
 * list of patches. Parse decodes JSON into it, GetChannel finds a channel by name, and ToJson
 * writes the same shape back with MiniJSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

class PatchConfigs
{
    public string newVersion;
    public List<PatchChannel> channels;
    /// <summary>
    /// Expects ht to hold newVersion and a channels array; a null ht or a missing channels array
    /// throws here, which Parse turns into a null result.
    /// </summary>
    public PatchConfigs(Hashtable ht)
    {
        channels = new List<PatchChannel>();
        newVersion = (string)ht["newVersion"];
        ArrayList data = ht["channels"] as ArrayList;
        for (int i = 0, max = data.Count; i < max; ++i)
        {
            PatchChannel channel = new PatchChannel(data[i] as Hashtable);
            channels.Add(channel);
        }
    }

    public string ToJson()
    {
        Hashtable ht = new Hashtable();
        ht.Add("newVersion", newVersion);
        ArrayList channelList = new ArrayList();
        foreach (var channel in channels)
        {
            Hashtable channelHt = new Hashtable();
            channelHt.Add("name", channel.name);
            channelHt.Add("md5_all", channel.md5_all);
            channelHt.Add("md5_mini", channel.md5_mini);
            channelHt.Add("size_all", channel.size_all);
            channelHt.Add("size_mini", channel.size_mini);
            ArrayList patchList = new ArrayList();
            // Each patch entry is written with its oldVersion and the all and mini variants of its
            // file, size and old md5.
            foreach (var patch in channel.patchs)
            {
                Hashtable patchHt = new Hashtable();
                patchHt.Add("oldVersion", patch.oldVersion);
                patchHt.Add("patch_all", patch.patch_all);
                patchHt.Add("patch_mini", patch.patch_mini);
                patchHt.Add("size_all", patch.size_all);
                patchHt.Add("size_mini", patch.size_mini);
                patchHt.Add("oldmd5_all", patch.oldmd5_all);
                patchHt.Add("oldmd5_mini", patch.oldmd5_mini);
                patchList.Add(patchHt);
            }
            channelHt.Add("patchs", patchList);
            channelList.Add(channelHt);
        }
        ht.Add("channels", channelList);
        return MiniJSON.jsonEncode(ht);
    }

    /// <summary>
    /// Linear search with an ordinal, case-sensitive comparison; the first channel with that name
    /// is returned, and null means no match.
    /// </summary>
    public PatchChannel GetChannel(string channelName)
    {
        for (int i = 0; i < channels.Count; ++i)
        {
            if (channels[i].name.Equals(channelName))
                return channels[i];
        }
        return null;
    }


    /// <summary>
    /// Any decode or structure error is logged and yields null, so callers must check the result.
    /// </summary>
    public static PatchConfigs Parse(string json)
    {
        try
        {
            var ht = MiniJSON.jsonDecode(json) as Hashtable;
            PatchConfigs patchConfig = new PatchConfigs(ht);
            return patchConfig;
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
            return null;
        }

    }
}
