using System;
using UnityEngine;

/// <summary>
/// A bar that fills its width as far as its value goes toward its maximum.
/// </summary>
[Serializable]
public class UiProcessBar : UiBox
{
	private uint mMaxValue;
	private uint mCurValue;

	public void SetMaxValue(uint value)
	{
		mMaxValue = value;
	}

	public void SetCurValue(uint value)
	{
		mCurValue = value;
	}

	public override void Draw(UiRenderState renderState)
	{
		float width = mMaxValue == 0 ? 0 : mRect.width * Math.Min(mCurValue, mMaxValue) / mMaxValue;
		GUI.DrawTexture(new Rect(mRect.x, mRect.y, width, mRect.height), mTexture);
	}
}
