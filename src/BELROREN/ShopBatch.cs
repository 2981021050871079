/*
 * Defines a protobuf-net message with two repeated int fields, shopid at tag 1 and buycnt at tag
 * 2. Each is a list created once and exposed without a setter. Nothing here keeps the two lists
 * the same length or pairs their entries.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
    [global::ProtoBuf.ProtoContract(Name=@"ShopBatch")]
    [global::System.Serializable]
    public class ShopBatch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the list is readonly and getter-only, deserialization fills it in place. Reading
        /// into an existing instance appends to the old entries rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _shopid = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"shopid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> shopid
        {
            get { return _shopid; }
        }

        private readonly global::System.Collections.Generic.List<int> _buycnt = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"buycnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buycnt
        {
            get { return _buycnt; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
