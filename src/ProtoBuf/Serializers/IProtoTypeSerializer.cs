/*
 * Extends IProtoSerializer for whole types: reports which callbacks exist and whether instances
 * can be created, creates them from a ProtoReader, and invokes callbacks with a context.
 */
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
	internal interface IProtoTypeSerializer : IProtoSerializer
	{
		bool HasCallbacks(TypeModel.CallbackType callbackType);

		bool CanCreateInstance();

		object CreateInstance(ProtoReader source);

		void Callback(object value, TypeModel.CallbackType callbackType, SerializationContext context);
	}
}
