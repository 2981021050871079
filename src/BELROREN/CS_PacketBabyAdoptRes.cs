/*
 * Response message for the adoption request, echoing its three header fields at the same tags and
 * adding a result code at tag 4 and an optional baby record at tag 5.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketBabyAdoptRes")]
	public class CS_PacketBabyAdoptRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private GENDER _gender;
		private ret_error_code _res;
		private BabyInfo _babyinfo;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				this._gender = value;
			}
		}

		/// <summary>
		/// Required, so the result code is written even when its value is zero.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}

		/// <summary>
		/// Optional nested message; with the null default a null babyinfo is simply left out of the
		/// output, and an absent field reads back as null.
		/// </summary>
		[DefaultValue((string) null), ProtoMember(5, IsRequired=false, Name="babyinfo", DataFormat=DataFormat.Default)]
		public BabyInfo babyinfo
		{
			get
			{
				return this._babyinfo;
			}
			set
			{
				this._babyinfo = value;
			}
		}
	}
}
