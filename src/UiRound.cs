using System;
using UnityEngine;

/// <summary>
/// A control that shows a count out of a total, such as the lap or the rank.
/// </summary>
[Serializable]
public class UiRound : UiControl
{
	private uint mCurRound;
	private uint mTotalRound;

	public void SetCurRound(uint round)
	{
		mCurRound = round;
	}

	public void SetTotalRound(uint round)
	{
		mTotalRound = round;
	}

	public override void Draw(UiRenderState renderState)
	{
		GUI.Label(mRect, mCurRound + "/" + mTotalRound);
	}
}
