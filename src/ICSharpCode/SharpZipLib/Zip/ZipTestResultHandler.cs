/*
 * Delegate receiving a TestStatus and a message during ZIP testing.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public delegate void ZipTestResultHandler(TestStatus status, string message);
}
