/*
 * Protobuf message of two optional strings, id at tag 1 and value at tag 2, with the same xLua
 * hook routing as its sibling messages: the constructor, each accessor and the extension lookup go
 * to their static delegate when one is set and to the private fields otherwise, and the LuaTable
 * from the constructor hook is passed along on every later hook call.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [ProtoContract(Name="ClientConfig"), Serializable]
    public class ClientConfig : IExtensible
    {
        private string _id;
        private string _value;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_id;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_id;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_value;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_value;

        public ClientConfig()
        {
            // Both strings start empty to agree with DefaultValue(""), so a message missing either
            // field yields "" and an empty value is left off the wire.
            this._id = string.Empty;
            this._value = string.Empty;
            if (_c__Hitfix0_ctor != null)
            {
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.Default)]
        public string id
        {
            get
            {
                if (__Hitfix0_get_id != null)
                {
                    return __Hitfix0_get_id(this.__Hitfix_xluaStateTable);
                }
                return this._id;
            }
            set
            {
                if (__Hitfix0_set_id != null)
                {
                    __Hitfix0_set_id(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// The property is itself named value, so inside its setter the bare word value is the
        /// incoming argument, not the property; the backing field is reached only through
        /// this._value.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="value", DataFormat=DataFormat.Default)]
        public string value
        {
            get
            {
                if (__Hitfix0_get_value != null)
                {
                    return __Hitfix0_get_value(this.__Hitfix_xluaStateTable);
                }
                return this._value;
            }
            set
            {
                if (__Hitfix0_set_value != null)
                {
                    __Hitfix0_set_value(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._value = value;
                }
            }
        }
    }
}
