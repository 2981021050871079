/*
 * Carries a room song-list reply: id1 and id2 plus two repeated int fields, usersn and musicid.
 * protobuf-net serializes them as tags 1 to 4. The scalar members use the usual routing: a static
 * XLua delegate takes over when it is assigned, and the backing field is used otherwise. The lists
 * are created in the constructor and exposed without setters, so protobuf-net fills them by adding
 * items rather than replacing them.
 */
namespace BELROREN
{
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoBuf.ProtoContract(Name="CS_PacketRoomSonglistRes")]
    public class CS_PacketRoomSonglistRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly: the list object is fixed at construction, but its contents can change. Callers
        /// must add to it; they cannot assign a new list.
        /// </summary>
        private readonly List<int> _usersn;
        private readonly List<int> _musicid;
        /// <summary>
        /// Unknown-field buffer, allocated lazily by protobuf-net.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Captured once, by the constructor delegate, and passed to every routed member.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static XLua.__Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        /// <summary>
        /// The list properties have getter delegates only, because there is no setter to route.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_get_musicid;

        public CS_PacketRoomSonglistRes()
        {
            // The lists are created before the constructor delegate runs, so a routed constructor
            // already sees non-null lists.
            this._usersn = new List<int>();
            this._musicid = new List<int>();
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="id1", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=true, Name="id2", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// This property has no setter, so protobuf-net adds each decoded element to the returned
        /// list. Deserializing into a reused object appends to its existing items. The field is not
        /// packed, so each element carries its own tag.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name="usersn", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public List<int> usersn
        {
            get
            {
                if (__Hitfix0_get_usersn != null)
                {
                    // When this delegate is assigned, protobuf-net and callers get its list
                    // instead, and _usersn is left unchanged.
                    return __Hitfix0_get_usersn(this.__Hitfix_xluaStateTable);
                }
                return this._usersn;
            }
        }

        /// <summary>
        /// musicid is kept separately from usersn. Nothing in this class ties the two lists'
        /// lengths or order together.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name="musicid", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public List<int> musicid
        {
            get
            {
                if (__Hitfix0_get_musicid != null)
                {
                    // When this delegate is assigned, its list replaces _musicid both for
                    // serialization and for callers.
                    return __Hitfix0_get_musicid(this.__Hitfix_xluaStateTable);
                }
                return this._musicid;
            }
        }
    }
}
