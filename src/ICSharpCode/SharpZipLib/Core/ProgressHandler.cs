/*
 * Delegate for progress notifications, receiving the sender and ProgressEventArgs.
 */
namespace ICSharpCode.SharpZipLib.Core
{
	public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
