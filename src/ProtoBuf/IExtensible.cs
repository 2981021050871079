/*
 * Gives access to an object's IExtension, optionally creating it when missing.
 */
namespace ProtoBuf
{
	public interface IExtensible
	{
		IExtension GetExtensionObject(bool createIfMissing);
	}
}
