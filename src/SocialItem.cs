/*
 * Shows one row for a FriendInfo: name, level, VIP badge, status text, distance and head icon,
 * plus a selected or unselected look. The constructor finds the row's child widgets by name and
 * hooks taps on the row and on the icon. SetData fills the row and stores a callback, which
 * OnClickItem later calls with the item itself. UpdatePos and UpdateStatus can be called again to
 * refresh the distance and status text. Each member first checks its XLua hotfix delegate, and
 * when one is set it hands the call and this item's Lua state table to it and skips the C# body.
 */
using System;
using BELROREN;
using XLua;
using UnityEngine;

internal class SocialItem
{
	private GameObject m_Root;

	private UITexture m_Icon;

	private UILabel m_LabelName;

	private UILabel m_LabelLevel;

	private UIToggle m_bgToggle;

	private UILabel m_stateLabel;

	private UILabel m_distanceLabel;

	private UILabel m_lightLabel;

	private GameObject m_bg1Sprite;

	private GameObject m_bg2Sprite;

	private UISprite m_vipSprite;

	private RoleData mData = null;

	private FriendInfo mFriendInfo = null;

	private bool m_select = false;

	/// <summary>
	/// Both colors are read once in the constructor: normalColor from the name label and lightColor
	/// from the LabelLight label. SetSelect and SetColor then swap the name, state and distance
	/// labels between them.
	/// </summary>
	private UnityEngine.Color normalColor;

	private UnityEngine.Color lightColor;

	/// <summary>
	/// Type given to SetData; UpdateStatus leaves the status text blank when it is 3 or 4.
	/// </summary>
	private int curType;

	/// <summary>
	/// Stored by SetData and called by OnClickItem with this item as its argument.
	/// </summary>
	private MethodCallback2 m_OnSelectItem;

	/// <summary>
	/// Lua state returned by the constructor hook and passed as the first argument to every
	/// instance hotfix delegate below.
	/// </summary>
	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate115 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate304 __Hitfix0_get_Data;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Data;

	private static __Gen_Hotfix_Delegate1084 __Hitfix0_get_Info;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_set_Info;

	private static __Gen_Hotfix_Delegate53 __Hitfix0_Show;

	private static __Gen_Hotfix_Delegate53 __Hitfix0_SetSelect;

	private static __Gen_Hotfix_Delegate53 __Hitfix0_SetColor;

	private static __Gen_Hotfix_Delegate926 __Hitfix0_SetData;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickItem;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnButtonIcon;

	private static __Gen_Hotfix_Delegate51 __Hitfix0_GetDistance;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdatePos;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdateStatus;

	/// <summary>
	/// The child names must exist under go, because each lookup result is dereferenced at once.
	/// </summary>
	public SocialItem(GameObject go)
	{
		m_Root = go;
		m_Icon = Helper.GetGo(m_Root, "IconHead").GetComponent<UITexture>();
		m_LabelName = Helper.GetGo(m_Root, "LabelName").GetComponent<UILabel>();
		m_LabelLevel = Helper.GetGo(m_Root, "Label_dengji").GetComponent<UILabel>();
		m_bgToggle = Helper.GetGo(m_Root, "Toggle").GetComponent<UIToggle>();
		m_stateLabel = Helper.GetGo(m_Root, "LabelState").GetComponent<UILabel>();
		m_distanceLabel = Helper.GetGo(m_Root, "LabelDistance").GetComponent<UILabel>();
		m_lightLabel = Helper.GetGo(m_Root, "LabelLight").GetComponent<UILabel>();
		m_bg1Sprite = Helper.GetGo(m_Root, "SpriteBg1");
		m_bg2Sprite = Helper.GetGo(m_Root, "SpriteBg2");
		m_vipSprite = Helper.GetGo(m_Root, "SpriteVip").GetComponent<UISprite>();
		// The colors have to be captured before SetSelect below recolors these labels, or the
		// original label colors would be lost.
		normalColor = m_LabelName.color;
		lightColor = m_lightLabel.color;
		UIEventListener.Get(m_Icon.gameObject).onClick = new UIEventListener.VoidDelegate(OnButtonIcon);
		UIEventListener.Get(m_Root).onClick = new UIEventListener.VoidDelegate(OnClickItem);
		m_bg2Sprite.SetActive(true);
		// m_select is still false here, so the row starts with its selection background fully
		// transparent and its labels in lightColor.
		SetSelect(m_select);
		// Unlike the other members, the constructor hook runs after the C# setup, and its return
		// value becomes the state table that later calls pass on.
		if (SocialItem._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = SocialItem._c__Hitfix0_ctor(this, go);
		}
	}

