/*
 * Defines a protobuf-net message contract that pairs three strings, AvatarLevel1 to AvatarLevel3,
 * with integers needlevel1 to needlevel3, plus an ID and an isinitial flag. Each property is a
 * plain field accessor. protobuf-net maps the properties by tag number and keeps any undeclared
 * tags from incoming data in the extension object, so they survive a round trip.
 */
using System.ComponentModel;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyAvatarList")]
	public partial class BabyAvatarList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every field starts at its DefaultValue (0, "" or false), and protobuf-net skips writing
		/// a member that equals its default, so absent data and default data read back the same.
		/// </summary>
		private int _ID = default(int);
		private string _AvatarLevel1 = "";
		private int _needlevel1 = default(int);
		private string _AvatarLevel2 = "";
		private int _needlevel2 = default(int);
		private string _AvatarLevel3 = "";
		private int _needlevel3 = default(int);
		private bool _isinitial = default(bool);
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// Tags interleave: AvatarLevelN is tag 2N and needlevelN is tag 2N+1, so level 1 uses tags
		/// 2 and 3 and level 3 uses tags 6 and 7. The wire identity is the number, so renumbering
		/// breaks stored data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AvatarLevel1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel1
		{
			get { return _AvatarLevel1; }
			set { _AvatarLevel1 = value; }
		}
		/// <summary>
		/// TwosComplement stores the int as a varint, so a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needlevel1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needlevel1
		{
			get { return _needlevel1; }
			set { _needlevel1 = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AvatarLevel2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel2
		{
			get { return _AvatarLevel2; }
			set { _AvatarLevel2 = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"needlevel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needlevel2
		{
			get { return _needlevel2; }
			set { _needlevel2 = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AvatarLevel3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AvatarLevel3
		{
			get { return _AvatarLevel3; }
			set { _AvatarLevel3 = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"needlevel3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needlevel3
		{
			get { return _needlevel3; }
			set { _needlevel3 = value; }
		}
		/// <summary>
		/// The default format writes the bool as a varint 0 or 1, and because false equals the
		/// default it is never emitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isinitial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isinitial
		{
			get { return _isinitial; }
			set { _isinitial = value; }
		}
		/// <summary>
		/// Accessor for the unknown-field store, which is created only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
