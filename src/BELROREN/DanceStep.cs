/*
 * Holds one step of a dance as a protobuf-net contract: six scalar members keyed by tags 1 to 6,
 * plus a store for fields this contract does not declare.
 */
using ProtoBuf;

namespace BELROREN
{
	[System.Serializable]
	[ProtoContract]
    public class DanceStep : IExtensible
    {
        /// <summary>
        /// Tag numbers, not member names, identify each field on the wire, so renumbering a tag
        /// breaks reading data written earlier.
        /// </summary>
        [ProtoMember(1)]
        [System.ComponentModel.DefaultValue(0)]
        public int StepId { get { return _StepId; } set { _StepId = value; } }
        private int _StepId = 0;

        [ProtoMember(2)]
        [System.ComponentModel.DefaultValue(0)]
        public int Period { get { return _Period; } set { _Period = value; } }
        private int _Period = 0;

        [ProtoMember(3)]
        [System.ComponentModel.DefaultValue("")]
        public string StepDirection { get { return _StepDirection; } set { _StepDirection = value; } }
        private string _StepDirection = string.Empty;

        [ProtoMember(4)]
        [System.ComponentModel.DefaultValue("")]
        public string CoupleStepDirection { get { return _CoupleStepDirection; } set { _CoupleStepDirection = value; } }
        private string _CoupleStepDirection = string.Empty;

        [ProtoMember(5)]
        [System.ComponentModel.DefaultValue(0)]
        public int Part { get { return _Part; } set { _Part = value; } }
        private int _Part = 0;

        [ProtoMember(6)]
        [System.ComponentModel.DefaultValue(0)]
        public int Dance { get { return _Dance; } set { _Dance = value; } }
        private int _Dance = 0;

        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true; it keeps
        /// unrecognised tags so re-serializing the object writes them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
