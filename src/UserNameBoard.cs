using System.Collections;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// The board over a player's head: name (coloured by team), VIP mark, guild, badges, the combo
/// count and perfect mark of a dance, an expression bubble and the experience a game gave.
/// Role places it each frame (UpdatePosition) and NameBoardController owns it.
/// </summary>
public class UserNameBoard : LuaBehaviour
{
	public UILabel nameLabel;
	public GameObject lingwu;
	public UIGrid badgeGrid;
	public GameObject badgeGo;
	public GameObject guildGO;
	public UILabel guildNameLab;
	public UITexture guildIconTex;
	public EffectTarget guildIconEff;
	public UISprite m_VipSpr;
	public GameObject m_Perfect;
	public UILabel m_Combo;
	public UISprite m_Expression;
	public UIPanel panel;
	public bool mIsExtra;

	public GameObject addExp;
	public UILabel labelAddExp;
	public UILabel labelAddCoupleExp;

	private Role mData;
	private Transform roleTransform;
	private Transform camTransform;
	private List<GameObject> animlist = new List<GameObject>();

	void OnDestroy()
	{
		if (mIsExtra)
		{
			NameBoradController2.Instance.Remove(mData);
		}
		else
		{
			NameBoardController.Instance.Remove(mData);
		}
	}

	public void SetData(Role data)
	{
		// Ignores a missing role so earlier data stays in place.
		if (!data) return;

		mData = data;
		roleTransform = mData.transform;

		// Uses the camera above the role in the hierarchy, else the main camera, for depth sorting.
		Camera cam = mData.gameObject.GetComponentInParent<Camera>();
		if (!cam) cam = CameraControl.Instance.MainCamera;
		camTransform = cam.transform;

		UpdateData();
	}

	public void UpdateData()
	{
		nameLabel.text = mData.Data.Name;
		if (m_VipSpr != null)
		{
			m_VipSpr.gameObject.SetActive(mData.Data.VIPLevel > 0);
			m_VipSpr.spriteName = "vip_" + mData.Data.VIPLevel;
		}
		UpdateGuild();

		// Parks the board far off screen until UpdatePosition places it.
		transform.localPosition = new Vector3(-10000, -10000, -10000);
	}

	/// <summary>The guild line shows only for a member of a guild.</summary>
	public void UpdateGuild()
	{
		if (guildGO != null)
		{
			guildGO.SetActive(guildNameLab != null && !string.IsNullOrEmpty(guildNameLab.text));
		}
	}

	public void UpdatePosition(Vector3 position)
	{
		transform.position = position;
		UpdateDepth();
	}

	public void UpdateScale(Vector3 scale)
	{
		transform.localScale = scale;
	}

	void UpdateDepth()
	{
		if (roleTransform == null || camTransform == null || panel == null) return;

		// Nearer roles get higher depth so their boards draw on top.
		int d = (int)((roleTransform.position - camTransform.position).magnitude * 10000);
		panel.depth = 0 - d;
	}

	public void setShow(bool show, bool isExtra)
	{
		mIsExtra = isExtra;
		gameObject.SetActive(show);
	}

	/// <summary>
	/// Shows the combo count for 1.5 seconds; type 1 (a dancer seen by others) also shows the
	/// perfect mark.
	/// </summary>
	public void OnCombo(int num, int type = 0)
	{
		if (m_Combo == null) return;
		m_Combo.gameObject.SetActive(num > 1);
		m_Combo.text = num.ToString();
		if (m_Perfect != null)
		{
			m_Perfect.SetActive(type == 1 && num > 1);
		}
		this.StopCoroutine("HideCombo");
		this.StartCoroutine("HideCombo");
	}

	IEnumerator HideCombo()
	{
		yield return new WaitForSeconds(1.5f);
		m_Combo.gameObject.SetActive(false);
		if (m_Perfect != null)
		{
			m_Perfect.SetActive(false);
		}
	}

	/// <summary>Shows expression num for 3 seconds; a new one restarts the time.</summary>
	public void OnExpression(int expression)
	{
		m_Expression.gameObject.SetActive(true);
		m_Expression.spriteName = string.Format("biaoqing_{0:D3}", expression);
		this.StopCoroutine("HideExpression");
		this.StartCoroutine("HideExpression");
	}

	IEnumerator HideExpression()
	{
		yield return new WaitForSeconds(3);
		m_Expression.gameObject.SetActive(false);
	}

	/// <summary>Red and blue teams colour the name; other teams keep it white.</summary>
	public void ChangeTeam(TEAMIDX team)
	{
		if (team == TEAMIDX.TEAM_RED)
		{
			nameLabel.color = Color.red;
		}
		else if (team == TEAMIDX.TEAM_BLUE)
		{
			nameLabel.color = new Color(0f, 0f, 1f);
		}
		else
		{
			nameLabel.color = Color.white;
		}
	}

	/// <summary>
	/// Spawns a gain label for the experience and one for the couple experience (when any) that
	/// rise 200 units over a second and are removed a second later.
	/// </summary>
	public void AddExp(int exp, int coupleexp)
	{
		AddLabel(labelAddExp, "+" + exp);
		if (coupleexp > 0)
		{
			AddLabel(labelAddCoupleExp, "+" + coupleexp);
		}
	}

	void AddLabel(UILabel label, string text)
	{
		GameObject result = PrefabManager.Instantiate(label.gameObject, addExp.transform);
		result.SetActive(true);
		result.GetComponent<UILabel>().text = text;
		iTween.moveTo(result, 1f, 0f, new Vector3(0f, 200f, 0f));
		animlist.Add(result);
		Invoke("AnimEnd", 1f);
	}

	void AnimEnd()
	{
		if (animlist.Count > 0)
		{
			Destroy(animlist[0]);
			animlist.RemoveAt(0);
		}
	}
}
