using UnityEngine;

/// <summary>
/// The bullet comments over a played video or a room's song. It drives the frame updates of its
/// parts (ChatWindowUpdate); skill is the cool-down of sending one, shown by a grey cover while it
/// runs.
/// </summary>
public class WatchVideoReviewWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    /// <summary>
    /// A cool-down of cd seconds started by use(); IsCool() once it has run out. The gray
    /// sprite covers the button meanwhile.
    /// </summary>
    public class skill
    {
        public float cd;

        private ChatInfo.ChatWindowUpdate _update;
        private UISprite _gray;
        private float _left;

        public skill(ChatInfo.ChatWindowUpdate update, UISprite gray)
        {
            _update = update;
            _gray = gray;
            _gray.gameObject.SetActive(false);
        }

        public bool IsCool()
        {
            return _left <= 0f;
        }

        public void use()
        {
            _left = cd;
            _gray.gameObject.SetActive(true);
            _update.AttachUpdate(Tick);
        }

        void Tick(object time)
        {
            _left -= (float)time;
            if (_left > 0f)
            {
                return;
            }
            _left = 0f;
            _gray.gameObject.SetActive(false);
            _update.DettachUpdate(Tick);
        }
    }

    private ChatInfo.UpdateHelp updateHelp;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        updateHelp = new ChatInfo.UpdateHelp();
        StartUpdate();
    }

    protected override bool OnUpdate(float time)
    {
        updateHelp.OnUpdate(time);
        return false;
    }

    public void AttachUpdate(MethodCallback2 _f)
    {
        updateHelp.AttachUpdate(_f);
    }

    public void DettachUpdate(MethodCallback2 _f)
    {
        updateHelp.DettachUpdate(_f);
    }
}
