using System;
using UnityEngine;

/// <summary>
/// A control that shows a time in minutes, seconds and hundredths.
/// </summary>
[Serializable]
public class UiTimeCount : UiControl
{
	private float mTime;

	public void SetTime(float seconds)
	{
		mTime = seconds;
	}

	public override void Draw(UiRenderState renderState)
	{
		GUI.Label(mRect, TimeSpan.FromSeconds(mTime).ToString(@"m\:ss\.ff"));
	}
}
