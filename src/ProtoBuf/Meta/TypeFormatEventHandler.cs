/*
 * Delegate for type formatting events carrying TypeFormatEventArgs.
 */
namespace ProtoBuf.Meta
{
	public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
