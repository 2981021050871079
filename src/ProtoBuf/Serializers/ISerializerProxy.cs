/*
 * Exposes an underlying IProtoSerializer through a read-only property.
 */
namespace ProtoBuf.Serializers
{
	internal interface ISerializerProxy
	{
		IProtoSerializer Serializer
		{
			get;
		}
	}
}
