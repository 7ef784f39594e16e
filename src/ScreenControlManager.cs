using System;

/// <summary>
/// Whether the player steers by touching the screen.
/// </summary>
public class ScreenControlManager
{
	private static ScreenControlManager mInstance;
	private bool mActivity = true;

	public static ScreenControlManager Instance()
	{
		if (mInstance == null)
			mInstance = new ScreenControlManager();
		return mInstance;
	}

	public bool IsActivity()
	{
		return mActivity;
	}

	public void SetActivity(bool activity)
	{
		mActivity = activity;
	}
}
