// Stand-in for the VS.UIToolkit upload plug-in: the progress-bar interface that UpFileProgress implements and the message line it writes to.
namespace VS.UIToolkit
{
	public class UpLoadFileAsyncState { }

	public class ChunkUploadResult { }

	public interface IUploadProgressbar
	{
		void Start(UpLoadFileAsyncState asyncState);
		void Progress(float value);
		void End(ChunkUploadResult error);
	}

	public class ToolkitUI
	{
		private static readonly ToolkitUI instance = new ToolkitUI();

		public static ToolkitUI GetInstance { get { return instance; } }

		public string message;

		public void ShowMessage(string message)
		{
			this.message = message;
		}
	}
}
