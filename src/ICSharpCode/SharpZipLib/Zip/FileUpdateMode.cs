/*
 * Two archive update modes, Safe and Direct, as reported by IArchiveStorage.UpdateMode.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	public enum FileUpdateMode
	{
		Safe,
		Direct
	}
}
