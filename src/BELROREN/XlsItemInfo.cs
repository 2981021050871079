/*
 * Defines protobuf-net message contracts for an item table. ItemDetail holds one row of 26
 * numbered fields, and XlsItemInfo wraps a repeated list of those rows so that a whole table is
 * read or written as one message. The serializer finds each field by its ProtoMember tag, not by
 * the property name, so the writer and the reader must agree on the tags. Each class keeps an
 * extension object that stores fields with unknown tags during reading, so data from a wider
 * schema can pass through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	
	/// <summary>
	/// One item row. Properties marked IsRequired are written even when they hold their default
	/// value. Optional properties that carry a DefaultValue attribute are left out of the output
	/// when they equal that default, and a reader then gets the same default back.
	/// </summary>
	[ProtoContract(Name = @"ItemDetail")]
	[Serializable]
	public class ItemDetail : IExtensible
	{
		
		/// <summary>
		/// Tags 1 through 26 identify the fields on the wire, so changing or reusing a number
		/// breaks the reading of data already written. TwosComplement writes the int as a plain
		/// varint, so a negative value such as -1 takes ten bytes instead of one.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}

		
		/// <summary>
		/// The backing field starts as string.Empty to match this DefaultValue. A row whose name
		/// was never set therefore writes nothing for tag 2, and it reads back as an empty string
		/// rather than null.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		
		[ProtoMember(3, IsRequired = true, Name = @"bigtype", DataFormat = DataFormat.TwosComplement)]
		public BIGTYPE bigtype
		{
			get { return this._bigtype; }
			set { this._bigtype = value; }
		}

		
		[ProtoMember(4, IsRequired = true, Name = @"smalltype", DataFormat = DataFormat.TwosComplement)]
		public SMALLTYPE smalltype
		{
			get { return this._smalltype; }
			set { this._smalltype = value; }
		}

		
		[ProtoMember(5, IsRequired = true, Name = @"lovers", DataFormat = DataFormat.TwosComplement)]
		public int lovers
		{
			get { return this._lovers; }
			set { this._lovers = value; }
		}

		
		[ProtoMember(6, IsRequired = true, Name = @"swim", DataFormat = DataFormat.TwosComplement)]
		public int swim
		{
			get { return this._swim; }
			set { this._swim = value; }
		}

		
		[ProtoMember(7, IsRequired = true, Name = @"minlevel", DataFormat = DataFormat.TwosComplement)]
		public int minlevel
		{
			get { return this._minlevel; }
			set { this._minlevel = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(8, IsRequired = false, Name = @"modelid", DataFormat = DataFormat.Default)]
		public string modelid
		{
			get { return this._modelid; }
			set { this._modelid = value; }
		}

		
		[ProtoMember(9, IsRequired = true, Name = @"charm", DataFormat = DataFormat.TwosComplement)]
		public int charm
		{
			get { return this._charm; }
			set { this._charm = value; }
		}

		
		[ProtoMember(10, IsRequired = true, Name = @"active_open", DataFormat = DataFormat.TwosComplement)]
		public int active_open
		{
			get { return this._active_open; }
			set { this._active_open = value; }
		}

		
		[ProtoMember(11, IsRequired = true, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}

		
		[DefaultValue(false)]
		[ProtoMember(12, IsRequired = false, Name = @"high_heeled_shoes", DataFormat = DataFormat.Default)]
		public bool high_heeled_shoes
		{
			get { return this._high_heeled_shoes; }
			set { this._high_heeled_shoes = value; }
		}

		
		/// <summary>
		/// Unlike the optional flags around it, this bool is required, so a false value is still
		/// written for the row.
		/// </summary>
		[ProtoMember(13, IsRequired = true, Name = @"delete", DataFormat = DataFormat.Default)]
		public bool delete
		{
			get { return this._delete; }
			set { this._delete = value; }
		}

		
		[ProtoMember(14, IsRequired = true, Name = @"numtype", DataFormat = DataFormat.TwosComplement)]
		public NUMTYPE numtype
		{
			get { return this._numtype; }
			set { this._numtype = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(15, IsRequired = false, Name = @"binding", DataFormat = DataFormat.Default)]
		public string binding
		{
			get { return this._binding; }
			set { this._binding = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(16, IsRequired = false, Name = @"halo", DataFormat = DataFormat.Default)]
		public string halo
		{
			get { return this._halo; }
			set { this._halo = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(17, IsRequired = false, Name = @"effect", DataFormat = DataFormat.Default)]
		public string effect
		{
			get { return this._effect; }
			set { this._effect = value; }
		}

		
		/// <summary>
		/// With DefaultValue(0), a zero is skipped on write. The field also starts at 0, so a row
		/// that omits tag 18 reads back as 0.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(18, IsRequired = false, Name = @"effect_item", DataFormat = DataFormat.TwosComplement)]
		public int effect_item
		{
			get { return this._effect_item; }
			set { this._effect_item = value; }
		}

		
		[DefaultValue(false)]
		[ProtoMember(19, IsRequired = false, Name = @"fly", DataFormat = DataFormat.Default)]
		public bool fly
		{
			get { return this._fly; }
			set { this._fly = value; }
		}

		
		[DefaultValue(0)]
		[ProtoMember(20, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
		public int value
		{
			get { return this._value; }
			set { this._value = value; }
		}

		
		[DefaultValue(0)]
		[ProtoMember(21, IsRequired = false, Name = @"value2", DataFormat = DataFormat.TwosComplement)]
		public int value2
		{
			get { return this._value2; }
			set { this._value2 = value; }
		}

		
		[DefaultValue(0)]
		[ProtoMember(22, IsRequired = false, Name = @"value3", DataFormat = DataFormat.TwosComplement)]
		public int value3
		{
			get { return this._value3; }
			set { this._value3 = value; }
		}

		
		[DefaultValue(0)]
		[ProtoMember(23, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
		public int quality
		{
			get { return this._quality; }
			set { this._quality = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(24, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
		public string tips
		{
			get { return this._tips; }
			set { this._tips = value; }
		}

		
		[DefaultValue("")]
		[ProtoMember(25, IsRequired = false, Name = @"usetips", DataFormat = DataFormat.Default)]
		public string usetips
		{
			get { return this._usetips; }
			set { this._usetips = value; }
		}

		
		[DefaultValue(0)]
		[ProtoMember(26, IsRequired = false, Name = @"group", DataFormat = DataFormat.TwosComplement)]
		public int group
		{
			get { return this._group; }
			set { this._group = value; }
		}

		/// <summary>
		/// Lets protobuf-net store and fetch data with unknown tags. When createIfMissing is true,
		/// the helper creates the object in extensionObject on first need; otherwise it can return
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _itemcode;
		private string _name = string.Empty;
		private BIGTYPE _bigtype;
		private SMALLTYPE _smalltype;
		private int _lovers;
		private int _swim;
		private int _minlevel;
		private string _modelid = string.Empty;
		private int _charm;
		private int _active_open;
		private GENDER _gender;
		private bool _high_heeled_shoes;
		private bool _delete;
		private NUMTYPE _numtype;
		private string _binding = string.Empty;
		private string _halo = string.Empty;
		private string _effect = string.Empty;
		private int _effect_item;
		private bool _fly;
		private int _value;
		private int _value2;
		private int _value3;
		private int _quality;
		private string _tips = string.Empty;
		private string _usetips = string.Empty;
		private int _group;
		/// <summary>
		/// Holds unknown fields between a read and a later write, and stays null until the
		/// serializer asks for it with createIfMissing.
		/// </summary>
		private IExtension extensionObject;
	}

	/// <summary>
	/// Root message of the table, in which every ItemDetail sits under tag 1 as a repeated field.
	/// </summary>
	[ProtoContract(Name = @"XlsItemInfo")]
	[Serializable]
	public class XlsItemInfo : IExtensible
	{
		
		/// <summary>
		/// The property has no setter, so the serializer fills the existing list. Reading into an
		/// instance that already holds rows adds the new rows after them instead of replacing them.
		/// </summary>
		[ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
		public List<ItemDetail> datas
		{
			get { return this._datas; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// The list is created with the object and is readonly, so datas is never null, even for a
		/// message with no rows.
		/// </summary>
		private readonly List<ItemDetail> _datas = new List<ItemDetail>();
		private IExtension extensionObject;
	}
}
