/*
 * Runs steps of a guide sequence. Each action wraps a prefab root, takes a config cell through
 * setCfg, shows and moves the root in beginMove, then hides it and passes itself to the owner's
 * callback. Motion is applied to an empty shadow object under the same parent, and Tick copies the
 * shadow's local position onto the root. The subclasses are a typewriter speech bubble with
 * tap-to-skip, a finger sprite with a two-pass animation, and a plain ring.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using System.Collections;

abstract class DanceMovieAction
{
	public DanceMovieConfigCell.UIName uiname;
	protected GameObject _root;
    private GameObject _shadow; //same _root,for move
    private Vector3 _rootinitpos;
	protected DanceMovieConfigCell _cfg;
	Action<DanceMovieAction> _callback;

	protected float _speed = 1f;

    protected DanceMovieAction(GameObject prab, Action<DanceMovieAction> fun)
	{
		_root = prab;
        _rootinitpos = _root.transform.localPosition;
		_callback = fun;
        _shadow = PrefabManager.CreateEmptyGameObject(string.Empty,_root.transform.parent,true);
	}

	public virtual void setCfg(DanceMovieConfigCell cfg)
	{
		_cfg = cfg;
	}

	public virtual void beginMove()
	{
        _root.SetActive(true);
        _shadow.SetActive(true);
        if (_cfg.movetype == 0)
        {
            // For type 0 the action ends after timelen, independent of movetime. Because the
            // CountDown sits on the root, hiding the root in ActionEndBack also stops its ticks.
            CountDown.Begin(_root, _cfg.timelen, ActionEndBack, Tick);
            if (_cfg.movetrace != null && _cfg.movetrace.Count > 0)
            {
                _root.transform.localPosition = _cfg.movetrace[0];
                _shadow.transform.localPosition = _cfg.movetrace[0];
                iTween.moveToBezier(_shadow, _cfg.movetime, 0,
                                    _cfg.movetrace);
            }
            else
            {
                _root.transform.localPosition = _rootinitpos;
                _shadow.transform.localPosition = _rootinitpos;
            }
        }
        else
        {
            // For other types the duration is the sum of movetracetime, which overwrites both
            // timelen and movetime. MovePipeLine ends the action when the path is done.
            _cfg.timelen = 0;
            foreach (float t in _cfg.movetracetime)
            {
                _cfg.timelen += t;
            }
            _cfg.movetime = _cfg.timelen;
            _root.transform.localPosition = _cfg.movetrace[0];
            _shadow.transform.localPosition = _cfg.movetrace[0];
            MovePipeLine.Begin(_shadow, _cfg.movetrace, _cfg.movetracetime, ActionEndBack, Tick);
        }

        if (!string.IsNullOrEmpty(_cfg.voice))
        {
            // The voice name is looked up under SoundGuide/ with an .mp3 suffix, and a clip that
            // fails to load is skipped.
            AudioClip clip = Common.ResourceManager.Load<AudioClip>(string.Format("SoundGuide/{0}.mp3", _cfg.voice));
            if (clip != null)
            {
                SoundController.Instance.UserSound.clip = clip;
                SoundController.Instance.UserSound.Play();
            }
        }
	}

	protected virtual void ActionEndBack()
	{
        // Hiding the shadow disables its MovePipeLine, which stops further path updates.
        _root.SetActive(false);
        _shadow.SetActive(false);
		_callback(this);
	}

    protected virtual void Tick()
    {
        _root.transform.localPosition = _shadow.transform.localPosition;
    }


	protected virtual void setSpeed(float sp)
	{
		_speed = 1;
	}
}

#region talk

class DanceMovieTalk:DanceMovieAction
{
	UILabel _content;
	TypewriterEffect _labeleffect;
	GameObject[] _sp;

	bool _quickstop = false;
	bool _canclose = false;

	int _rpt;

	public DanceMovieTalk(GameObject prab, Action<DanceMovieAction> fun):base(prab,fun)
	{
		uiname = DanceMovieConfigCell.UIName.talk;
		_content = Helper.GetGo(_root, "content").GetComponent<UILabel>();
		_labeleffect = _content.GetComponent<TypewriterEffect>();

		_sp = new GameObject[]{Helper.GetGo(_root,"1"),Helper.GetGo(_root,"2"),Helper.GetGo(_root,"3"),Helper.GetGo(_root,"4")};

		_content.text = string.Empty;
		_content.alpha = 0;
	}

	public override void setCfg (DanceMovieConfigCell cfg)
	{
		// Clamps type to 0–3 and shows only that bubble sprite, then turns literal backslash-n
		// pairs into line breaks. It rearms the close timer after removing the previous
		// TimerCallBack, so only one pending timer sets _quickstop.
		base.setCfg (cfg);

		_cfg.type = Math.Max(0,_cfg.type);
		_cfg.type = Math.Min(_sp.Length - 1,_cfg.type);

		for (int i = 0; i < _sp.Length; i++)
		{
			_sp[i].SetActive(i == _cfg.type);
		}

        var str = _cfg.ext;
        while (str.IndexOf("\\n") > -1)
            str = str.Replace("\\n", "\n");

		_content.alpha = 0;
        _rpt = 0;
        _content.text = str;

		setSpeed(_cfg.speed);


		Singleton<TimerManager>.Instance.DelTimer(TimerCallBack);
		_quickstop = false;
		_canclose = false;

		Singleton<TimerManager>.Instance.AddTimer(cfg.close,TimerCallBack);
	}

	protected override void setSpeed(float sp)
	{
		// Rescales relative to the previous speed, with rounding: 20 chars per second at speed 1
		// set to 1.5 gives (int)(20 / 1 * 1.5 + 0.5) = 30.
		_labeleffect.charsPerSecond = (int)(_labeleffect.charsPerSecond / _speed * sp + 0.5f);
		_speed = sp;
		_labeleffect.ResetToBeginning();
	}

	protected override void Tick()
	{
		base.Tick();
		//label没有估算到真实大小,加载第一帧估算之后显示
		_rpt++;
		if(_rpt>1)
		{
			_content.alpha = 1;
		}

		// Taps count only after the close timer fires. The first tap finishes the typing and stops
		// the voice, and the second ends the action early. A mouse press is checked before the
		// first touch.
		if (Input.GetMouseButtonDown(0) && _quickstop )
		{
			if (_canclose)
			{
				ActionEndBack();
			}
			else
			{
				_labeleffect.Finish();
				SoundController.Instance.UserSound.Stop();
				_canclose = true;
			}
		}

		else if (Input.touchCount>0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began && _quickstop)
			{
				if (_canclose)
				{
					ActionEndBack();
				}
				else
				{
					_labeleffect.Finish();
					SoundController.Instance.UserSound.Stop();
					_canclose = true;
				}
			}
		}
	}

	void TimerCallBack(params object[] a)
	{
		_quickstop = true;
	}
}
#endregion

#region finger

class DanceMovieFinger : DanceMovieAction
{
	GameObject[] _sp;

	public DanceMovieFinger(GameObject prab, Action<DanceMovieAction> fun):base(prab,fun)
	{
		uiname = DanceMovieConfigCell.UIName.finger;
		_sp = new GameObject[]{Helper.GetGo(_root,"1"),Helper.GetGo(_root,"2"),Helper.GetGo(_root,"3"),Helper.GetGo(_root,"4")
			,Helper.GetGo(_root,"5"),Helper.GetGo(_root,"6"),Helper.GetGo(_root,"7"),Helper.GetGo(_root,"8")};
	}

	public override void setCfg (DanceMovieConfigCell cfg)
	{
		// Clamps type to 0–7, shows only that finger sprite, then scales that sprite's animation
		// speed.
		base.setCfg (cfg);

		_cfg.type = Math.Max(0,_cfg.type);
		_cfg.type = Math.Min(_sp.Length - 1,_cfg.type);

		for (int i = 0; i < _sp.Length; i++)
		{
			GameObject g = _sp[i];
			g.SetActive(_cfg.type == i);
		}

		setSpeed(_cfg.speed);
	}

	private GameObject activeobject
	{
		get
		{
			return _sp[_cfg.type];
		}
	}

	private UISpriteAnimation activespAnim
	{
		get
		{
			GameObject o = activeobject;
			
			if (o == null)
			{
				return null;
			}
			
			return o.transform.GetComponentInChildren<UISpriteAnimation>();
		}
	}

	public override void beginMove ()
	{
		base.beginMove ();

		//在任务指引上移动手指的指引需要于目标动作渐隐消失
		if (_cfg.type > 3)
		{
			// The coroutine runs on the animation component, so it stops if that object is
			// deactivated.
			UISpriteAnimation anim = activespAnim;
			
			if (anim != null)
			{
				anim.StartCoroutine(TinyFade());
			}
		}


	}

	IEnumerator TinyFade()
	{
		UISpriteAnimation anim = activespAnim;
		// One pass lasts (frames − 1) / fps, so 6 frames at 10 fps give 0.5 s. A move shorter than
		// two passes skips the animation. Otherwise, with movetime 3, the forward pass starts at 0
		// and the reversed pass starts after 3 − 1 = 2 s.
		float singlet = 1f / anim.framesPerSecond*(anim.frames-1);

		if (_cfg.movetime < singlet*2f)
		{
			yield break;
		}

		//第一次播放
		anim.RebuildSpriteList();
		anim.ResetToBeginning();
		anim.Play();
		yield return new WaitForSeconds(_cfg.movetime-2f*singlet);
		//反转回去

		anim.RebuildSpriteList();
		
		anim.ReverseSort();
		anim.ResetToBeginning();
		anim.Play();
	}

	protected override void setSpeed(float sp)
	{
		UISpriteAnimation anim = activespAnim;
		if (anim != null)
		{
			int i = anim.framesPerSecond;
			// Uses the same relative rescale as the talk label, and _speed is updated only when an
			// animation is found.
			i = (int)(i / _speed * sp + 0.5f);
			_speed = sp;
			anim.framesPerSecond = i;
		}
	}
}

#endregion

#region ring

class DanceMovieRing:DanceMovieAction
{
	public DanceMovieRing(GameObject prab, Action<DanceMovieAction> fun):base(prab,fun)
	{
		uiname = DanceMovieConfigCell.UIName.ring;
	}
}
#endregion
