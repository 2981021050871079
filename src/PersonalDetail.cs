using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The card of a player in the social menu: a page per tab (base info, photos, videos, gifts,
/// couple, family, wishes, claw machine dolls), each a child of the card's prefab named after
/// it, and a toggle per page named "Tab" and its number. curSelectType is the page the next
/// card opens on; the page of a tab click is kept there too.
/// </summary>
public class PersonalDetail : ChildWindow
{
	public static int curSelectType = 0;

	private static readonly string[] PageNames = { "Base", "Photo", "Video", "Gift", "Couple", "Family", "Wish", "Wawa" };

	private Dictionary<int, ChildWindow> mPages = new Dictionary<int, ChildWindow>();
	private RoleData mData;

	public PersonalDetail(GameObject go) : base(go)
	{
		for (int i = 0; i < PageNames.Length; i++)
		{
			GameObject page = GetChild(PageNames[i]);
			if (page == null)
			{
				continue;
			}
			switch (i)
			{
			case 0: mPages[i] = new PersonalBase(page); break;
			case 1: mPages[i] = new PersonalPhoto(page, new PersonnalWindowDownPhoto()); break;
			case 2: mPages[i] = new PersonalVideo(page); break;
			case 3: mPages[i] = new PersonalGift(page); break;
			case 4: mPages[i] = new PersonalCouple(page); break;
			case 5: mPages[i] = new PersonalFamily(page); break;
			case 6: mPages[i] = new PersonalWish(page); break;
			case 7: mPages[i] = new PersonalWawa(page); break;
			default: continue;
			}
			page.SetActive(false);
			GameObject tab = GetChild("Tab" + i);
			if (tab != null)
			{
				int type = i;
				UIEventListener.Get(tab).onClick = delegate(GameObject t) { Select(type); };
			}
		}
	}

	public void ShowInfo(RoleData data)
	{
		mData = data;
		m_Root.SetActive(true);
		Select(mPages.ContainsKey(curSelectType) ? curSelectType : 0);
	}

	public void HideInfo()
	{
		Close();
	}

	/// <summary>The card closed (hidden or its window closed) closes its pages.</summary>
	public override void OnClose()
	{
		foreach (ChildWindow page in mPages.Values)
		{
			page.Close();
		}
	}

	private void Select(int type)
	{
		curSelectType = type;
		foreach (KeyValuePair<int, ChildWindow> page in mPages)
		{
			if (page.Key != type)
			{
				page.Value.Close();
			}
		}
		ChildWindow current;
		if (mData == null || !mPages.TryGetValue(type, out current))
		{
			return;
		}
		SetData(current, mData);
		current.Open();
	}

	private static void SetData(ChildWindow page, RoleData data)
	{
		if (page is PersonalBase) ((PersonalBase)page).SetData(data);
		else if (page is PersonalPhoto) ((PersonalPhoto)page).SetData(data);
		else if (page is PersonalVideo) ((PersonalVideo)page).SetData(data);
		else if (page is PersonalGift) ((PersonalGift)page).SetData(data);
		else if (page is PersonalCouple) ((PersonalCouple)page).SetData(data);
		else if (page is PersonalFamily) ((PersonalFamily)page).SetData(data);
		else if (page is PersonalWish) ((PersonalWish)page).SetData(data);
		else if (page is PersonalWawa) ((PersonalWawa)page).SetData(data);
	}

	public override void Destroy()
	{
		foreach (ChildWindow page in mPages.Values)
		{
			page.Destroy();
		}
		mPages.Clear();
		GameObject.Destroy(m_Root);
	}
}
