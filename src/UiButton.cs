using System;
using UnityEngine;

/// <summary>
/// A control that is tapped; it shows its normal texture.
/// </summary>
[Serializable]
public class UiButton : UiControl
{
	public Texture mTextureNormal;

	public void SetTextureNormal(Texture texture)
	{
		mTextureNormal = texture;
	}

	public override void Draw(UiRenderState renderState)
	{
		GUI.DrawTexture(mRect, mTextureNormal);
	}
}
