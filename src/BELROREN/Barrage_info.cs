/*
 * Protobuf message holding a single optional string, text, at tag 1, whose constructor, accessors
 * and extension lookup can each be taken over at run time by a static xLua hook delegate. The
 * constructor empties the backing string and then, if the constructor hook exists, keeps the
 * LuaTable it returns; every later hook call for this object is handed that table rather than the
 * object. When a hook is unset, the member reads or writes its private field, and the extension
 * object keeps fields protobuf-net does not recognize.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using XLua;
    using XLua.LuaDLL;

    [ProtoContract(Name="Barrage_info"), Serializable]
    public class Barrage_info : IExtensible
    {
        private string _text;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1103 __Hitfix0_GetExtensionObject;
        private static __Gen_Hotfix_Delegate51 __Hitfix0_get_text;
        private static __Gen_Hotfix_Delegate54 __Hitfix0_set_text;

        public Barrage_info()
        {
            // Starting at string.Empty matches DefaultValue(""), so a message without field 1
            // reads back as "" rather than null, and an empty text is left off the wire.
            this._text = string.Empty;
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

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="text", DataFormat=DataFormat.Default)]
        public string text
        {
            get
            {
                if (__Hitfix0_get_text != null)
                {
                    return __Hitfix0_get_text(this.__Hitfix_xluaStateTable);
                }
                return this._text;
            }
            set
            {
                if (__Hitfix0_set_text != null)
                {
                    __Hitfix0_set_text(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._text = value;
                }
            }
        }
    }
}
