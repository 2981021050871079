/*
 * Whether a ZIP test stops at the first error or collects all.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public enum TestStrategy
	{
		FindFirstError,
		FindAllErrors
	}
}
