using System;
using UnityEngine;

/// <summary>
/// A button that is checked or not; a tap flips it.
/// </summary>
[Serializable]
public class UiCheckBox : UiButton
{
	private bool mCheck;

	public void SetCheck(bool check)
	{
		mCheck = check;
	}

	public bool IsCheck()
	{
		return mCheck;
	}

	public override void Draw(UiRenderState renderState)
	{
		base.Draw(renderState);
		GUI.Label(mRect, mCheck ? "on" : "off");
	}
}
