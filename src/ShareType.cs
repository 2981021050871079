/// <summary>
/// What a share window is opened to share, passed to it as its second parameter (an int there):
/// 1 a video, 2 an image.
/// </summary>
public enum ShareType
{
	ShareImage = 2,
}
