using UnityEngine;

/// <summary>
/// A voice note in place of a text (a wish's words): the text holds the recording as
/// "url|md5|seconds". It shows the length, and a click plays the recording through ChatRecord.
/// </summary>
public class SingleSoundRecord : MonoBehaviour
{
	public UILabel timeLabel;

	private string mUrl;
	private string mMd5;

	public static bool IsVoice(string content)
	{
		if (string.IsNullOrEmpty(content))
		{
			return false;
		}
		string[] parts = content.Split('|');
		return parts.Length == 3 && parts[0].StartsWith("http");
	}

	public void SetContent(string content)
	{
		string[] parts = content.Split('|');
		mUrl = parts[0];
		mMd5 = parts[1];
		if (timeLabel != null)
		{
			timeLabel.text = parts[2] + "\"";
		}
	}

	private void OnClick()
	{
		if (!string.IsNullOrEmpty(mUrl))
		{
			Singleton<ChatRecord>.Instance.playrec(mUrl, mMd5);
		}
	}
}
