/*
 * Drives one badge cell in the guild icon grid, wrapping an already instantiated cell object whose
 * child widgets are looked up once in the constructor. SetData loads the preview texture and its
 * alpha mask by the badge's model, shows the name, marks the cell as in use when the badge id
 * equals the guild's current icon, and draws badges missing from GuildManager's unlocked list in
 * black with the fg sprite hidden. setUse later flips only the in-use marker without reloading
 * textures.
 */
using UnityEngine;
using BELROREN;

public class GuildIconInfo : ChildWindow
{
	public GameObject gameObject;


	/// <summary>
	/// 按钮
	/// </summary>
	public UIButton btn;

	///联盟徽章贴图
	private UITexture iconTex;

	/// <summary>
	/// 名字
	/// </summary>
	private UILabel nameLab;

	/// <summary>
	/// 使用中
	/// </summary>
	private GameObject use;

	private UISprite fgSpr;

	private EffectTarget eff;

	private GuildBadge _guildBadgeInfo;


	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="go">Go.</param>
	public GuildIconInfo(GameObject go) : base(go)
	{
		gameObject = go;
		btn = go.GetComponent<UIButton>();
		iconTex = GetChildComponent<UITexture>("tex_icon");
		nameLab = GetChildComponent<UILabel>("lab_name");
		use = GetChild("use");
		fgSpr = GetChildComponent<UISprite>("fg");
	}

	/// <summary>
	/// 设置数据
	/// </summary>
	/// <param name="badgeInfo">Badge info.</param>
	public void SetData(GuildBadge badgeInfo)
	{
		_guildBadgeInfo = badgeInfo;

		iconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + badgeInfo.model + ".png");

		UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();

		// The alpha component is added only when absent, so calling SetData again on the same cell
		// reuses it.
		if(alpha == null)
		{
			alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
		}

		alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badgeInfo.model + ".png")));
		nameLab.text = badgeInfo.name;

		if(badgeInfo.id == GuildManager.Instance.SelfGuildInfoDetail.icon)
		{
			use.SetActive(true);
		}else
		{
			use.SetActive(false);
		}

		// Unlocked badges keep their normal colour and show the fg sprite; all others are tinted
		// black.
		if(GuildManager.Instance.iconList.Contains(badgeInfo.id))
		{
			fgSpr.gameObject.SetActive(true);
			iconTex.color = Color.white;
		}else
		{
			fgSpr.gameObject.SetActive(false);
			iconTex.color = Color.black;
		}
	}

	/// <summary>
	/// 获取联盟徽章信息
	/// </summary>
	/// <value>The guild bag info.</value>
	public GuildBadge GuildBagInfo
	{
		get
		{
			return _guildBadgeInfo;
		}
	}

	/// <summary>
	/// 是否使用中
	/// </summary>
	/// <param name="isUse">If set to <c>true</c> is u.</param>
	public void setUse(bool isUse)
	{
		use.SetActive(isUse);
	}
		
}
