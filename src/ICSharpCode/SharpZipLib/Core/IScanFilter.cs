/*
 * Interface that decides whether a given name matches, returning bool.
 */
namespace ICSharpCode.SharpZipLib.Core
{
	public interface IScanFilter
	{
		bool IsMatch(string name);
	}
}
