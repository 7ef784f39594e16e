using System;
using UnityEngine;

/// <summary>
/// A control that shows a whole number.
/// </summary>
[Serializable]
public class UiNumber : UiControl
{
	private int mCurValue;

	public int GetCurValue()
	{
		return mCurValue;
	}

	public void SetCurValue(int value)
	{
		mCurValue = value;
	}

	public override void Draw(UiRenderState renderState)
	{
		GUI.Label(mRect, mCurValue.ToString());
	}
}
