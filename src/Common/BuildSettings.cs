/*
 * Describes build configuration as nested protobuf-net contracts. BuildSettings is the root: two
 * flags, a list of BuildGroup entries each tied to one platform, and a list of BuildLog entries.
 * Each BuildGroup holds the BuildChannel list for its platform, and each channel carries its own
 * name, plugins path and build flags. Every class keeps unknown tags in a lazily created extension
 * object, so data written with extra fields survives a read and write.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Common
{
    [System.Serializable]
    [ProtoContract]
    public class BuildChannel : IExtensible
    {
        /// <summary>
        /// Members whose value equals the DefaultValue attribute are left out when serializing, so
        /// false or empty here writes nothing and reads back as the field initializer.
        /// </summary>
        [ProtoMember(1)]
        [System.ComponentModel.DefaultValue(false)]
        public bool active { get { return _active; } set { _active = value; } }
        private bool _active;

        [ProtoMember(2)]
        [System.ComponentModel.DefaultValue("")]
        public string channelName { get { return _channelName; } set { _channelName = value; } }
        private string _channelName = string.Empty;

        [ProtoMember(3)]
        [System.ComponentModel.DefaultValue("")]
        public string pluginsPath { get { return _pluginsPath; } set { _pluginsPath = value; } }
        private string _pluginsPath = string.Empty;

        [ProtoMember(4)]
        [System.ComponentModel.DefaultValue(false)]
        public bool buildAll { get { return _buildAll; } set { _buildAll = value; } }
        private bool _buildAll;

        [ProtoMember(5)]
        [System.ComponentModel.DefaultValue(false)]
        public bool buildMini { get { return _buildMini; } set { _buildMini = value; } }
        private bool _buildMini;

        [ProtoMember(6)]
        [System.ComponentModel.DefaultValue(false)]
        public bool showSelectIp { get { return _showSelectIp; } set { _showSelectIp = value; } }
        private bool _showSelectIp;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [System.Serializable]
    [ProtoContract]
    public class BuildGroup : IExtensible
    {
        /// <summary>
        /// TwosComplement stores the enum's underlying number as a varint; the tag holds that
        /// number, not the member name, so renumbering BuildPlatform members changes what stored
        /// data means.
        /// </summary>
        [ProtoMember(1, DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(BuildPlatform.BP_ANDROID)]
        public BuildPlatform platform { get { return _platform; } set { _platform = value; } }
        private BuildPlatform _platform;

        [ProtoMember(2)]
        [System.ComponentModel.DefaultValue(false)]
        public bool active { get { return _active; } set { _active = value; } }
        private bool _active;

        /// <summary>
        /// No setter: protobuf-net fills this list in place, and repeated BuildChannel messages are
        /// appended in wire order.
        /// </summary>
        [ProtoMember(3)]
        public List<BuildChannel> channels { get { return _channels; } }
        private readonly List<BuildChannel> _channels = new List<BuildChannel>();

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [System.Serializable]
    [ProtoContract]
    public class BuildLog : IExtensible
    {
        /// <summary>
        /// Stored as a string, so its format is whatever the writer supplies; nothing in this
        /// contract parses it.
        /// </summary>
        [ProtoMember(1)]
        [System.ComponentModel.DefaultValue("")]
        public string time { get { return _time; } set { _time = value; } }
        private string _time = string.Empty;

        [ProtoMember(2)]
        [System.ComponentModel.DefaultValue(false)]
        public bool export { get { return _export; } set { _export = value; } }
        private bool _export;

        /// <summary>
        /// Each string becomes one repeated tag-3 entry; duplicates are kept as written.
        /// </summary>
        [ProtoMember(3)]
        public List<string> exportTargets { get { return _exportTargets; } }
        private readonly List<string> _exportTargets = new List<string>();

        [ProtoMember(4)]
        [System.ComponentModel.DefaultValue(false)]
        public bool build { get { return _build; } set { _build = value; } }
        private bool _build;

        [ProtoMember(5)]
        public List<string> buildChannels { get { return _buildChannels; } }
        private readonly List<string> _buildChannels = new List<string>();

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [System.Serializable]
    [ProtoContract]
    public class BuildSettings : IExtensible
    {
        /// <summary>
        /// Root flags of the settings; false is the default, so an all-off settings object
        /// serializes to just its groups and logs.
        /// </summary>
        [ProtoMember(1)]
        [System.ComponentModel.DefaultValue(false)]
        public bool exportResource { get { return _exportResource; } set { _exportResource = value; } }
        private bool _exportResource;

        [ProtoMember(2)]
        [System.ComponentModel.DefaultValue(false)]
        public bool buildProject { get { return _buildProject; } set { _buildProject = value; } }
        private bool _buildProject;

        /// <summary>
        /// Deserializing into an instance that already has groups appends the read groups after
        /// them rather than replacing the list.
        /// </summary>
        [ProtoMember(3)]
        public List<BuildGroup> buildGroups { get { return _buildGroups; } }
        private readonly List<BuildGroup> _buildGroups = new List<BuildGroup>();

        /// <summary>
        /// Logs accumulate the same way; their order in the list is the order entries were written.
        /// </summary>
        [ProtoMember(4)]
        public List<BuildLog> logs { get { return _logs; } }
        private readonly List<BuildLog> _logs = new List<BuildLog>();

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
