/*
 * Compression methods with explicit, non-sequential numeric codes such as 8 for Deflated.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public enum CompressionMethod
	{
		Stored = 0,
		Deflated = 8,
		Deflate64 = 9,
		BZip2 = 11,
		WinZipAES = 99
	}
}
