/*
 * Holds one record of an integer id and five strings, which protobuf-net reads and writes as the
 * message named NickName. Each property only stores and returns its backing field. Tags found in
 * the data but not declared here go to the extension store at the end.
 */
namespace BELROREN
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NickName")]
  public class NickName : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Tag 1 is the wire identity, so renaming the property is harmless but changing the number
    /// breaks data already encoded. A value equal to the DefaultValue, here 0, is not written, so
    /// an absent id reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starting at "" to match DefaultValue("") means a record without tag 2 decodes to an empty
    /// string, not null. The same pairing holds for tags 3 to 6.
    /// </summary>
    private string _male_1 = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"male_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_1
    {
      get { return _male_1; }
      set { _male_1 = value; }
    }
    private string _male_2 = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"male_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_2
    {
      get { return _male_2; }
      set { _male_2 = value; }
    }
    private string _female_1 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"female_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_1
    {
      get { return _female_1; }
      set { _female_1 = value; }
    }
    private string _female_2 = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"female_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_2
    {
      get { return _female_2; }
      set { _female_2 = value; }
    }
    private string _character = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string character
    {
      get { return _character; }
      set { _character = value; }
    }
  /// <summary>
  /// protobuf-net creates this lazily through the ref argument. With createIfMissing false it stays
  /// null when no unknown tags were read.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
