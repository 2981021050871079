/*
 * Protobuf-net message contracts for four request/response pairs, with no logic beyond field
 * storage. Every message begins with the same two required header fields, id1 and id2, at tags 1
 * and 2. Callers fill the properties and hand the object to the protobuf-net serializer, which
 * reads and writes them by ProtoMember tag. The tag numbers, not the property names, fix the wire
 * layout, so renaming a property is harmless but renumbering breaks compatibility with the other
 * side. Each class also keeps an extension object where the serializer parks fields this contract
 * does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace BELROREN
{
    /// <summary>
    /// Header-only request: it serializes to tags 1 and 2 and nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketGrowTaskInfoReq")]
    public class CS_PacketGrowTaskInfoReq : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;
        /// <summary>
        /// Left null until Extensible.GetExtensionObject is asked to create it; it then holds
        /// unknown fields met while deserializing, so they are written back out on
        /// re-serialization.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Written as a varint under key byte 0x08; IsRequired makes protobuf-net emit it even when
        /// the enum holds its zero value, so the header is always present on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        /// <summary>
        /// Key byte 0x10 (tag 2, varint wire type); same always-written rule as id1.
        /// </summary>
        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference; the
        /// field goes by ref so the helper can store a newly created extension object back into it.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response that carries two repeated integer fields after the shared header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketGrowTaskInfoRes")]
    public class CS_PacketGrowTaskInfoRes : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;
        /// <summary>
        /// Readonly and created in the constructor because protobuf-net fills a get-only list by
        /// calling Add on the existing instance, so it must never be null; deserializing into an
        /// object that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly List<int> _taskid;

        private readonly List<int> _process;
        private IExtension extensionObject;

        public CS_PacketGrowTaskInfoRes()
        {
            this._taskid = new List<int>();
            this._process = new List<int>();
        }

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// Repeated and not packed, so each element gets its own key: [7, 9] becomes 0x18 0x07 0x18
        /// 0x09, and an empty list writes no bytes at all.
        /// </summary>
        [ProtoMember(3, DataFormat=DataFormat.TwosComplement, Name="taskid")]
        public List<int> taskid
        {
            get
            {
                return this._taskid;
            }
        }

        /// <summary>
        /// Same encoding under key byte 0x20; nothing here keeps its count equal to taskid's, so
        /// code that reads both by one index has to check both lengths.
        /// </summary>
        [ProtoMember(4, DataFormat=DataFormat.TwosComplement, Name="process")]
        public List<int> process
        {
            get
            {
                return this._process;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request naming a single task by id after the shared header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketGrowTaskGetReq")]
    public class CS_PacketGrowTaskGetReq : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;

        private int _taskid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// Required tag 3; a value of 5 encodes as 0x18 0x05, while a negative value under
        /// TwosComplement takes a ten-byte varint because the sign is extended to 64 bits.
        /// </summary>
        [ProtoMember(3, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="taskid")]
        public int taskid
        {
            get
            {
                return this._taskid;
            }
            set
            {
                this._taskid = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response that repeats the task id and adds a result code.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketGrowTaskGetRes")]
    public class CS_PacketGrowTaskGetRes : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;

        private int _taskid;

        /// <summary>
        /// Tag 4 stores the enum's underlying integer as a varint; a value the receiver's enum does
        /// not define still decodes as that raw number.
        /// </summary>
        private ret_error_code _res;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="taskid")]
        public int taskid
        {
            get
            {
                return this._taskid;
            }
            set
            {
                this._taskid = value;
            }
        }

        /// <summary>
        /// Key byte 0x20; being required, it is written even when it equals the enum's zero member.
        /// </summary>
        [ProtoMember(4, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="res")]
        public ret_error_code res
        {
            get
            {
                return this._res;
            }
            set
            {
                this._res = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header-only request, encoded exactly like the grow task info request.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketStarInfoReq")]
    public class CS_PacketStarInfoReq : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response with a list of nested StarInfo messages and a list of integer ids.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketStarInfoRes")]
    public class CS_PacketStarInfoRes : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// DataFormat.Default makes each StarInfo a length-delimited nested message under key byte
        /// 0x1A, one entry per item; like the other lists it is never null and fills by appending.
        /// </summary>
        private readonly List<StarInfo> _starinfo;

        /// <summary>
        /// Repeated varints under key byte 0x20, one key per element; an empty list leaves the
        /// field out entirely.
        /// </summary>
        private readonly List<int> _gotstarrewardid;
        private IExtension extensionObject;

        public CS_PacketStarInfoRes()
        {
            this._starinfo = new List<StarInfo>();
            this._gotstarrewardid = new List<int>();
        }

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        [ProtoMember(3, DataFormat=DataFormat.Default, Name="starinfo")]
        public List<StarInfo> starinfo
        {
            get
            {
                return this._starinfo;
            }
        }

        [ProtoMember(4, DataFormat=DataFormat.TwosComplement, Name="gotstarrewardid")]
        public List<int> gotstarrewardid
        {
            get
            {
                return this._gotstarrewardid;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying one item code after the shared header.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketFragExchangeReq")]
    public class CS_PacketFragExchangeReq : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;

        private int _itemcode;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        /// <summary>
        /// Required tag 3, so a zero item code is still written as 0x18 0x00 instead of being
        /// omitted.
        /// </summary>
        [ProtoMember(3, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="itemcode")]
        public int itemcode
        {
            get
            {
                return this._itemcode;
            }
            set
            {
                this._itemcode = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response that repeats the item code and adds a result code, laid out on the same tags as the
    /// grow task get response.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketFragExchangeRes")]
    public class CS_PacketFragExchangeRes : IExtensible
    {
        private PacketID _id1;

        private PacketID2 _id2;

        private int _itemcode;

        private ret_error_code _res;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id1")]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id2")]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="itemcode")]
        public int itemcode
        {
            get
            {
                return this._itemcode;
            }
            set
            {
                this._itemcode = value;
            }
        }

        /// <summary>
        /// Key byte 0x20; without IsRequired a zero result would be left out, but here it is always
        /// present, so a receiver can tell an explicit zero from a missing field.
        /// </summary>
        [ProtoMember(4, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="res")]
        public ret_error_code res
        {
            get
            {
                return this._res;
            }
            set
            {
                this._res = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
