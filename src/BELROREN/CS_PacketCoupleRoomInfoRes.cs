/*
 * Defines a protobuf message holding a boolean coupleInRoom flag, three position floats and three
 * direction floats. id1, id2 and the boolean are required fields 1 to 3, and the six floats are
 * optional fields 4 to 9 that default to 0. Each property first checks its own static delegate;
 * when it is set, the read or write is forwarded with the LuaTable made at construction. Only
 * otherwise does the property touch its private field. The six components are separate properties,
 * so a caller sets or reads each one on its own.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;

    [ProtoContract(Name="CS_PacketCoupleRoomInfoRes"), Serializable]
    public class CS_PacketCoupleRoomInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Required flag, written as a varint 0 or 1 under tag 3.
        /// </summary>
        private bool _coupleInRoom;
        /// <summary>
        /// The position and direction floats start at 0f, which equals their declared default, so
        /// an instance that never assigns one of them sends nothing for it.
        /// </summary>
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
        /// <summary>
        /// Holds fields from the wire that this contract does not map, and is created lazily
        /// through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Assigned once in the constructor and passed to every delegate call in this class.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// All float getters share one delegate type and all float setters another, and likewise
        /// for the bool pair, because each pair has the same signature. Each property still has its
        /// own slot.
        /// </summary>
        private static __Gen_Hotfix_Delegate52 __Hitfix0_get_coupleInRoom;
        private static __Gen_Hotfix_Delegate53 __Hitfix0_set_coupleInRoom;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_posx;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_posx;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_posy;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_posy;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_posz;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_posz;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_dirx;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_dirx;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_diry;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_diry;
        private static __Gen_Hotfix_Delegate82 __Hitfix0_get_dirz;
        private static __Gen_Hotfix_Delegate65 __Hitfix0_set_dirz;

        public CS_PacketCoupleRoomInfoRes()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The returned table is what every delegate below receives as its first argument.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a delegate, protobuf-net's helper creates the extension on demand. It
            // returns null when createIfMissing is false and none exists yet.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Tag 3 is required, so false is still written on every serialization, unlike the float
        /// fields after it.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="coupleInRoom", DataFormat=DataFormat.Default)]
        public bool coupleInRoom
        {
            get
            {
                if (__Hitfix0_get_coupleInRoom != null)
                {
                    return __Hitfix0_get_coupleInRoom.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._coupleInRoom;
            }
            set
            {
                if (__Hitfix0_set_coupleInRoom != null)
                {
                    __Hitfix0_set_coupleInRoom.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._coupleInRoom = value;
                }
            }
        }

        /// <summary>
        /// FixedSize writes the float as four little-endian bytes under the 32-bit wire type, and
        /// with DefaultValue 0f a value of exactly 0 is skipped. Example: posx 1.5 costs one tag
        /// byte plus four bytes, while posx 0 costs nothing.
        /// </summary>
        [DefaultValue(0f), ProtoMember(4, IsRequired=false, Name="posx", DataFormat=DataFormat.FixedSize)]
        public float posx
        {
            get
            {
                // An assigned getter delegate wins over _posx, including during serialization,
                // since protobuf-net reads the member through this property.
                if (__Hitfix0_get_posx != null)
                {
                    return __Hitfix0_get_posx.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._posx;
            }
            set
            {
                if (__Hitfix0_set_posx != null)
                {
                    // When the delegate handles the write, _posx keeps its previous value.
                    __Hitfix0_set_posx.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._posx = value;
                }
            }
        }

        /// <summary>
        /// Tag 5 follows posx at tag 4. Changing these numbers breaks compatibility with peers that
        /// use the old tags.
        /// </summary>
        [DefaultValue(0f), ProtoMember(5, IsRequired=false, Name="posy", DataFormat=DataFormat.FixedSize)]
        public float posy
        {
            get
            {
                if (__Hitfix0_get_posy != null)
                {
                    return __Hitfix0_get_posy.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._posy;
            }
            set
            {
                if (__Hitfix0_set_posy != null)
                {
                    __Hitfix0_set_posy.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._posy = value;
                }
            }
        }

        /// <summary>
        /// Same rules as posx: optional, four bytes when nonzero, and absent means 0.
        /// </summary>
        [DefaultValue(0f), ProtoMember(6, IsRequired=false, Name="posz", DataFormat=DataFormat.FixedSize)]
        public float posz
        {
            get
            {
                if (__Hitfix0_get_posz != null)
                {
                    return __Hitfix0_get_posz.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._posz;
            }
            set
            {
                if (__Hitfix0_set_posz != null)
                {
                    __Hitfix0_set_posz.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._posz = value;
                }
            }
        }

        /// <summary>
        /// The direction components start the second group at tag 7. Decoding a message that lacks
        /// them leaves 0 on each axis, so a zero vector means either nothing was sent or a zero
        /// direction.
        /// </summary>
        [DefaultValue(0f), ProtoMember(7, IsRequired=false, Name="dirx", DataFormat=DataFormat.FixedSize)]
        public float dirx
        {
            get
            {
                if (__Hitfix0_get_dirx != null)
                {
                    return __Hitfix0_get_dirx.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._dirx;
            }
            set
            {
                if (__Hitfix0_set_dirx != null)
                {
                    __Hitfix0_set_dirx.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._dirx = value;
                }
            }
        }

        /// <summary>
        /// Tag 8, the second direction component, encoded and defaulted like dirx.
        /// </summary>
        [DefaultValue(0f), ProtoMember(8, IsRequired=false, Name="diry", DataFormat=DataFormat.FixedSize)]
        public float diry
        {
            get
            {
                if (__Hitfix0_get_diry != null)
                {
                    return __Hitfix0_get_diry.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._diry;
            }
            set
            {
                if (__Hitfix0_set_diry != null)
                {
                    __Hitfix0_set_diry.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._diry = value;
                }
            }
        }

        /// <summary>
        /// Tag 9 is the highest field number in this message, so a new field needs a fresh tag
        /// rather than a reused one.
        /// </summary>
        [DefaultValue(0f), ProtoMember(9, IsRequired=false, Name="dirz", DataFormat=DataFormat.FixedSize)]
        public float dirz
        {
            get
            {
                if (__Hitfix0_get_dirz != null)
                {
                    return __Hitfix0_get_dirz.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._dirz;
            }
            set
            {
                // Deserialization goes through this setter too, so an assigned delegate receives
                // the decoded dirz and the field stays untouched.
                if (__Hitfix0_set_dirz != null)
                {
                    __Hitfix0_set_dirz.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._dirz = value;
                }
            }
        }
    }
}
