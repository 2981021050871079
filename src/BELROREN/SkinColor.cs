/*
 * Defines a protobuf-net message with eleven optional string fields, tagged 1 through 11, each
 * backed by a private field that starts as an empty string. Every member is optional and carries
 * an empty-string DefaultValue, so protobuf-net leaves out any field still holding "" when
 * writing. A reader that finds no such field keeps the empty string from the initialiser rather
 * than null. The explicit IExtensible implementation lets the serializer store fields with unknown
 * tags in extensionObject, so they survive a read-then-write cycle.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using BELROREN;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinColor")]
    public class SkinColor : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starting at string.Empty rather than null keeps unset fields equal to the declared
        /// DefaultValue, so a freshly built object writes no bytes for them.
        /// </summary>
        private string _TextrueName = string.Empty;
        private string _TextrueName0 = string.Empty;
        private string _TextrueName1 = string.Empty;
        private string _TextrueName2 = string.Empty;
        private string _TextrueName3 = string.Empty;
        private string _TextrueName4 = string.Empty;
        private string _TextrueName5 = string.Empty;
        private string _TextrueName6 = string.Empty;
        private string _TextrueName7 = string.Empty;
        private string _TextrueName8 = string.Empty;
        private string _TextrueName9 = string.Empty;
        /// <summary>
        /// Holds unrecognised fields collected during deserialization; it stays null until the
        /// serializer requests it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Tag 1 carries TextrueName, and TextrueName0 to TextrueName9 follow on tags 2 to 11, so
        /// suffix n maps to tag n + 2; for example, TextrueName5 is tag 7. Changing a tag number
        /// breaks compatibility with data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TextrueName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName
        {
            get { return _TextrueName; }
            // A null value is stored as is; protobuf-net writes nothing for a null string, so a
            // new instance read from that data holds the empty-string initialiser instead.
            set { _TextrueName = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TextrueName0", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName0
        {
            get { return _TextrueName0; }
            set { _TextrueName0 = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TextrueName1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName1
        {
            get { return _TextrueName1; }
            set { _TextrueName1 = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TextrueName2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName2
        {
            get { return _TextrueName2; }
            set { _TextrueName2 = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TextrueName3", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName3
        {
            get { return _TextrueName3; }
            set { _TextrueName3 = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TextrueName4", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName4
        {
            get { return _TextrueName4; }
            set { _TextrueName4 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TextrueName5", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName5
        {
            get { return _TextrueName5; }
            set { _TextrueName5 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TextrueName6", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName6
        {
            get { return _TextrueName6; }
            set { _TextrueName6 = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TextrueName7", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName7
        {
            get { return _TextrueName7; }
            set { _TextrueName7 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TextrueName8", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName8
        {
            get { return _TextrueName8; }
            set { _TextrueName8 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"TextrueName9", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string TextrueName9
        {
            get { return _TextrueName9; }
            set { _TextrueName9 = value; }
        }


        /// <summary>
        /// Passes extensionObject by ref to Extensible.GetExtensionObject, so the helper can create
        /// and store the extension on first use when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
