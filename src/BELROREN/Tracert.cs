/*
 * Defines a protobuf-net message that pairs an integer id (tag 1) and an integer scene (tag 3)
 * with a description string on tag 2. All three fields are optional, and unknown tags go to the
 * extension slot.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using BELROREN;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tracert")]
    public class Tracert : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private string _description = string.Empty;
        private int _scene = default(int);
        /// <summary>
        /// Filled by the serializer with any fields whose tags this class does not declare, so
        /// those fields are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// A scene of 0 equals the default and is not written, so after reading, a scene of 0 and a
        /// missing scene look the same. Negative scenes take ten bytes as TwosComplement varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int scene
        {
            get { return _scene; }
            set { _scene = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
