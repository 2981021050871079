using UnityEngine;

/// <summary>
/// Sits beside a UITexture whose picture keeps its colour and its alpha in two textures (the
/// "...Alpha/" files next to the previews): holds the alpha texture the texture's shader
/// samples.
/// </summary>
public class UITextureAlpha : MonoBehaviour
{
	private Texture mAlphaTexture;

	public void SetAlphaTexture(Texture tex)
	{
		this.mAlphaTexture = tex;
	}
}

/// <summary>A label whose text may show the emoticons of its own symbol list.</summary>
public class MyUILabel : UILabel
{
	public FontSymbols symbols;
}
