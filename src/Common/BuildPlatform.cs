/*
 * Protobuf enum of build platforms; explicit Values fix wire numbers 0, 1 and 2.
 */
using BELROREN;
using ProtoBuf;

namespace Common
{
	[ProtoContract(Name = "BuildPlatform")]
	public enum BuildPlatform
	{
		[ProtoEnum(Name = "BP_ANDROID", Value = 0)]
		BP_ANDROID,
		[ProtoEnum(Name = "BP_IOS", Value = 1)]
		BP_IOS,
		[ProtoEnum(Name = "BP_WINDOWS", Value = 2)]
		BP_WINDOWS,
	}
}
