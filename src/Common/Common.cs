/*
 * Declares a parameterless and a single-object callback delegate, plus UpdateType, a protobuf enum
 * whose explicit Values pin install, required and optional to 0, 1 and 2.
 */
using BELROREN;
using ProtoBuf;
using UnityEngine;

namespace Common
{
    public delegate void VoidCallBack();

    public delegate void ParamCallBack(object obj);
    [ProtoContract(Name = "UpdateType")]
    public enum UpdateType
    {
        [ProtoEnum(Name = "UT_INSTALL", Value = 0)]
        UT_INSTALL,
        [ProtoEnum(Name = "UT_REQUIRED", Value = 1)]
        UT_REQUIRED,
        [ProtoEnum(Name = "UT_OPTIONAL", Value = 2)]
        UT_OPTIONAL,
    }
}
