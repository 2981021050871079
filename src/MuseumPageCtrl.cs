using UnityEngine;

/// <summary>
/// The page toggles over the museum's list: setString names as many pages as it is given (the
/// other toggles hide), setDefault selects one without a callback, and a click on a toggle
/// selects its page and calls back with the page number (cursel).
/// </summary>
public class MuseumPageCtrl
{
	public int cursel;

	private GameObject[] mToggles;
	private int mCount;
	private MethodCallback2 mCallBack;

	public void Init(GameObject[] toggles)
	{
		mToggles = toggles;
		mCount = toggles.Length;
		for (int i = 0; i < toggles.Length; i++)
		{
			int page = i;
			UIEventListener.Get(toggles[i]).onClick = delegate(GameObject go)
			{
				Select(page);
				if (mCallBack != null)
				{
					mCallBack(page);
				}
			};
		}
	}

	public void setCallBack(MethodCallback2 callBack)
	{
		mCallBack = callBack;
	}

	public void setString(string[] names)
	{
		mCount = names.Length;
		for (int i = 0; i < mToggles.Length; i++)
		{
			mToggles[i].SetActive(i < names.Length);
			if (i < names.Length)
			{
				UILabel label = mToggles[i].GetComponentInChildren<UILabel>(true);
				if (label != null)
				{
					label.text = names[i];
				}
			}
		}
	}

	public void setDefault(int page)
	{
		Select(page);
	}

	private void Select(int page)
	{
		cursel = page;
		for (int i = 0; i < mToggles.Length && i < mCount; i++)
		{
			UIToggle toggle = mToggles[i].GetComponent<UIToggle>();
			if (toggle != null)
			{
				toggle.value = i == page;
			}
		}
	}
}
