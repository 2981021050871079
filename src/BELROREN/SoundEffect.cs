/*
 * Defines a protobuf-net message with an integer id on tag 1 and a boolean isCache on tag 2, plus
 * an extension slot that keeps unknown fields across a round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using BELROREN;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoundEffect")]
    public class SoundEffect : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private bool _isCache = default(bool);
        private IExtension extensionObject;
        /// <summary>
        /// TwosComplement writes id as a plain varint, so a negative id costs ten bytes. An id of 0
        /// equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isCache", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCache
        {
            get { return _isCache; }
            set { _isCache = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
