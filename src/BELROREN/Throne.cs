/*
 * Defines a protobuf-net message with two integers, type and id, and two strings, binding and
 * action, on tags 1 to 4. Unknown tags are kept in the IExtensible slot.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using BELROREN;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Throne")]
    public class Throne : global::ProtoBuf.IExtensible
    {
        private int _type = default(int);
        private int _id = default(int);
        /// <summary>
        /// Strings start empty rather than null, so an instance that was never assigned matches the
        /// DefaultValue of "" and serializes these fields as absent.
        /// </summary>
        private string _binding = string.Empty;
        private string _action = string.Empty;
        private IExtension extensionObject;
        /// <summary>
        /// Both int members use TwosComplement varints. A type of 3 takes one byte after its tag,
        /// while -1 takes ten bytes, and the value 0 is skipped entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"binding", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string binding
        {
            get { return _binding; }
            set { _binding = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string action
        {
            get { return _action; }
            set { _action = value; }
        }


        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
