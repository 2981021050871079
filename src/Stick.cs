using UnityEngine;

/// <summary>
/// The on-screen joystick of the scenes where a player walks: dragging the knob away from the
/// centre walks mRole that way (the screen's up is the camera's forward), letting go stops it.
/// Unless AlwaysShow, the knob shows only while pressed.
/// </summary>
public class Stick : MonoBehaviour
{
	public Role mRole;
	public Transform knob;
	public float radius = 80f;
	public float speed = 3f;

	private bool mAlwaysShow;
	private bool mPressed;
	private Vector2 mOffset;

	public bool AlwaysShow
	{
		get { return mAlwaysShow; }
		set
		{
			mAlwaysShow = value;
			ShowKnob(value || mPressed);
		}
	}

	private void ShowKnob(bool show)
	{
		if (knob != null)
		{
			knob.gameObject.SetActive(show);
		}
	}

	private void OnPress(bool pressed)
	{
		mPressed = pressed;
		if (!pressed)
		{
			mOffset = Vector2.zero;
			if (knob != null)
			{
				knob.localPosition = Vector3.zero;
			}
			if (mRole != null)
			{
				mRole.MoveTo(mRole.transform.position, mRole.transform.forward, true);
			}
		}
		ShowKnob(mAlwaysShow || pressed);
	}

	private void OnDrag(Vector2 delta)
	{
		mOffset += delta;
		if (mOffset.magnitude > radius)
		{
			mOffset = mOffset.normalized * radius;
		}
		if (knob != null)
		{
			knob.localPosition = new Vector3(mOffset.x, mOffset.y, 0f);
		}
	}

	private void Update()
	{
		if (!mPressed || mRole == null || mOffset.sqrMagnitude < 1f)
		{
			return;
		}
		Vector3 forward = Vector3.forward;
		Vector3 right = Vector3.right;
		if (Camera.main != null)
		{
			forward = Camera.main.transform.forward;
			forward.y = 0f;
			forward = forward.normalized;
			right = new Vector3(forward.z, 0f, -forward.x);
		}
		Vector3 direction = (forward * mOffset.y + right * mOffset.x).normalized;
		float step = speed * Time.deltaTime * (mOffset.magnitude / radius);
		mRole.MoveTo(mRole.transform.position + direction * step, direction, false);
	}
}
