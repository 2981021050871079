/*
 * Drives a background-music widget: the prev, next, play and pause buttons forward to
 * SoundController, UpdateProgress moves a progress marker between min and max, and SetMusicName
 * shows the track name. When the name is wider than the label's original width, a coroutine
 * scrolls it left and back in a loop. Awake must run before UpdateProgress or SetMusicName,
 * because both read the values it caches.
 */
using UnityEngine;
using System.Collections;

public class MusicBox : LuaBehaviour
{
    public UILabel nameLabel;
    public UIButton prevButton;
    public UIButton nextButton;
    public UIButton playButton;
    public UIButton pauseButton;
    public UISprite progressSprite;
    public ShiftButton musicButton;
    public int min;
    public int max;
    public float speed;

    private float mDuration;
    private float mHeadHeight;
    private float mLeftPosition;
    private float mRightPosition;
    private Vector2 mNameLabelSize;
    
    private static MusicBox mInstance;

    public static MusicBox Instance
    {
        get { return mInstance; }
        private set { mInstance = value; }
    }

    private void Awake()
    {
        EventDelegate.Add(prevButton.onClick, Prev);
        EventDelegate.Add(nextButton.onClick, Next);
        EventDelegate.Add(playButton.onClick, Play);
        EventDelegate.Add(pauseButton.onClick, Pause);

        mHeadHeight = progressSprite.transform.localPosition.y;

        playButton.gameObject.SetActive(false);
        pauseButton.gameObject.SetActive(true);

        // Span of the progress track; for example min -100 and max 100 give 200.
        mDuration = max - min;
        MusicBox.Instance = this;
        // The size is cached before switching to ResizeFreely, so printedSize can later grow past
        // it and be compared against the original width.
        mNameLabelSize = nameLabel.localSize;
        nameLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
    }

    private void OnEnable()
    {
        // The name is refreshed only while background audio is playing; otherwise the label keeps
        // whatever text it had.
        if (SoundController.Instance.BgAudio.isPlaying)
        {
            SetMusicName(SoundController.Instance.CurrBgMusicID);
        }
    }

    public void Play()
    {
        SetPlayMode(true);
        BroadcastMessage("ResetTime");
        SoundController.Instance.PlayBackground(0, true, 0);
    }

    public void Pause()
    {
        SetPlayMode(false);
        BroadcastMessage("ResetTime");
        SoundController.Instance.PauseBackground();
    }

    private void Prev()
    {
        BroadcastMessage("ResetTime");
        // Same as Next except for the first argument passed to PlayBackground.
        SoundController.Instance.PlayBackground(-1, true, 0);
    }
    
    private void Next()
    {
        BroadcastMessage("ResetTime");
        SoundController.Instance.PlayBackground(1, true, 0);
    }

    public void UpdateProgress(float percent)
    {
        // Maps percent linearly onto the track and keeps the y cached in Awake; with min -100, max
        // 100 and percent 0.25 this gives x = -100 + 200 * 0.25 = -50.
        progressSprite.transform.localPosition = new Vector3(min + mDuration * percent, mHeadHeight);
    }

    /// <summary>
    /// 更新当前音乐名称显示
    /// </summary>
    public void SetMusicName(string name)
    {
        nameLabel.text = name;
        nameLabel.alignment = NGUIText.Alignment.Center;
        nameLabel.transform.localPosition = Vector3.up * nameLabel.transform.localPosition.y;
        // With an original width of 200 and a printed width of 300, mLeftPosition is -50 and
        // mRightPosition is 50. The coroutine is stopped by name before restarting, so only one
        // instance scrolls.
        if (nameLabel.printedSize.x > mNameLabelSize.x)
        {
            mLeftPosition = (mNameLabelSize.x - nameLabel.printedSize.x) / 2;
            mRightPosition = -mLeftPosition;
            StopCoroutine("rollNameLabel");
            StartCoroutine("rollNameLabel");
        }
        else
        {
            // A short name stops any running scroll and stays centred at x = 0.
            StopCoroutine("rollNameLabel");
        }
    }

    IEnumerator rollNameLabel()
    {
        nameLabel.alignment = NGUIText.Alignment.Left;
        // Each cycle starts at mRightPosition, waits, then slides left at speed units per second
        // until x reaches mLeftPosition, waits again, and jumps back.
        nameLabel.transform.localPosition = Vector3.up * nameLabel.transform.localPosition.y + Vector3.right * mRightPosition;
        while (true)
        {
            yield return CoroutineTimeManager.Instance[3];
            while (nameLabel.transform.localPosition.x > mLeftPosition)
            {
                yield return CoroutineTimeManager.Instance.EndOfFrame;
                nameLabel.transform.localPosition += Vector3.left * speed * Time.deltaTime;
            }
            yield return CoroutineTimeManager.Instance[1];
            nameLabel.transform.localPosition = Vector3.up * nameLabel.transform.localPosition.y + Vector3.right * mRightPosition;
        }
    }

    /// <summary>
    /// 设置播放模式
    /// </summary>
    public void SetPlayMode(bool isPlaying)
    {
        playButton.gameObject.SetActive(!isPlaying);
        pauseButton.gameObject.SetActive(isPlaying);
    }
    
    /// <summary>
    /// 进度滑块改变背景音乐的播放进度
    /// </summary>
    private void OnValueChange(float value)
    {
        // Forwards the slider value unchanged to SoundController.
        SoundController.Instance.SetBackgroundProgress(value);
    }
    
    private void AutoHide()
    {
        // Takes musicButton out of its selected mode.
        musicButton.SelectMode(false);
    }
}
