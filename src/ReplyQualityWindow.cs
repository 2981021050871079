using UnityEngine;

/// <summary>
/// The rating of a GM's answer in the GM window: five stars ("Star1".."Star5"); picking one
/// rates the answer replyId, closes the panel and goes on with what was waiting for the rating.
/// </summary>
public class ReplyQualityWindow : ChildWindow
{
    public int replyId;
    public int quality;

    private MethodCallback1 _onRated;

    public ReplyQualityWindow(GameObject go) : base(go)
    {
        for (int i = 1; i <= 5; i++)
        {
            GameObject star = GetChild("Star" + i);
            if (star != null)
            {
                int value = i;
                UIEventListener.Get(star).onClick = delegate(GameObject g) { OnRate(value); };
            }
        }
    }

    public void SetReplyId(int id, MethodCallback1 onRated)
    {
        replyId = id;
        quality = 0;
        _onRated = onRated;
    }

    private void OnRate(int value)
    {
        quality = value;
        Close();
        if (_onRated != null)
        {
            _onRated();
        }
    }
}
