using UnityEngine;

/// <summary>
/// An object of the 3D scene the player can click (a building's name, a seat of a singing
/// room): the UI camera's click on its collider reaches _OnClick.
/// </summary>
public class SceneInputReceiver : LuaBehaviour
{
	private void OnClick()
	{
		_OnClick();
	}

	public virtual void _OnClick()
	{
	}
}

/// <summary>Plays its sound effect (an id of the sound table) when its button is clicked, unless turned off.</summary>
public class SoundEffect : MonoBehaviour
{
	public uint soundID;
	public bool playSound = true;

	private void OnClick()
	{
		if (playSound)
		{
			SoundController.Instance.PlaySoundEffect(soundID);
		}
	}
}

/// <summary>A light ring of the wedding scene the player clicks to take that place; the click reaches the handler with the ring's object.</summary>
public class WeddingLightRingPos : SceneInputReceiver
{
	private MethodCallback2 mHandle;

	public void setHandle(MethodCallback2 handle)
	{
		mHandle = handle;
	}

	public override void _OnClick()
	{
		if (mHandle != null)
		{
			mHandle(gameObject);
		}
	}
}
