/*
 * Holds the race's current mode, which stays NotPlaying until SetCurMode is called.
 */
using System;

/// <summary>
/// The race's mode.
/// </summary>
public class GameCtrlManager
{
	private EGameCtrlMode mCurMode = EGameCtrlMode.NotPlaying;

	public EGameCtrlMode GetCurMode()
	{
		return mCurMode;
	}

	public void SetCurMode(EGameCtrlMode mode)
	{
		mCurMode = mode;
	}
}
