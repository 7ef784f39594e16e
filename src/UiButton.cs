using System;
using UnityEngine;

/// <summary>
/// A control that is tapped; it shows its normal texture.
/// </summary>
[Serializable]
public class UiButton : UiBox
{
	public void SetTextureNormal(Texture texture)
	{
		SetTexture(texture);
	}
}
