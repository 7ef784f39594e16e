using System;
using UnityEngine;

/// <summary>
/// A player's craft and the times of its effects. Its speed comes from the engine's physics.
/// </summary>
public class CraftBase : MonoBehaviour
{
	public const float SpeedUpTime = 3;
	public const float ShadowTime = 5;
	public const float InvincibleTime = 5;

	public CarAi mCarAi;
	public float mSpeed;
	// The player's shield, counted down with the craft's other effects.
	public float mInvincibleTime;
	private float mSpeedUpTime;
	private float mShadowTime;
	private bool mCanCollision = true;

	public CarAi GetCarAi()
	{
		return mCarAi;
	}

	public void SpeedUp()
	{
		mCarAi.IsSpeedUp = true;
		mSpeedUpTime = SpeedUpTime;
	}

	public bool CanCollision()
	{
		return mCanCollision;
	}

	/// <summary>
	/// Turning collision off is stealth: it comes back on after ShadowTime.
	/// </summary>
	public void SetCanCollision(bool canCollision)
	{
		mCanCollision = canCollision;
		mShadowTime = ShadowTime;
	}

	public void Update()
	{
		mSpeedUpTime -= Time.deltaTime;
		mShadowTime -= Time.deltaTime;
		mInvincibleTime -= Time.deltaTime;
		if (mSpeedUpTime <= 0)
			mCarAi.IsSpeedUp = false;
		if (mShadowTime <= 0)
			mCanCollision = true;
	}
}
