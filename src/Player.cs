using System;
using UnityEngine;

/// <summary>
/// A racer: its craft, its race record and the props it uses.
/// </summary>
public class Player : MonoBehaviour
{
	public CraftBase mCraft;
	// Missiles launched; their flight is the engine's.
	public int mMissileCount;
	private RaceInfo mRaceInfo = new RaceInfo();

	public CraftBase GetPlayerCraft()
	{
		return mCraft;
	}

	public float GetCurShowSpeed()
	{
		return mCraft.mSpeed;
	}

	public RaceInfo GetRaceInfo()
	{
		return mRaceInfo;
	}

	public bool CreateMissile()
	{
		mMissileCount++;
		return true;
	}

	/// <summary>
	/// A shield for InvincibleTime; refused while one is on.
	/// </summary>
	public bool CreateInvincibleEffect()
	{
		if (mCraft.mInvincibleTime > 0)
			return false;
		mCraft.mInvincibleTime = CraftBase.InvincibleTime;
		return true;
	}

	/// <summary>
	/// Uses a picked-up prop: 1 boost, 2 missile, 3 stealth, 4 shield. False for none, or for one
	/// that can't be used now.
	/// </summary>
	public bool UseStoreProp(int id)
	{
		CarAi carAi = mCraft.GetCarAi();
		if (id <= 0 || !carAi.EnableControl)
			return false;
		if (id == 1 && !carAi.IsSpeedUp && !carAi.LostControl)
		{
			mCraft.SpeedUp();
			return true;
		}
		if (id == 2)
			return CreateMissile();
		if (id == 3 && mCraft.CanCollision())
		{
			mCraft.SetCanCollision(false);
			return true;
		}
		return id == 4 && CreateInvincibleEffect();
	}
}
