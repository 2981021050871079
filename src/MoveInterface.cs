using UnityEngine;

/// <summary>
/// A panel of the lovers' tree that slides in from the right when it opens and back out when it
/// leaves (Enter/Leave), frame by frame through the window's update. While it slides,
/// _moveHelper.ismove is set and the panel's own refreshes wait; beginMoveWork and endMoveWork
/// run at the two ends of a slide, _isenter telling which way it went.
/// </summary>
public class MoveInterface : ChildWindow
{
	/// <summary>Slides a transform between two local positions in a given time.</summary>
	public class MoveHelper
	{
		public bool ismove;

		private Transform _target;
		private Vector3 _from;
		private Vector3 _to;
		private float _duration;
		private float _time;
		private MethodCallback1 _onEnd;

		public MoveHelper(Transform target, MethodCallback1 onEnd)
		{
			_target = target;
			_onEnd = onEnd;
		}

		public void Start(Vector3 from, Vector3 to, float duration)
		{
			_from = from;
			_to = to;
			_duration = duration;
			_time = 0f;
			ismove = true;
			_target.localPosition = from;
		}

		/// <summary>One frame of the slide; time is the frame's seconds.</summary>
		public void Step(object time)
		{
			if (!ismove)
			{
				return;
			}
			_time += (float)time;
			float t = _duration > 0f ? Mathf.Clamp01(_time / _duration) : 1f;
			_target.localPosition = Vector3.Lerp(_from, _to, t);
			if (t >= 1f)
			{
				ismove = false;
				_onEnd();
			}
		}
	}

	protected ChatInfo.ChatWindowUpdate _update;
	protected MoveHelper _moveHelper;
	protected bool _isenter;

	private Vector3 _inPos;
	private const float MoveOffset = 1000f;
	private const float MoveTime = 0.3f;

	public MoveInterface(GameObject go, ChatInfo.ChatWindowUpdate update) : base(go)
	{
		_update = update;
		_inPos = go.transform.localPosition;
		_moveHelper = new MoveHelper(go.transform, OnMoveEnd);
	}

	/// <summary>Slides the panel in from the right.</summary>
	public void Enter()
	{
		Move(true, _inPos + new Vector3(MoveOffset, 0f, 0f), _inPos);
	}

	/// <summary>Slides the panel out to the right.</summary>
	public void Leave()
	{
		Move(false, m_Root.transform.localPosition, _inPos + new Vector3(MoveOffset, 0f, 0f));
	}

	private void Move(bool enter, Vector3 from, Vector3 to)
	{
		_isenter = enter;
		beginMoveWork();
		_update.AttachUpdate(_moveHelper.Step);
		_moveHelper.Start(from, to, MoveTime);
	}

	private void OnMoveEnd()
	{
		_update.DettachUpdate(_moveHelper.Step);
		endMoveWork();
	}

	protected virtual void beginMoveWork()
	{
	}

	/// <summary>A panel that has come in shows its data again.</summary>
	protected virtual void endMoveWork()
	{
		if (_isenter)
		{
			OnRefresh();
		}
	}
}
