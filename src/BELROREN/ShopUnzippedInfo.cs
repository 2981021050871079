/*
 * Defines a protobuf-net message with four repeated fields. ItemDetail and RewardDetail entries
 * are written as nested, length-delimited sub-messages at tags 1 and 3, and two int lists at tags
 * 2 and 4 are written as varints. All four lists are created with the instance and never replaced,
 * so callers fill them through the getters.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
    [global::ProtoBuf.ProtoContract(Name=@"ShopUnzippedInfo")]
    [global::System.Serializable]
    public class ShopUnzippedInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// DataFormat.Default on a list of message types writes each element as its own tagged,
        /// length-prefixed block. An empty list writes nothing, and the reader then gets an empty
        /// list rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::BELROREN.ItemDetail> _iteminfo = new global::System.Collections.Generic.List<global::BELROREN.ItemDetail>();
        [global::ProtoBuf.ProtoMember(1, Name=@"iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.ItemDetail> iteminfo
        {
            get { return _iteminfo; }
        }

        /// <summary>
        /// itemcnt is a separate list with no enforced link to iteminfo. Keeping matching indexes
        /// between the two is left to the code that builds and reads the message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _itemcnt = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemcnt
        {
            get { return _itemcnt; }
        }

        private readonly global::System.Collections.Generic.List<global::BELROREN.RewardDetail> _rewardinfo = new global::System.Collections.Generic.List<global::BELROREN.RewardDetail>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rewardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.RewardDetail> rewardinfo
        {
            get { return _rewardinfo; }
        }

        /// <summary>
        /// The same rule holds here: rewardcnt and rewardinfo may differ in length without any
        /// error on either write or read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _rewardcnt = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rewardcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rewardcnt
        {
            get { return _rewardcnt; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
