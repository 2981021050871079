/*
 * Defines protobuf-net message classes for the doll reward, doll rename, doll recall and room info
 * exchanges. Each message starts with two packet ID fields and then adds its own fields. Every
 * class sends its constructor, its extension lookup and each property accessor through a private
 * static delegate when that delegate is non-null, passing the instance's xLua LuaTable; otherwise
 * it uses a plain backing field. The constructor delegate produces that table, so it must be
 * assigned before an instance is created if later delegates are to receive a non-null table. The
 * ProtoMember attributes sit on the properties, so protobuf-net reads and writes through the same
 * accessors and therefore through any delegate that is set.
 */
using System;
using XLua;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// CS_PacketWawaRewardGetRes
    /// 添加娃娃
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketWawaRewardGetRes")]
    public class CS_PacketWawaRewardGetRes : IExtensible
    {
        /// <summary>
        /// Per-instance state handed to every delegate of this class. It stays null when no
        /// constructor delegate was set at construction time, and delegates assigned afterwards
        /// then receive null.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        /// <summary>
        /// Only the constructor delegate decides whether an instance gets a Lua table. Assigning
        /// that delegate after construction does not give existing objects a table.
        /// </summary>
        public CS_PacketWawaRewardGetRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        /// <summary>
        /// Lazily filled holder that protobuf-net uses for fields whose tags this class does not
        /// declare, so those fields can survive a read and be written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference such
        /// as the one protobuf-net holds. When the delegate is set, the local extensionObject field
        /// is not touched at all.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            // Returns the existing holder if there is one. If extensionObject is null and
            // createIfMissing is true, it creates and stores a new one; if createIfMissing is
            // false, it returns null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Static, so one assignment affects every instance of this class constructed afterwards.
        /// It is separate from the field of the same type in the other classes.
        /// </summary>
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		/// <summary>
		/// Field number 1 must not change if the peer is to decode it. IsRequired makes
		/// protobuf-net write the field even when it holds its default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				// With the getter delegate set, the value comes from Lua using this instance's
				// table, and _id1 is not read.
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				// With the setter delegate set, _id1 is not written. If the delegate is cleared
				// later, the getter returns whatever _id1 held before.
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		/// <summary>
		/// Getter and setter delegates are independent. Setting only one of them splits reads and
		/// writes between Lua and the backing field.
		/// </summary>
		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		/// <summary>
		/// Field number 2. Together with id1 it forms the two-ID header that every message here
		/// starts with.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		//奖励的娃娃类型ID
        private int _getid;
		//娃娃类型ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"getid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getid
		{
			// getid is field 3, written as a varint with key byte 24 (3 << 3 | 0). TwosComplement
			// means a negative value such as -1 is written as a ten-byte varint rather than being
			// zig-zag encoded.
			get 
			{
				if (__Hitfix0_get_getid != null)
				{
					return __Hitfix0_get_getid(__Hitfix_xluaStateTable);
				}
				return _getid; 
			}
			set 
			{ 
				if (__Hitfix0_set_getid != null)
				{
					__Hitfix0_set_getid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_getid = value;
				}
			}
		}

		/// <summary>
		/// These same delegate types also serve babyid and usersn, which have the same int getter
		/// and setter shape.
		/// </summary>
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_getid = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_getid = null;
		//錯誤碼
        private ret_error_code _res;
		/// <summary>
		/// Result code at field 4. It is written even when it equals its default because of
		/// IsRequired.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get 
			{
				if (__Hitfix0_get_res != null)
				{
					return __Hitfix0_get_res(__Hitfix_xluaStateTable);
				}
				return _res; 
			}
			set 
			{ 
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_res = value;
				}
			}
		}

		/// <summary>
		/// Paired with the res accessors above, these two statics are the only route by which res
		/// is redirected to Lua.
		/// </summary>
		private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
    }

    /// <summary>
    /// CS_PacketBabyRenameReq
    /// 娃娃改名
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyRenameReq")]
    public class CS_PacketBabyRenameReq : IExtensible
    {
        /// <summary>
        /// Same per-instance table role as in the reward response; each class keeps its own field.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        /// <summary>
        /// Hook lookup uses this class's own static, so a constructor delegate set on another
        /// message class has no effect here.
        /// </summary>
        public CS_PacketBabyRenameReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Unknown fields read into this request are kept in its own extensionObject, separate from
        /// any other message instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		/// <summary>
		/// Tags 1 and 2 are the same in all six classes, so the header IDs are encoded the same way
		/// in every message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		//娃娃唯一ID
        private int _babyid;
		//娃娃唯一ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			// babyid is field 3 with key byte 24. For example, the value 5 encodes as the two
			// bytes 24, 5.
			get 
			{
				if (__Hitfix0_get_babyid != null)
				{
					return __Hitfix0_get_babyid(__Hitfix_xluaStateTable);
				}
				return _babyid; 
			}
			set 
			{ 
				if (__Hitfix0_set_babyid != null)
				{
					__Hitfix0_set_babyid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_babyid = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyid = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyid = null;
		//新昵称
        private string _name;
		/// <summary>
		/// name is field 4 with wire type 2, so its key byte is 34 (4 &lt;&lt; 3 | 2), followed by
		/// a varint byte length and the UTF-8 bytes. A name "ab" becomes 34, 2, 97, 98.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get 
			{
				if (__Hitfix0_get_name != null)
				{
					return __Hitfix0_get_name(__Hitfix_xluaStateTable);
				}
				return _name; 
			}
			// The setter stores whatever it receives, including null or an empty string. No length
			// or content check is done here.
			set 
			{ 
				if (__Hitfix0_set_name != null)
				{
					__Hitfix0_set_name(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_name = value;
				}
			}
		}

		/// <summary>
		/// name uses string-shaped delegate types that are distinct from the int ones used for the
		/// numeric fields.
		/// </summary>
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
    }

    /// <summary>
    /// CS_PacketBabyRenameRes
    /// 娃娃改名
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyRenameRes")]
    public class CS_PacketBabyRenameRes : IExtensible
    {
        /// <summary>
        /// The response repeats babyid and name at the same field numbers 3 and 4 as the request,
        /// then adds res at 5 and usersn at 6.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        public CS_PacketBabyRenameRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Same extension path as the request: the delegate is used if it is set, otherwise this
        /// instance's own holder.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		//娃娃唯一ID
        private int _babyid;
		//娃娃唯一ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			// Kept at field 3 so the response decodes babyid with the same tag as the request.
			get 
			{
				if (__Hitfix0_get_babyid != null)
				{
					return __Hitfix0_get_babyid(__Hitfix_xluaStateTable);
				}
				return _babyid; 
			}
			set 
			{ 
				if (__Hitfix0_set_babyid != null)
				{
					__Hitfix0_set_babyid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_babyid = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyid = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyid = null;
		//新昵称
        private string _name;
		/// <summary>
		/// Field 4 with key byte 34, the same encoding as the request's name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get 
			{
				if (__Hitfix0_get_name != null)
				{
					return __Hitfix0_get_name(__Hitfix_xluaStateTable);
				}
				return _name; 
			}
			set 
			{ 
				if (__Hitfix0_set_name != null)
				{
					__Hitfix0_set_name(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_name = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name = null;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name = null;
		//錯誤碼
        private ret_error_code _res;
		/// <summary>
		/// Here res is field 5 because name occupies 4. Code that reads res must not assume it has
		/// the same tag in every message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get 
			{
				if (__Hitfix0_get_res != null)
				{
					return __Hitfix0_get_res(__Hitfix_xluaStateTable);
				}
				return _res; 
			}
			set 
			{ 
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_res = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
		//用户的SN
        private int _usersn;
		//用户的SN
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			// usersn is field 6 with key byte 48. For example, 300 encodes as 48, 172, 2: the low
			// seven bits 44 with the continuation bit set give 172, then 300 >> 7 gives 2.
			get 
			{
				if (__Hitfix0_get_usersn != null)
				{
					return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
				}
				return _usersn; 
			}
			set 
			{ 
				if (__Hitfix0_set_usersn != null)
				{
					__Hitfix0_set_usersn(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_usersn = value;
				}
			}
		}

		/// <summary>
		/// Like the other int fields, these statics take effect only when non-null; otherwise
		/// usersn is read and written through _usersn.
		/// </summary>
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_usersn = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_usersn = null;
    }

    /// <summary>
    /// CS_PacketBabyCallbackReq
    /// 召回娃娃
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyCallbackReq")]
    public class CS_PacketBabyCallbackReq : IExtensible
    {
        /// <summary>
        /// The recall request holds only the two IDs and babyid.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        public CS_PacketBabyCallbackReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// When no delegate is set, unknown tags above 3 read into this request end up in
        /// extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		//娃娃ID
        private int _babyid;
		//娃娃ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			// Field 3 with key byte 24, the same encoding as the babyid in the rename messages.
			get 
			{
				if (__Hitfix0_get_babyid != null)
				{
					return __Hitfix0_get_babyid(__Hitfix_xluaStateTable);
				}
				return _babyid; 
			}
			set 
			{ 
				if (__Hitfix0_set_babyid != null)
				{
					__Hitfix0_set_babyid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_babyid = value;
				}
			}
		}

		/// <summary>
		/// Independent of the babyid statics in the other classes, even though the delegate types
		/// are the same.
		/// </summary>
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyid = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyid = null;
    }

    /// <summary>
    /// CS_PacketBabyCallbackRes
    /// 召回娃娃
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyCallbackRes")]
    public class CS_PacketBabyCallbackRes : IExtensible
    {
        /// <summary>
        /// The recall response repeats babyid at field 3 and adds res at field 4.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        public CS_PacketBabyCallbackRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// Same extension handling as the request, with its own holder per instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
		//娃娃ID
        private int _babyid;
		//娃娃ID
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			// Because of IsRequired, a babyid of 0 is still written, as the bytes 24, 0.
			get 
			{
				if (__Hitfix0_get_babyid != null)
				{
					return __Hitfix0_get_babyid(__Hitfix_xluaStateTable);
				}
				return _babyid; 
			}
			set 
			{ 
				if (__Hitfix0_set_babyid != null)
				{
					__Hitfix0_set_babyid(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_babyid = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_babyid = null;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_babyid = null;
		//錯誤碼
        private ret_error_code _res;
		/// <summary>
		/// res is at field 4 here, the same as in the reward response and unlike the rename
		/// response.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get 
			{
				if (__Hitfix0_get_res != null)
				{
					return __Hitfix0_get_res(__Hitfix_xluaStateTable);
				}
				return _res; 
			}
			set 
			{ 
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_res = value;
				}
			}
		}

		/// <summary>
		/// When these are null, res reads and writes go straight to _res.
		/// </summary>
		private static __Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
		private static __Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
    }

    /// <summary>
    /// CS_PacketCoupleRoomInfoReq
    /// 获取采娃精灵房间信息
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketCoupleRoomInfoReq")]
    public class CS_PacketCoupleRoomInfoReq : IExtensible
    {
        /// <summary>
        /// The room info request declares only the two header IDs. An encoded instance is just
        /// fields 1 and 2 plus any extension data.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;

        public CS_PacketCoupleRoomInfoReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        /// <summary>
        /// With no declared fields past 2, any other tag received is routed to this extension
        /// holder when no delegate is set.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
            }

            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
		//協議包ID1
        private PacketID _id1;
		/// <summary>
		/// Field 1 is written even at its default value, so the request is never empty on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get 
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
				}
				return _id1; 
			}
			set 
			{ 
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
		private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
		//協議包ID2
        private PacketID2 _id2;
		/// <summary>
		/// id2 is the last declared field of this class, at field number 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get 
			{
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
				}
				return _id2; 
			}
			set 
			{ 
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		/// <summary>
		/// These are the last delegate statics in the namespace; like all the others they start as
		/// null, so plain field access is the default.
		/// </summary>
		private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
		private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    }
}
