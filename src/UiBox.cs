using System;
using UnityEngine;

/// <summary>
/// A control that shows a texture.
/// </summary>
[Serializable]
public class UiBox : UiControl
{
	public Texture mTexture;

	public void SetTexture(Texture texture)
	{
		mTexture = texture;
	}

	public override void Draw(UiRenderState renderState)
	{
		GUI.DrawTexture(mRect, mTexture);
	}
}
