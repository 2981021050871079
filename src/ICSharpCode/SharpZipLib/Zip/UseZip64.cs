/*
 * Zip64 setting: off, on, or decided dynamically.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public enum UseZip64
	{
		Off,
		On,
		Dynamic
	}
}
