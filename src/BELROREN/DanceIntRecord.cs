using ProtoBuf;

namespace BELROREN 
{
	/// <summary>
	/// One integer value at a timestamp.
	/// </summary>
	[System.Serializable]
	[ProtoContract]
	public class DanceIntRecord : IExtensible
	{
		[ProtoMember(1, DataFormat = ProtoBuf.DataFormat.FixedSize)]
		[System.ComponentModel.DefaultValue(0.0f)]
		public float time { get { return _time; } set { _time = value; } }
		private float _time;

		[ProtoMember(2)]
		[System.ComponentModel.DefaultValue(0)]
		public int value { get { return _value; } set { _value = value; } }
		private int _value;

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	public partial class DanceIntRecords
	{
		/// <summary>
		/// Appends the record's value; the records take the time of the last one added.
		/// </summary>
		public void Add(DanceIntRecord record)
		{
			this.time = record.time;
			this.values.Add(record.value);
		}
	}
}
