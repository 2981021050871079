/*
 * Shows one voice chat message: a duration label, an unread marker, and a volume animation that
 * runs only while ChatRecord is playing this message. SetChat parses the message's JSON content
 * for url, md5 and time, then refreshes the view. Play clicks go to ChatRecord unless it refuses
 * work. MA_SOUND notices whose second argument matches this message's idx run resetUI again.
 */
using UnityEngine;
using System.Collections;
using System;
using XLua;

[Hotfix]
public class ChatSoundRecord : LuaBehaviour
{
    public UIButton _playButton;
	public UISprite _volSprite;
	public UISpriteAnimation _volAnim;
    public UISprite _redSprite;
	public UILabel _timeLabel;

	public void SetChat(ChatMessage chatinfo)
	{
		Hashtable item = chatinfo.content.hashtableFromJson();

		_url = Convert.ToString(item["url"]);
		_md5 = Convert.ToString(item["md5"]);
		_time = (float)Convert.ToDouble(item["time"]);
		_chatinfo = chatinfo;
		resetUI();
	}

	void Start()
	{
		// Clearing first leaves exactly one play handler even if handlers were already attached.
		_playButton.onClick.Clear();
		_playButton.onClick.Add(new EventDelegate(OnPlayClick));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(
			onSoundNotice));
	}

	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_SOUND, new ClinetMessage(
			onSoundNotice));
	}

	private void OnPlayClick()
	{
		if (Singleton<ChatRecord>.Instance.IsRefuseWork())
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2297), 0.5f, null);
			return;
		}

		Singleton<ChatRecord>.Instance.playrec(_chatinfo);
	}

	private void resetUI()
	{
		if (_chatinfo == null)
		{
			return;
		}

        _redSprite.gameObject.SetActive(!_chatinfo.voiceread);

        // Seconds are rounded up, so 2.3 shows as "3s".
        _timeLabel.text = string.Format("{0}s", (int)Mathf.Ceil(_time));
		if (Singleton<ChatRecord>.Instance.PlayId() == _chatinfo.idx)
		{
			if (Singleton<ChatRecord>.Instance.IsPlaying())
			{
				if (!_volAnim.isPlaying)
				{
					_volAnim.Play();
				}
			}
			else
			{
				// When this message is not being played, the animation is rewound and paused so it
				// rests on its first frame.
				if (_volAnim.isPlaying)
				{
					_volAnim.ResetToBeginning();
					_volAnim.Pause();
				}
			}
		}
		else
		{
			if (_volAnim.isPlaying)
			{
				_volAnim.ResetToBeginning();
				_volAnim.Pause();
			}
		}
	}

	void onSoundNotice(params object[] o)
	{
		// Notices whose first argument is 3 or more are ignored; the second argument is compared
		// with this message's idx.
		if ((int)o[0] >= 3)
		{
			return;
		}

		if (_chatinfo == null)
		{
			return;
		}
		
		int id = (int)o[1];
		
		if (id != _chatinfo.idx)
		{
			return;
		}

		resetUI();
	}

	ChatMessage _chatinfo;

	string _url;

	string _md5;

	float _time;
}