	/// <summary>
	/// Without a hook this returns whatever the last SetData stored, or null before the first call.
	/// </summary>
	public RoleData Data
	{
		get
		{
			if (SocialItem.__Hitfix0_get_Data != null)
			{
				return SocialItem.__Hitfix0_get_Data(this.__Hitfix_xluaStateTable);
			}
			return this.mData;
		}
		private set
		{
			if (SocialItem.__Hitfix0_set_Data != null)
			{
				SocialItem.__Hitfix0_set_Data(this.__Hitfix_xluaStateTable, value);
				return;
			}
		}
	}

	public FriendInfo Info
	{
		get
		{
			if (SocialItem.__Hitfix0_get_Info != null)
			{
				return SocialItem.__Hitfix0_get_Info(this.__Hitfix_xluaStateTable);
			}
			return this.mFriendInfo;
		}
		private set
		{
			if (SocialItem.__Hitfix0_set_Info != null)
			{
				SocialItem.__Hitfix0_set_Info(this.__Hitfix_xluaStateTable, value);
				return;
			}
		}
	}

	public void Show(bool b)
	{
		if (SocialItem.__Hitfix0_Show != null)
		{
			SocialItem.__Hitfix0_Show(this.__Hitfix_xluaStateTable, b);
			return;
		}
		this.m_Root.SetActive(b);
	}

	public void SetSelect(bool _sel)
	{
		if (SocialItem.__Hitfix0_SetSelect != null)
		{
			SocialItem.__Hitfix0_SetSelect(this.__Hitfix_xluaStateTable, _sel);
			return;
		}
		// Selected rows get an opaque SpriteBg2 and normalColor text. Unselected rows get the same
		// sprite at alpha 0 and lightColor text.
		this.m_select = _sel;
		if (this.m_select)
		{
			this.m_bg2Sprite.GetComponent<UISprite>().color = new UnityEngine.Color(1f, 1f, 1f, 1f);
		}
		else
		{
			this.m_bg2Sprite.GetComponent<UISprite>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
		}
		if (!this.m_select)
		{
			this.m_LabelName.color = this.lightColor;
			this.m_stateLabel.color = this.lightColor;
			this.m_distanceLabel.color = this.lightColor;
		}
		else
		{
			this.m_LabelName.color = this.normalColor;
			this.m_stateLabel.color = this.normalColor;
			this.m_distanceLabel.color = this.normalColor;
		}
	}

	/// <summary>
	/// Uses the same color rule as SetSelect but leaves m_select and the background sprite
	/// unchanged, so it recolors the text without changing selection state.
	/// </summary>
	public void SetColor(bool _sel)
	{
		if (SocialItem.__Hitfix0_SetColor != null)
		{
			SocialItem.__Hitfix0_SetColor(this.__Hitfix_xluaStateTable, _sel);
			return;
		}
		if (!_sel)
		{
			this.m_LabelName.color = this.lightColor;
			this.m_stateLabel.color = this.lightColor;
			this.m_distanceLabel.color = this.lightColor;
		}
		else
		{
			this.m_LabelName.color = this.normalColor;
			this.m_stateLabel.color = this.normalColor;
			this.m_distanceLabel.color = this.normalColor;
		}
	}

