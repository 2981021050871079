using UnityEngine;

/// <summary>
/// The on-screen joystick of the scenes where a player walks: pressing the knob starts mRole's walk
/// (Role.BeginMoving, which reports it to the room or the house), dragging it away from the centre
/// turns the role that way (Role.SetAngle: the knob's angle from the screen's up, added to the
/// camera's), letting go stops it (Role.EndMoving). Unless AlwaysShow, the knob shows only while pressed.
/// </summary>
public class Stick : MonoBehaviour
{
	public Role mRole;
	public Transform knob;
	public float radius = 80f;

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
		if (pressed)
		{
			if (mRole != null)
			{
				mRole.BeginMoving();
			}
		}
		else
		{
			mOffset = Vector2.zero;
			if (knob != null)
			{
				knob.localPosition = Vector3.zero;
			}
			if (mRole != null && mRole.isMoving)
			{
				mRole.EndMoving();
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
		if (mPressed && mRole != null && mOffset.sqrMagnitude >= 1f)
		{
			mRole.SetAngle((float)System.Math.Atan2(mOffset.x, mOffset.y) * Mathf.Rad2Deg);
		}
	}
}
