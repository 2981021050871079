/*
 * Defines the protobuf-net records behind the local chat log. ChatInfo holds one chat line with
 * its channel, the sender and receiver numbers, style codes and text. UserSimpleInfo holds the
 * per-sender details kept beside the lines. Every member is optional, so protobuf-net writes only
 * values other than 0 or null. A record that lacks a field reads back with that field's default,
 * which is 0, null or World.
 */
using ProtoBuf;

// The saved chat log: one record per kept chat line and per sender, written and read on this device.
namespace BELROREN.ClientChatLog
{
	/// <summary>
	/// These numbers are what the log stores, so renumbering a member changes how saved lines read
	/// back.
	/// </summary>
	[ProtoContract(Name=@"ChatChannel")]
	public enum ChatChannel
	{
		/// <summary>
		/// World is 0, which is the value an optional channel takes when it isn't written, so a
		/// line stored without a channel reads back as World.
		/// </summary>
		[ProtoEnum(Name=@"World", Value=0)]
		World = 0,
		[ProtoEnum(Name=@"Area", Value=1)]
		Area = 1,
		[ProtoEnum(Name=@"Guild", Value=2)]
		Guild = 2,
		[ProtoEnum(Name=@"Room", Value=3)]
		Room = 3,
		[ProtoEnum(Name=@"Private", Value=4)]
		Private = 4,
	}

	[global::System.Serializable, ProtoContract(Name=@"ChatInfo")]
	public partial class ChatInfo : IExtensible
	{
		/// <summary>
		/// Stored as the enum's number. A stored number outside 0 to 4 has no member to map to.
		/// </summary>
		private ChatChannel _channel;
		[ProtoMember(1, IsRequired=false, Name=@"channel", DataFormat=DataFormat.TwosComplement)]
		public ChatChannel channel
		{
			get { return this._channel; }
			set { this._channel = value; }
		}
		/// <summary>
		/// sendusersn and recvusersn are plain ints. A 0 is not written and reads back as 0, so a
		/// stored 0 can't be told apart from a field that was never set.
		/// </summary>
		private int _sendusersn;
		[ProtoMember(2, IsRequired=false, Name=@"sendusersn", DataFormat=DataFormat.TwosComplement)]
		public int sendusersn
		{
			get { return this._sendusersn; }
			set { this._sendusersn = value; }
		}
		private int _recvusersn;
		[ProtoMember(3, IsRequired=false, Name=@"recvusersn", DataFormat=DataFormat.TwosComplement)]
		public int recvusersn
		{
			get { return this._recvusersn; }
			set { this._recvusersn = value; }
		}
		private int _pencode;
		[ProtoMember(4, IsRequired=false, Name=@"pencode", DataFormat=DataFormat.TwosComplement)]
		public int pencode
		{
			get { return this._pencode; }
			set { this._pencode = value; }
		}
		private int _bgcode;
		[ProtoMember(5, IsRequired=false, Name=@"bgcode", DataFormat=DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return this._bgcode; }
			set { this._bgcode = value; }
		}
		private string _content;
		[ProtoMember(6, IsRequired=false, Name=@"content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		/// <summary>
		/// Kept as an int: any non-zero value is written, and 0 is dropped like the other optional
		/// ints.
		/// </summary>
		private int _read;
		[ProtoMember(7, IsRequired=false, Name=@"read", DataFormat=DataFormat.TwosComplement)]
		public int read
		{
			get { return this._read; }
			set { this._read = value; }
		}
		/// <summary>
		/// idx and the other ints use TwosComplement, so a negative value takes ten bytes on the
		/// wire, while 0 to 127 take one.
		/// </summary>
		private int _idx;
		[ProtoMember(8, IsRequired=false, Name=@"idx", DataFormat=DataFormat.TwosComplement)]
		public int idx
		{
			get { return this._idx; }
			set { this._idx = value; }
		}
		private int _type;
		[ProtoMember(9, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, ProtoContract(Name=@"UserSimpleInfo")]
	public partial class UserSimpleInfo : IExtensible
	{
		private int _usersn;
		[ProtoMember(1, IsRequired=false, Name=@"usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get { return this._usersn; }
			set { this._usersn = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		/// <summary>
		/// GENDER resolves to BELROREN.GENDER because this namespace sits inside BELROREN. An
		/// absent gender reads back as GENDER_NONE (0).
		/// </summary>
		private GENDER _gender;
		[ProtoMember(3, IsRequired=false, Name=@"gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}
		private int _level;
		[ProtoMember(4, IsRequired=false, Name=@"level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get { return this._level; }
			set { this._level = value; }
		}
		private int _icon;
		[ProtoMember(5, IsRequired=false, Name=@"icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get { return this._icon; }
			set { this._icon = value; }
		}
		/// <summary>
		/// iconurl and iconurlmd5 are separate strings. A null one is left out and reads back as
		/// null.
		/// </summary>
		private string _iconurl;
		[ProtoMember(6, IsRequired=false, Name=@"iconurl", DataFormat=DataFormat.Default)]
		public string iconurl
		{
			get { return this._iconurl; }
			set { this._iconurl = value; }
		}
		private string _iconurlmd5;
		[ProtoMember(7, IsRequired=false, Name=@"iconurlmd5", DataFormat=DataFormat.Default)]
		public string iconurlmd5
		{
			get { return this._iconurlmd5; }
			set { this._iconurlmd5 = value; }
		}
		private int _viplevel;
		[ProtoMember(8, IsRequired=false, Name=@"viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return this._viplevel; }
			set { this._viplevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
