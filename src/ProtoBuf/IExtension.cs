/*
 * Extension data through streams: append and query each have begin and end calls, EndAppend takes
 * a commit flag, and GetLength reports size.
 */
using System.IO;

namespace ProtoBuf
{
	public interface IExtension
	{
		Stream BeginAppend();

		void EndAppend(Stream stream, bool commit);

		Stream BeginQuery();

		void EndQuery(Stream stream);

		int GetLength();
	}
}
