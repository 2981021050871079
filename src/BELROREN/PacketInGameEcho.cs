/*
 * Defines a protobuf-net message with eight optional fields, numbered 1 to 8, plus extension
 * storage. Scalar fields are plain get/set wrappers over private backing fields. The list is
 * created once in the constructor and exposed without a setter, so the serializer fills that
 * existing instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "PacketInGameEcho")]
	public class PacketInGameEcho : IExtensible
	{
		private int _score;

		/// <summary>
		/// Readonly and set only in the constructor, so deserialization appends each incoming
		/// field-2 entry to this list rather than replacing it.
		/// </summary>
		private readonly List<PANJUNG> _panding;

		private int _servertime;

		private bool _ismiss;

		private bool _isshowtime;

		private int _combo;

		private bool _isoriginal;

		private bool _isadd;

		private IExtension extensionObject;

		/// <summary>
		/// With DefaultValue(0), protobuf-net omits the field when the value is 0. TwosComplement
		/// is plain varint encoding, so a negative score costs ten bytes.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				return _score;
			}
			set
			{
				_score = value;
			}
		}

		[ProtoMember(2, Name = "panding", DataFormat = DataFormat.TwosComplement)]
		public List<PANJUNG> panding
		{
			get
			{
				return _panding;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "servertime", DataFormat = DataFormat.TwosComplement)]
		public int servertime
		{
			get
			{
				return _servertime;
			}
			set
			{
				_servertime = value;
			}
		}

		/// <summary>
		/// Because of DefaultValue(false), a false value is never written, and a missing field
		/// reads back as false.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(4, IsRequired = false, Name = "ismiss", DataFormat = DataFormat.Default)]
		public bool ismiss
		{
			get
			{
				return _ismiss;
			}
			set
			{
				_ismiss = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(5, IsRequired = false, Name = "isshowtime", DataFormat = DataFormat.Default)]
		public bool isshowtime
		{
			get
			{
				return _isshowtime;
			}
			set
			{
				_isshowtime = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name = "combo", DataFormat = DataFormat.TwosComplement)]
		public int combo
		{
			get
			{
				return _combo;
			}
			set
			{
				_combo = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(7, IsRequired = false, Name = "isoriginal", DataFormat = DataFormat.Default)]
		public bool isoriginal
		{
			get
			{
				return _isoriginal;
			}
			set
			{
				_isoriginal = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(8, IsRequired = false, Name = "isadd", DataFormat = DataFormat.Default)]
		public bool isadd
		{
			get
			{
				return _isadd;
			}
			set
			{
				_isadd = value;
			}
		}

		public PacketInGameEcho()
		{
			_panding = new List<PANJUNG>();
		}

		/// <summary>
		/// Lazily creates extensionObject when createIfMissing is true, so field numbers not
		/// declared here survive a read-then-write round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
