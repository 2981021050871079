// Stand-in for the LZMA SDK's decoder: hands on to SharpCompress
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
	/// <summary>
	/// The coder property IDs that ISetCoderProperties takes; only the decoder is used here.
	/// </summary>
	public enum CoderPropID
	{
	}
}

namespace SevenZip.Compression.LZMA
{
	/// <summary>
	/// Decodes a raw LZMA stream given its five property bytes.
	/// </summary>
	public class Decoder
	{
		private byte[] properties;

		public void SetDecoderProperties(byte[] properties)
		{
			this.properties = properties;
		}

		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
		{
			// The SDK's decoder goes by outSize alone; told inSize, LzmaStream refuses an empty output
			// whose stream still holds its five range-coder bytes.
			using (LzmaStream lzma = new LzmaStream(this.properties, inStream, -1, outSize))
			{
				lzma.CopyTo(outStream);
			}
		}
	}
}
