/*
 * Defines three protobuf-net record shapes for dance data: a timestamped list of ints, an id/value
 * pair, and a timestamped list of those pairs. DanceIntIntRecords nests DanceIntIntRecord items
 * under tag 2, and each class keeps unknown fields through its IExtensible store.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN 
{
	[System.Serializable]
	[ProtoContract]
	public partial class DanceIntRecords : IExtensible
	{
		[ProtoMember(1, DataFormat = ProtoBuf.DataFormat.FixedSize)]
		[System.ComponentModel.DefaultValue(0.0f)]
		public float time { get { return _time; } set { _time = value; } }
		private float _time;

		/// <summary>
		/// TwosComplement writes each int as a plain varint, so a negative value costs ten bytes;
		/// without IsPacked every element carries its own tag.
		/// </summary>
		[ProtoMember(2, DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public List<int> values { get { return _values; } }
		/// <summary>
		/// Getter-only and readonly: deserialization appends into this existing list, so merging
		/// into a used instance adds to its items rather than replacing them.
		/// </summary>
		private readonly List<int> _values = new List<int>();

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[System.Serializable]
	[ProtoContract]
	public class DanceIntIntRecord : IExtensible
	{
		[ProtoMember(1)]
		[System.ComponentModel.DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _id;

		[ProtoMember(2)]
		[System.ComponentModel.DefaultValue(0)]
		public int value { get { return _value; } set { _value = value; } }
		private int _value;

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[System.Serializable]
	[ProtoContract]
	public class DanceIntIntRecords : IExtensible
	{
		[ProtoMember(1, DataFormat = ProtoBuf.DataFormat.FixedSize)]
		[System.ComponentModel.DefaultValue(0.0f)]
		public float time { get { return _time; } set { _time = value; } }
		private float _time;

		[ProtoMember(2)]
		public List<DanceIntIntRecord> scores { get { return _scores; } }
		private readonly List<DanceIntIntRecord> _scores = new List<DanceIntIntRecord>();

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
