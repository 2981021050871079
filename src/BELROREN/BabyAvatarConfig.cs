/*
 * Defines a protobuf-net message contract with an integer ID (tag 1) and three strings,
 * AvatarLevel1 to AvatarLevel3 (tags 2 to 4), with no behavior beyond get and set. Unrecognized
 * tags in incoming data are kept in the extension object and written back when the object is
 * serialized again.
 */
using System.ComponentModel;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyAvatarConfig")]
	public partial class BabyAvatarConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		/// <summary>
		/// Strings default to "", matching their DefaultValue attributes, so empty levels are
		/// omitted when writing and read back as "" instead of null.
		/// </summary>
		private string _AvatarLevel1 = "";
		private string _AvatarLevel2 = "";
		private string _AvatarLevel3 = "";
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AvatarLevel1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel1
		{
			get { return _AvatarLevel1; }
			set { _AvatarLevel1 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AvatarLevel2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel2
		{
			get { return _AvatarLevel2; }
			set { _AvatarLevel2 = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AvatarLevel3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel3
		{
			get { return _AvatarLevel3; }
			set { _AvatarLevel3 = value; }
		}
		/// <summary>
		/// Returns the unknown-field store, creating it only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
