/*
 * Stages of a ZIP test run, from Initialising through per-entry checks to Complete.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public enum TestOperation
	{
		Initialising,
		EntryHeader,
		EntryData,
		EntryComplete,
		MiscellaneousTests,
		Complete
	}
}
