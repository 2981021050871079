using System;

namespace BELROREN
{
	#region CS_PacketRoomPraiseReq

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomPraiseReq")]
	public partial class CS_PacketRoomPraiseReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;

		private PacketID2 _id2;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketRoomPraiseReq() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

			set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

			set { _id2 = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketRoomPraiseRes
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomPraiseRes")]
public partial class CS_PacketRoomPraiseRes : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _slot;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketRoomPraiseRes() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

		set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

		set { _id2 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public ret_error_code res
		{
			get { return _res; }

			set { _res = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int slot
		{
			get { return _slot; }

			set { _slot = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketRoomNegativeReq
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomNegativeReq")]
public partial class CS_PacketRoomNegativeReq : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketRoomNegativeReq() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

			set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

			set { _id2 = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketRoomNegativeRes
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomNegativeRes")]
public partial class CS_PacketRoomNegativeRes : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _slot;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketRoomNegativeRes() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

		set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

		set { _id2 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public ret_error_code res
		{
			get { return _res; }

			set { _res = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int slot
		{
			get { return _slot; }

			set { _slot = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketDeleteRoomRes
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketDeleteRoomRes")]
public partial class CS_PacketDeleteRoomRes : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private int _roomno;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketDeleteRoomRes() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

		set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

		set { _id2 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int roomno
		{
			get { return _roomno; }

			set { _roomno = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketEnterUserRes
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketEnterUserRes")]
public partial class CS_PacketEnterUserRes : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private PacketBaseInfo _baseinfo;

		private PacketGuildInfo _guildinfo;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketEnterUserRes() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

		set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

		set { _id2 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public PacketBaseInfo baseinfo
		{
			get { return _baseinfo; }

			set { _baseinfo = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public PacketGuildInfo guildinfo
		{
			get { return _guildinfo; }

			set { _guildinfo = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

	
	#region CS_PacketLeaveUserRes
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLeaveUserRes")]
public partial class CS_PacketLeaveUserRes : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private int _usersn;

		private string _nick;
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketLeaveUserRes() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

			set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

			set { _id2 = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int usersn
		{
			get { return _usersn; }

		set { _usersn = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public string nick
		{
			get { return _nick; }

			set { _nick = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion
	#region CS_PacketGameStartReq
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGameStartReq")]
public partial class CS_PacketGameStartReq : global::ProtoBuf.IExtensible
	{

		private PacketID _id1;

		private PacketID2 _id2;

		private int _guildbattle_songid = default(int);
		
		private global::ProtoBuf.IExtension extensionObject;
    
		public CS_PacketGameStartReq() 
		{
			#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID
			OnCreate();
			#endif
		}
		
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID id1
		{
			get { return _id1; }

		set { _id1 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public PacketID2 id2
		{
			get { return _id2; }

		set { _id2 = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildbattle_songid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int guildbattle_songid
		{
			get { return _guildbattle_songid; }

			set { _guildbattle_songid = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		partial void OnCreate();
	}
	
	#endregion

}
