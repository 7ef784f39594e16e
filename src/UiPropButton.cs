using System;
using UnityEngine;

/// <summary>
/// A prop's button: it shows how many of that prop are in stock.
/// </summary>
[Serializable]
public class UiPropButton : UiButton
{
	private int mPropNumber;

	public void SetPropNumber(int number)
	{
		mPropNumber = number;
	}

	public int GetPropNumber()
	{
		return mPropNumber;
	}

	public override void Draw(UiRenderState renderState)
	{
		base.Draw(renderState);
		GUI.Label(mRect, mPropNumber.ToString());
	}
}
