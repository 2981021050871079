using System.IO;
using System.IO.Compression;

/// <summary>
/// Packs a replay file for upload and unpacks a downloaded one. No LZMA coder ships with the
/// project (src/SevenZip holds only its interfaces), so the packing is Deflate; both ends of a
/// replay use this class.
/// </summary>
public static class SevenZipHelper
{
	public static void CompressFile(string inFile, string outFile)
	{
		using (FileStream input = File.OpenRead(inFile))
		using (FileStream output = File.Create(outFile))
		using (DeflateStream deflate = new DeflateStream(output, CompressionMode.Compress))
		{
			input.CopyTo(deflate);
		}
	}

	/// <summary>Unpacks data into output and closes output.</summary>
	public static void DecompressFile(byte[] data, Stream output)
	{
		using (MemoryStream input = new MemoryStream(data))
		using (DeflateStream inflate = new DeflateStream(input, CompressionMode.Decompress))
		{
			inflate.CopyTo(output);
		}
		output.Close();
	}
}
