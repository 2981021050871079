/*
 * Length-prefix styles: none, base-128, fixed 32-bit, or fixed 32-bit big-endian.
 */
namespace ProtoBuf
{
	public enum PrefixStyle
	{
		None,
		Base128,
		Fixed32,
		Fixed32BigEndian
	}
}
