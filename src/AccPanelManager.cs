using System;

/// <summary>
/// Whether the speed panel is on.
/// </summary>
public class AccPanelManager
{
	private bool mActivity;

	public bool IsActivity()
	{
		return mActivity;
	}

	public void SetActivity(bool activity)
	{
		mActivity = activity;
	}
}
