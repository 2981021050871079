namespace BELROREN
{
	/// <summary>
	/// A row of the server's global config table (key "config"): a setting's name (configtype, the key
	/// DataManager hashes it by) and its number, as Helper.GetGlobalConfig reads them.
	/// </summary>
	public partial class GlobalConfigInfo
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string configtype { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int value { get; set; }
	}
}
