/*
 * Describes a waiting-scene entry, with an id, name, model, thumbnail and an integer jurisdiction,
 * as a protobuf-net message with fields 1 to 5. Each accessor, the constructor and the extension
 * lookup route to a static xLua hotfix delegate when one is set, handing over this object's Lua
 * state table. Otherwise they fall back to the private fields or protobuf-net's extension helper.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using XLua;

	[Serializable, ProtoContract(Name="SceneWaiting")]
	public class SceneWaiting : IExtensible
	{
		private int _id;
		private string _name;
		private string _model;
		private string _thumbnail;
		private int _jurisdiction;
		private IExtension extensionObject;
		/// <summary>
		/// Per-object Lua state captured only by the constructor hook; later hooked calls on an
		/// object built without that hook receive null.
		/// </summary>
		private LuaTable __Hitfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
		private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_id;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_id;
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_name;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_name;
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_model;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_model;
		private static __Gen_Hotfix_Delegate51 __Hitfix0_get_thumbnail;
		private static __Gen_Hotfix_Delegate54 __Hitfix0_set_thumbnail;
		private static __Gen_Hotfix_Delegate81 __Hitfix0_get_jurisdiction;
		private static __Gen_Hotfix_Delegate102 __Hitfix0_set_jurisdiction;

		/// <summary>
		/// All three strings start as string.Empty before the optional Lua constructor runs, so
		/// absent string fields on read, and the hook itself, see empty strings and never null.
		/// </summary>
		public SceneWaiting()
		{
			this._name = string.Empty;
			this._model = string.Empty;
			this._thumbnail = string.Empty;
			__Gen_Hotfix_Delegate50 action = _c__Hitfix0_ctor;
			if (_c__Hitfix0_ctor != null)
			{
				this.__Hitfix_xluaStateTable = action(this);
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			__Gen_Hotfix_Delegate1103 func = SceneWaiting.__Hitfix0_GetExtensionObject;
			if (SceneWaiting.__Hitfix0_GetExtensionObject != null)
			{
				return func(this.__Hitfix_xluaStateTable, createIfMissing);
			}
			// Unhooked, protobuf-net either returns the object already kept in extensionObject or,
			// when createIfMissing is true, creates one and stores it there.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				__Gen_Hotfix_Delegate81 func = SceneWaiting.__Hitfix0_get_id;
				if (SceneWaiting.__Hitfix0_get_id != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._id;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = SceneWaiting.__Hitfix0_set_id;
				if (SceneWaiting.__Hitfix0_set_id != null)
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
		/// A name of "ab" is written as key 18 ((2&lt;&lt;3)|2), length 2, then two UTF-8 bytes.
		/// The value "" equals the declared default and produces no bytes.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
		public string name
		{
			get
			{
				__Gen_Hotfix_Delegate51 func = SceneWaiting.__Hitfix0_get_name;
				if (SceneWaiting.__Hitfix0_get_name != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._name;
			}
			set
			{
				__Gen_Hotfix_Delegate54 action = SceneWaiting.__Hitfix0_set_name;
				if (SceneWaiting.__Hitfix0_set_name != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._name = value;
				}
			}
		}

		[DefaultValue(""), ProtoMember(3, IsRequired=false, Name="model", DataFormat=DataFormat.Default)]
		public string model
		{
			get
			{
				__Gen_Hotfix_Delegate51 func = SceneWaiting.__Hitfix0_get_model;
				if (SceneWaiting.__Hitfix0_get_model != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._model;
			}
			set
			{
				__Gen_Hotfix_Delegate54 action = SceneWaiting.__Hitfix0_set_model;
				if (SceneWaiting.__Hitfix0_set_model != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._model = value;
				}
			}
		}

		/// <summary>
		/// Field 4 follows the same string rules. The key byte is 34 ((4&lt;&lt;3)|2), and the
		/// length prefix counts UTF-8 bytes, not characters.
		/// </summary>
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="thumbnail", DataFormat=DataFormat.Default)]
		public string thumbnail
		{
			get
			{
				__Gen_Hotfix_Delegate51 func = SceneWaiting.__Hitfix0_get_thumbnail;
				if (SceneWaiting.__Hitfix0_get_thumbnail != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._thumbnail;
			}
			set
			{
				__Gen_Hotfix_Delegate54 action = SceneWaiting.__Hitfix0_set_thumbnail;
				if (SceneWaiting.__Hitfix0_set_thumbnail != null)
				{
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._thumbnail = value;
				}
			}
		}

		/// <summary>
		/// jurisdiction is a varint at key byte 40 ((5&lt;&lt;3)|0). A value of 3 costs two bytes,
		/// 0 costs none, and any negative value takes ten bytes after the key.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="jurisdiction", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int jurisdiction
		{
			get
			{
				__Gen_Hotfix_Delegate81 func = SceneWaiting.__Hitfix0_get_jurisdiction;
				if (SceneWaiting.__Hitfix0_get_jurisdiction != null)
				{
					return func(this.__Hitfix_xluaStateTable);
				}
				return this._jurisdiction;
			}
			set
			{
				__Gen_Hotfix_Delegate102 action = SceneWaiting.__Hitfix0_set_jurisdiction;
				if (SceneWaiting.__Hitfix0_set_jurisdiction != null)
				{
					// When the setter is hooked, deserialized values go only to Lua and
					// _jurisdiction keeps its previous value.
					action(this.__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._jurisdiction = value;
				}
			}
		}
	}
}
