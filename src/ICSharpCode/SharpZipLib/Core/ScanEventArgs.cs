/*
 * Scan callback delegates: files and completed files get ScanEventArgs, directories get
 * DirectoryEventArgs, and both failure handlers get ScanFailureEventArgs.
 */
namespace ICSharpCode.SharpZipLib.Core
{
	public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

	public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

	public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

	public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);
}
