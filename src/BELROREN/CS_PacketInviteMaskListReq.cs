/*
 * Defines a protobuf request message with the two packet identifiers and a required integer page
 * as field 3. Properties forward to assigned static delegates, passing the LuaTable the
 * constructor got from its own delegate. Otherwise they use the private fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketInviteMaskListReq")]
    public class CS_PacketInviteMaskListReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Starts at 0. Unlike the optional int in the baby update message, it carries no
        /// DefaultValue; the field is required instead.
        /// </summary>
        private int _page;
        private IExtension extensionObject;

        private LuaTable __Hitfix_xluaStateTable = null;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate1235 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1236 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1237 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1238 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate81 __Hitfix0_get_page;
        private static __Gen_Hotfix_Delegate102 __Hitfix0_set_page;

        public CS_PacketInviteMaskListReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // Runs once per instance, so if the delegate is assigned only after construction,
                // this instance keeps a null table.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject.Invoke(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // The fallback path keeps unknown wire fields in extensionObject, creating it only
            // when asked to.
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
        /// Required, so page is sent even when it is 0. A varint page of 3 takes one byte after the
        /// tag, while a negative page takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="page", DataFormat=DataFormat.TwosComplement)]
        public int page
        {
            get
            {
                if (__Hitfix0_get_page != null)
                {
                    return __Hitfix0_get_page.Invoke(this.__Hitfix_xluaStateTable);
                }
                return this._page;
            }
            set
            {
                if (__Hitfix0_set_page != null)
                {
                    // An assigned setter delegate takes the page, and _page keeps its earlier
                    // value.
                    __Hitfix0_set_page.Invoke(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._page = value;
                }
            }
        }
    }
}
