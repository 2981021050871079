/*
 * Describes an initial role record with an id, name, type, sex and model, as a protobuf-net
 * message with fields 1 to 5. Each property, the constructor and the extension lookup defer to a
 * static xLua hotfix delegate when one is installed, passing this object's Lua state table.
 * Otherwise they use the private fields or protobuf-net's extension helper.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using XLua;

	[Serializable, ProtoContract(Name="RoleInitial")]
	public class RoleInitial : IExtensible
	{
		private int _id;
		private string _name;
		private int _type;
		private int _sex;
		private string _model;
		/// <summary>
		/// Created lazily by the extension helper; it stays null unless an extension object is
		/// requested with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Set only by the constructor hook, so it is null for objects built while _c__Hitfix0_ctor
		/// was unset.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_type;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_type;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_sex;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_sex;
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_model;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_model;

		/// <summary>
		/// The strings are set to string.Empty before the hook runs, so the Lua constructor already
		/// sees empty strings rather than null. A message with no name or model field then reads
		/// back as empty as well.
		/// </summary>
		public RoleInitial()
		{
			this._name = string.Empty;
			this._model = string.Empty;
			__Gen_Hotfix_Delegate50 action = _c__Hitfix0_ctor;
			if (_c__Hitfix0_ctor != null)
			{
				this.__Hitfix_xluaStateTable = action(this);
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			__Gen_Hotfix_Delegate1103 func = RoleInitial.__Hitfix0_GetExtensionObject;
			if (RoleInitial.__Hitfix0_GetExtensionObject != null)
			{
				return func(this.__Hitfix_xluaStateTable, createIfMissing);
			}
			// With no hook, the stored extension object is returned, or created when
			// createIfMissing is true.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				__Gen_Hotfix_Delegate81 func = RoleInitial.__Hitfix0_get_id;
				if (RoleInitial.__Hitfix0_get_id != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._id;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = RoleInitial.__Hitfix0_set_id;
				if (RoleInitial.__Hitfix0_set_id != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._id = value;
				}
			}
		}

		/// <summary>
		/// Strings use wire type 2 with a length prefix, so the name "ab" becomes bytes 18
		/// ((2&lt;&lt;3)|2), 2, then the two UTF-8 bytes. An empty name matches DefaultValue("")
		/// and is not written.
		/// </summary>
		[DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				__Gen_Hotfix_Delegate51 func = RoleInitial.__Hitfix0_get_name;
				if (RoleInitial.__Hitfix0_get_name != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._name;
			}
			set
			{
				__Gen_Hotfix_Delegate54 action = RoleInitial.__Hitfix0_set_name;
				if (RoleInitial.__Hitfix0_set_name != null)
				{
					// The hooked path leaves _name at whatever it held before, which is
					// string.Empty if it was never assigned unhooked.
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._name = value;
				}
			}
		}

		/// <summary>
		/// type and sex are varints like id, so small non-negative codes take one byte after the
		/// key, and 0 is omitted as the default.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int type
		{
			get
			{
				__Gen_Hotfix_Delegate81 func = RoleInitial.__Hitfix0_get_type;
				if (RoleInitial.__Hitfix0_get_type != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._type;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = RoleInitial.__Hitfix0_set_type;
				if (RoleInitial.__Hitfix0_set_type != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._type = value;
				}
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="sex", DataFormat=DataFormat.TwosComplement)]
		public int sex
		{
			get
			{
				__Gen_Hotfix_Delegate81 func = RoleInitial.__Hitfix0_get_sex;
				if (RoleInitial.__Hitfix0_get_sex != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._sex;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = RoleInitial.__Hitfix0_set_sex;
				if (RoleInitial.__Hitfix0_set_sex != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._sex = value;
				}
			}
		}

		[DefaultValue(""), ProtoMember(5, IsRequired=false, Name="model", DataFormat=DataFormat.Default)]
		public string model
		{
			get
			{
				__Gen_Hotfix_Delegate51 func = RoleInitial.__Hitfix0_get_model;
				if (RoleInitial.__Hitfix0_get_model != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._model;
			}
			set
			{
				__Gen_Hotfix_Delegate54 action = RoleInitial.__Hitfix0_set_model;
				if (RoleInitial.__Hitfix0_set_model != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._model = value;
				}
			}
		}
	}
}
