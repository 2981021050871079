using UnityEngine;

/// <summary>
/// A button that shifts between two modes, showing one object for each; a click shifts it,
/// SelectMode sets it (the music box folds itself by SelectMode(false)).
/// </summary>
public class ShiftButton : MonoBehaviour
{
	public GameObject normalMode;
	public GameObject selectedMode;

	private bool mSelected;

	public void SelectMode(bool selected)
	{
		mSelected = selected;
		if (normalMode != null)
		{
			normalMode.SetActive(!selected);
		}
		if (selectedMode != null)
		{
			selectedMode.SetActive(selected);
		}
	}

	private void OnClick()
	{
		SelectMode(!mSelected);
	}
}
