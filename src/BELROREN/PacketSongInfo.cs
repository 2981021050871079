/*
 * Carries per-song audio settings as a protobuf-net message whose four members are all optional:
 * the two volumes are 4-byte floats defaulting to 1, and the flag and effect number default to
 * false and 0.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketSongInfo")]
  public class PacketSongInfo : global::ProtoBuf.IExtensible
  {
    public PacketSongInfo() {}
    
    /// <summary>
    /// The initializer must match DefaultValue. protobuf-net skips writing a value equal to
    /// DefaultValue, and the reader then leaves the initializer in place, so 1f round-trips as 1f.
    /// If the two differed, sending 1f would read back as the initializer.
    /// </summary>
    private float _voice_volume = 1f;
    /// <summary>
    /// FixedSize encodes the float as a fixed 4-byte field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"voice_volume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float voice_volume
    {
      get { return _voice_volume; }
      set { _voice_volume = value; }
    }
    private float _accompany_volume = 1f;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accompany_volume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(1f)]
    public float accompany_volume
    {
      get { return _accompany_volume; }
      set { _accompany_volume = value; }
    }
    private bool _arround_increase;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arround_increase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool arround_increase
    {
      get { return _arround_increase; }
      set { _arround_increase = value; }
    }
    private int _sound_effect;
    /// <summary>
    /// A 0 here is never written, and the reader restores it from the field's default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sound_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sound_effect
    {
      get { return _sound_effect; }
      set { _sound_effect = value; }
    }

    /// <summary>
    /// Holds unknown fields so they survive a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
