using System;
using UnityEngine;

/// <summary>
/// The race clock: while it runs, the host player's lap time grows each frame.
/// </summary>
public class MatchTimeManager : MonoBehaviour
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

	public void Update()
	{
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (mActivity && playerHost != null)
			playerHost.GetRaceInfo().mCurLapTime += Time.deltaTime;
	}
}
