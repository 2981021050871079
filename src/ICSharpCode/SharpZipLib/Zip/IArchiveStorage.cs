/*
 * Storage behind archive updates: reports its update mode and supplies temporary, final, copied or
 * directly updatable streams, then is disposed.
 */
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	public interface IArchiveStorage
	{
		FileUpdateMode UpdateMode
		{
			get;
		}

		Stream GetTemporaryOutput();

		Stream ConvertTemporaryToFinal();

		Stream MakeTemporaryCopy(Stream stream);

		Stream OpenForDirectUpdate(Stream stream);

		void Dispose();
	}
}
