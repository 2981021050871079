#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHouseEnterPosRes")]
  public class CS_PacketHouseEnterPosRes : global::ProtoBuf.IExtensible
  {

    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Fields from _res to _point are required, so each is written even when 0.
    /// </summary>
    private ret_error_code _res;
    private int _usersn;
    private SOCIAL_ROOM_POS _pos;
    private int _point;
    /// <summary>
    /// The explicit default(float) initialisers match the DefaultValue attributes below, so a
    /// freshly built object and one decoded from a message that omitted these tags both hold 0.
    /// </summary>
    private float _posx = default(float);
    private float _posy = default(float);
    private float _posz = default(float);
    private float _dirx = default(float);
    private float _diry = default(float);
    private float _dirz = default(float);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Null unless the constructor hook ran; passed to every accessor hook.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject = null;
    private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1239 __Hitfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1240 __Hitfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_usersn = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_usersn = null;
    /// <summary>
    /// The pos hooks use delegate pair 1144/1145, typed for SOCIAL_ROOM_POS rather than int.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1144 __Hitfix0_get_pos = null;
    private static XLua.__Gen_Hotfix_Delegate1145 __Hitfix0_set_pos = null;
    private static XLua.__Gen_Hotfix_Delegate81 __Hitfix0_get_point = null;
    private static XLua.__Gen_Hotfix_Delegate102 __Hitfix0_set_point = null;
    /// <summary>
    /// Each float getter shares Delegate82 and each float setter shares Delegate65, matching their
    /// float signatures.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_posx = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_posx = null;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_posy = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_posy = null;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_posz = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_posz = null;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_dirx = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_dirx = null;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_diry = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_diry = null;
    private static XLua.__Gen_Hotfix_Delegate82 __Hitfix0_get_dirz = null;
    private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_set_dirz = null;

    public CS_PacketHouseEnterPosRes()
    {
      if (_c__Hitfix0_ctor != null)
      {
        // Done in the constructor so the table exists before protobuf-net or callers touch any
        // property.
        __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hitfix0_get_id1 != null) return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
        return _id1;
      }
      set
      {
        // The early return is what skips the backing-field assignment when Lua takes the write.
        if (__Hitfix0_set_id1 != null) { __Hitfix0_set_id1(__Hitfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hitfix0_get_id2 != null) return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hitfix0_set_id2 != null) { __Hitfix0_set_id2(__Hitfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get
      {
        if (__Hitfix0_get_res != null) return __Hitfix0_get_res(__Hitfix_xluaStateTable);
        return _res;
      }
      set
      {
        if (__Hitfix0_set_res != null) { __Hitfix0_set_res(__Hitfix_xluaStateTable, value); return; }
        _res = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      get
      {
        if (__Hitfix0_get_usersn != null) return __Hitfix0_get_usersn(__Hitfix_xluaStateTable);
        return _usersn;
      }
      set
      {
        if (__Hitfix0_set_usersn != null) { __Hitfix0_set_usersn(__Hitfix_xluaStateTable, value); return; }
        _usersn = value;
      }
    }

    /// <summary>
    /// Enum at tag 5 is encoded as a varint of its numeric value, key 0x28.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SOCIAL_ROOM_POS pos
    {
      get
      {
        if (__Hitfix0_get_pos != null) return __Hitfix0_get_pos(__Hitfix_xluaStateTable);
        return _pos;
      }
      set
      {
        if (__Hitfix0_set_pos != null) { __Hitfix0_set_pos(__Hitfix_xluaStateTable, value); return; }
        _pos = value;
      }
    }

    /// <summary>
    /// Tag 6, key 0x30.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int point
    {
      get
      {
        if (__Hitfix0_get_point != null) return __Hitfix0_get_point(__Hitfix_xluaStateTable);
        return _point;
      }
      set
      {
        if (__Hitfix0_set_point != null) { __Hitfix0_set_point(__Hitfix_xluaStateTable, value); return; }
        _point = value;
      }
    }

    /// <summary>
    /// IsRequired false plus DefaultValue 0 means protobuf-net writes posx only when it is
    /// non-zero. FixedSize writes it as four little-endian IEEE bytes with wire type 5, so 1.5f
    /// becomes key (7&lt;&lt;3)|5 = 0x3D followed by 00 00 C0 3F.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posx
    {
      get
      {
        if (__Hitfix0_get_posx != null) return __Hitfix0_get_posx(__Hitfix_xluaStateTable);
        return _posx;
      }
      set
      {
        // Lua receives the value instead of _posx, so with this hook set, the getter needs its own
        // hook to see the write.
        if (__Hitfix0_set_posx != null) { __Hitfix0_set_posx(__Hitfix_xluaStateTable, value); return; }
        _posx = value;
      }
    }

    /// <summary>
    /// Key (8&lt;&lt;3)|5 = 0x45; a value of 0 adds no bytes at all.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"posy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posy
    {
      get
      {
        if (__Hitfix0_get_posy != null) return __Hitfix0_get_posy(__Hitfix_xluaStateTable);
        return _posy;
      }
      set
      {
        if (__Hitfix0_set_posy != null) { __Hitfix0_set_posy(__Hitfix_xluaStateTable, value); return; }
        _posy = value;
      }
    }

    /// <summary>
    /// Tag 9, key 0x4D; same omit-at-zero rule.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posz
    {
      get
      {
        if (__Hitfix0_get_posz != null) return __Hitfix0_get_posz(__Hitfix_xluaStateTable);
        return _posz;
      }
      set
      {
        if (__Hitfix0_set_posz != null) { __Hitfix0_set_posz(__Hitfix_xluaStateTable, value); return; }
        _posz = value;
      }
    }

    /// <summary>
    /// The direction components occupy tags 10 to 12 with keys 0x55, 0x5D and 0x65, each followed
    /// by four bytes when non-zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dirx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirx
    {
      get
      {
        if (__Hitfix0_get_dirx != null) return __Hitfix0_get_dirx(__Hitfix_xluaStateTable);
        return _dirx;
      }
      set
      {
        if (__Hitfix0_set_dirx != null) { __Hitfix0_set_dirx(__Hitfix_xluaStateTable, value); return; }
        _dirx = value;
      }
    }

    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diry", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float diry
    {
      get
      {
        if (__Hitfix0_get_diry != null) return __Hitfix0_get_diry(__Hitfix_xluaStateTable);
        return _diry;
      }
      set
      {
        if (__Hitfix0_set_diry != null) { __Hitfix0_set_diry(__Hitfix_xluaStateTable, value); return; }
        _diry = value;
      }
    }

    /// <summary>
    /// If all six floats are 0, the message carries only the six required fields.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(float))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dirz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirz
    {
      get
      {
        if (__Hitfix0_get_dirz != null) return __Hitfix0_get_dirz(__Hitfix_xluaStateTable);
        return _dirz;
      }
      set
      {
        if (__Hitfix0_set_dirz != null) { __Hitfix0_set_dirz(__Hitfix_xluaStateTable, value); return; }
        _dirz = value;
      }
    }
    /// <summary>
    /// Unmapped wire fields are stored in extensionObject, created through the ref when
    /// createIfMissing is true, so they are written back on the next serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      if (__Hitfix0_GetExtensionObject != null) return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
