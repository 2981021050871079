/*
 * Declares protobuf-net message contracts: ResourceKey holds a name and a key, and ResourceData
 * holds a key, crc, size, UpdateType, path, a list of depends and an int refrence. Both implement
 * IExtensible, so fields read from the wire that match no member here are kept in an extension
 * object and written back on serialization. Data on the wire is identified by the ProtoMember tag
 * numbers, not by property names, so the tags must stay fixed for old and new data to stay
 * compatible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common
{
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "ResourceKey")]
    public class ResourceKey : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""), so a message without this field reads
        /// back as an empty string rather than null.
        /// </summary>
        private string _name = string.Empty;
        private string _key = string.Empty;
        private ProtoBuf.IExtension extensionObject;

        public ResourceKey()
        {
        }

        /// <summary>
        /// Lazily creates the extension store only when createIfMissing is true and none exists
        /// yet, and passes it by ref so the store is kept on this instance.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Because of DefaultValue(""), an empty name is left out of the serialized output.
        /// </summary>
        [DefaultValue("")]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "key", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
    }

    [Serializable]
    [ProtoBuf.ProtoContract(Name = "ResourceData")]
    public class ResourceData : ProtoBuf.IExtensible
    {
        private string _key = string.Empty;
        private uint _crc;
        private int _size;
        private UpdateType _type;
        private string _path = string.Empty;
        /// <summary>
        /// Readonly and getter-only, so the list is never replaced: protobuf-net fills this same
        /// instance when reading, and callers add or remove items in place.
        /// </summary>
        private readonly List<string> _depends = new List<string>();
        private int _refrence;
        private ProtoBuf.IExtension extensionObject;

        public ResourceData()
        {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "key", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// TwosComplement writes the value as a plain varint rather than a zigzag or fixed-width
        /// encoding.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "crc", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public uint crc
        {
            get { return _crc; }
            set { _crc = value; }
        }

        [DefaultValue(0)]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "size", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int size
        {
            get { return _size; }
            set { _size = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(UpdateType.UT_INSTALL)]
        public UpdateType type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "path", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }

        [ProtoBuf.ProtoMember(6, Name = "depends", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<string> depends
        {
            get { return _depends; }
        }

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "refrence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int refrence
        {
            get { return _refrence; }
            set { _refrence = value; }
        }
    }
}
