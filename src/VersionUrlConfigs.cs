/*
 * Maps channel names to update URLs decoded from JSON. Parse turns the text into a Hashtable and
 * builds the map from its channels list, returning null if any step throws. GetChannelUpdateUrl
 * logs an error and returns an empty string for an unknown name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal partial class VersionUrlConfigs
{
	private static XLua.__Gen_Hotfix_Delegate210 __Hitfix0_GetChannelUpdateUrl;
	
	public string GetChannelUpdateUrl(string channelName)
	{
		if (VersionUrlConfigs.__Hitfix0_GetChannelUpdateUrl != null)
		{
			return VersionUrlConfigs.__Hitfix0_GetChannelUpdateUrl.Invoke(this.__Hitfix_xluaStateTable, channelName);
		}
		if (this.channels.ContainsKey(channelName))
		{
			return this.channels[channelName].url;
		}
		Debugger.LogError("has no channle versionurl : " + channelName);
		return string.Empty;
	}

	private Dictionary<string, VersionUrlConfigs.IOSChannel> channels;

	private XLua.LuaTable __Hitfix_xluaStateTable;
	private static XLua.__Gen_Hotfix_Delegate115 _c__Hitfix0_ctor;

	/// <summary>
	/// Reads the "channels" list of versionurl.txt, one {name, url} entry per channel.
	/// </summary>
	public VersionUrlConfigs(Hashtable ht)
	{
		// Unlike the other members, the constructor goes on after the delegate call, so channels
		// is always built from ht.
		if (VersionUrlConfigs._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = VersionUrlConfigs._c__Hitfix0_ctor.Invoke(this, ht);
		}
		this.channels = new Dictionary<string, VersionUrlConfigs.IOSChannel>();
		foreach (object entry in (ArrayList)ht["channels"])
		{
			VersionUrlConfigs.IOSChannel channel = new VersionUrlConfigs.IOSChannel((Hashtable)entry);
			// Assigning by key lets a later entry with the same name replace an earlier one. An
			// entry with no name gives a null key, and the indexer throws ArgumentNullException,
			// which Parse catches.
			this.channels[channel.name] = channel;
		}
	}
	
	private class IOSChannel
	{
		public string name;

		public string url;

		public IOSChannel(Hashtable ht)
		{
			try
			{
				// A missing or non-string value becomes null here instead of throwing.
				this.name = (ht["name"] as string);
				this.url = (ht["url"] as string);
			}
			catch (Exception message)
			{
				Debugger.LogError(message);
			}
		}
	}
	
	public static VersionUrlConfigs Parse(string json)
	{
		if (VersionUrlConfigs.__Hitfix0_Parse != null)
		{
			VersionUrlConfigs.__Hitfix0_Parse.InvokeSessionStart();
			VersionUrlConfigs.__Hitfix0_Parse.InParam<string>(json);
			VersionUrlConfigs.__Hitfix0_Parse.Invoke(1);
			return VersionUrlConfigs.__Hitfix0_Parse.InvokeSessionEndWithResult<VersionUrlConfigs>();
		}
		VersionUrlConfigs result;
		try
		{
			// If the text doesn't decode to a Hashtable, hashtable is null, the constructor
			// throws, and the result is null.
			Hashtable hashtable = MiniJSON.jsonDecode(json) as Hashtable;
			result = new VersionUrlConfigs(hashtable);
		}
		catch (Exception message)
		{
			Debugger.LogError(message);
			result = null;
		}
		return result;
	}

	private static XLua.LuaFunction __Hitfix0_Parse;
}
