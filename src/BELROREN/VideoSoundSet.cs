/*
 * Defines a protobuf-net message keyed by a string id that holds three single-precision values,
 * mini_val, max_val and default_val, on tags 2 to 4. Nothing here relates the three numbers to one
 * another; each is stored and serialized on its own. Unknown fields are kept in the extension
 * slot.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using BELROREN;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VideoSoundSet")]
    public class VideoSoundSet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The id is a string here, unlike the integer ids of the other messages in this namespace.
        /// It starts empty, so an unset id is not written.
        /// </summary>
        private string _id = string.Empty;
        private float _mini_val = default(float);
        private float _max_val = default(float);
        private float _default_val = default(float);
        private IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// FixedSize stores each float as four little-endian bytes after its tag. A value of 0.0f
        /// equals the default and is left out, so a field set to exactly zero travels as absent and
        /// reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mini_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float mini_val
        {
            get { return _mini_val; }
            set { _mini_val = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float max_val
        {
            get { return _max_val; }
            set { _max_val = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"default_val", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float default_val
        {
            get { return _default_val; }
            set { _default_val = value; }
        }


        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
