/*
 * Defines a protobuf-net message contract holding an integer ID plus five numbered slots, each
 * made of two strings (effect and root) and a float scale. The class has no logic of its own.
 * protobuf-net reads and writes each property by its tag number. Any fields in incoming data whose
 * tags are not declared here are kept in the extension object, so they are written back out when
 * the object is serialized again instead of being dropped.
 */
using System.ComponentModel;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarEffect")]
	public partial class AvatarEffect : global::ProtoBuf.IExtensible
	{
		private int _ID;
		/// <summary>
		/// String fields start as the empty string, matching their DefaultValue attributes.
		/// protobuf-net omits a member equal to its declared default, so an empty slot costs no
		/// bytes and reads back as "" rather than null.
		/// </summary>
		private string _effect1 = "";
		private string _root1 = "";
		/// <summary>
		/// A scale of 0 is the default and is never written, so on the wire a slot with scale 0
		/// looks the same as a slot with no scale at all.
		/// </summary>
		private float _scale1 = default(float);
		private string _effect2 = "";
		private string _root2 = "";
		private float _scale2 = default(float);
		private string _effect3 = "";
		private string _root3 = "";
		private float _scale3 = default(float);
		private string _effect4 = "";
		private string _root4 = "";
		private float _scale4 = default(float);
		private string _effect5 = "";
		private string _root5 = "";
		private float _scale5 = default(float);
		/// <summary>
		/// Backing store for fields with undeclared tags. It stays null until protobuf-net, or a
		/// call to GetExtensionObject with createIfMissing true, creates it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Tag numbers, not property names, identify members on the wire, so changing or reusing
		/// one makes existing serialized data load into the wrong property. TwosComplement writes
		/// the int as a plain varint, so a negative ID takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// Slot n uses tags 3n-1 for effect, 3n for root and 3n+1 for scale. Slot 1 is 2, 3, 4 and
		/// slot 5 is 14, 15, 16, so a sixth slot would start at 17.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect1
		{
			get { return _effect1; }
			set { _effect1 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"root1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string root1
		{
			get { return _root1; }
			set { _root1 = value; }
		}
		/// <summary>
		/// FixedSize writes the float as a fixed 4-byte value rather than as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scale1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale1
		{
			get { return _scale1; }
			set { _scale1 = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effect2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect2
		{
			get { return _effect2; }
			set { _effect2 = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"root2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string root2
		{
			get { return _root2; }
			set { _root2 = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scale2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale2
		{
			get { return _scale2; }
			set { _scale2 = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effect3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect3
		{
			get { return _effect3; }
			set { _effect3 = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"root3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string root3
		{
			get { return _root3; }
			set { _root3 = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scale3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale3
		{
			get { return _scale3; }
			set { _scale3 = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effect4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect4
		{
			get { return _effect4; }
			set { _effect4 = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"root4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string root4
		{
			get { return _root4; }
			set { _root4 = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"scale4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale4
		{
			get { return _scale4; }
			set { _scale4 = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"effect5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string effect5
		{
			get { return _effect5; }
			set { _effect5 = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"root5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string root5
		{
			get { return _root5; }
			set { _root5 = value; }
		}
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scale5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float scale5
		{
			get { return _scale5; }
			set { _scale5 = value; }
		}
		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject stores a new
		/// extension into the ref field only when createIfMissing is true; otherwise it returns
		/// whatever is already there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