	public void SetData(RoleData data, int type, MethodCallback2 callBack, FriendInfo _info)
	{
		if (SocialItem.__Hitfix0_SetData != null)
		{
			SocialItem.__Hitfix0_SetData(this.__Hitfix_xluaStateTable, data, type, callBack, _info);
			return;
		}
		// The fields must be stored before UpdateStatus and UpdatePos run, since both read curType
		// and mFriendInfo.
		this.curType = type;
		this.mData = data;
		this.mFriendInfo = _info;
		this.m_OnSelectItem = callBack;
		// _info must not be null here, because its fields are read directly.
		this.m_LabelName.text = this.mFriendInfo.name;
		this.m_LabelLevel.text = "Lv." + this.mFriendInfo.level;
		this.UpdateStatus();
		this.UpdatePos();
		// Each refill resets the row to unselected.
		this.SetSelect(false);
		// Only levels 1 to 8 get a badge, for example 3 gives sprite "VIP3". Zero, negative values
		// and 9 or more clear the sprite name.
		if (this.mFriendInfo.viplevel > 0 && this.mFriendInfo.viplevel < 9)
		{
			this.m_vipSprite.spriteName = "VIP" + this.mFriendInfo.viplevel;
		}
		else
		{
			this.m_vipSprite.spriteName = null;
		}
		RoleData.GetHeadIcon(this.mFriendInfo.usersn, this.m_Icon, this.mFriendInfo.headicon, this.mFriendInfo.headiconurl, this.mFriendInfo.md5);
	}

	private void OnClickItem(GameObject go)
	{
		if (SocialItem.__Hitfix0_OnClickItem != null)
		{
			SocialItem.__Hitfix0_OnClickItem(this.__Hitfix_xluaStateTable, go);
			return;
		}
		// A tap on a row that is already selected is ignored, so the callback fires only when the
		// selection changes.
		if (this.m_select)
		{
			return;
		}
		if (this.m_OnSelectItem != null)
		{
			this.m_OnSelectItem(this);
		}
	}

	private void OnButtonIcon(GameObject go)
	{
		if (SocialItem.__Hitfix0_OnButtonIcon != null)
		{
			SocialItem.__Hitfix0_OnButtonIcon(this.__Hitfix_xluaStateTable, go);
			return;
		}
		// Tapping the icon reports the selection like a row click and then selects the row visually.
		this.OnClickItem(go);
		this.SetSelect(true);
	}

	private string GetDistance()
	{
		if (SocialItem.__Hitfix0_GetDistance != null)
		{
			return SocialItem.__Hitfix0_GetDistance(this.__Hitfix_xluaStateTable);
		}
		// Both a missing FriendInfo and an x position of exactly 0 count as an unknown location
		// and show "---".
		if (this.mFriendInfo == null)
		{
			return "---";
		}
		if (this.mFriendInfo.xpos == 0f)
		{
			return "---";
		}
		UnityEngine.Vector2 a = new UnityEngine.Vector2(SocialSystemMgr.Ins.Posx, SocialSystemMgr.Ins.Posy);
		UnityEngine.Vector2 b = new UnityEngine.Vector2(this.mFriendInfo.xpos, this.mFriendInfo.ypos);
		// Measured from the position held by SocialSystemMgr to the friend's stored position.
		double num = (double)SocialSystemMgr.Ins.CalcDistanceByPos(a, b);
		// Worked cases: 742.6 gives "742m", 1500 gives 1500/1000 = "1.5km", and 250000 gives the
		// whole number "250km".
		if (num < 1000.0)
		{
			return string.Empty + (int)num + "m";
		}
		if (num < 100000.0)
		{
			return string.Format("{0:0.0}km", (int)num / 1000f);
		}
		// Values above 2^31-1 show "--" before the final branch casts kilometres to int.
		if (num > Math.Pow(2.0, 31.0) - 1.0)
		{
			return "--";
		}
		return string.Format("{0}km", (int)(num / 1000.0));
	}

	public void UpdatePos()
	{
		if (SocialItem.__Hitfix0_UpdatePos != null)
		{
			SocialItem.__Hitfix0_UpdatePos(this.__Hitfix_xluaStateTable);
			return;
		}
		this.m_distanceLabel.text = this.GetDistance();
	}

	public void UpdateStatus()
	{
		if (SocialItem.__Hitfix0_UpdateStatus != null)
		{
			SocialItem.__Hitfix0_UpdateStatus(this.__Hitfix_xluaStateTable);
			return;
		}
		if (this.curType == 3 || this.curType == 4)
		{
			this.m_stateLabel.text = string.Empty;
		}
		else
		{
			this.m_stateLabel.text = SocialSystemMgr.Ins.getStateDscByType(this.mFriendInfo.status);
		}
	}
}
