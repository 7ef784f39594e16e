using System;

/// <summary>
/// Whether the player steers by tilting the device.
/// </summary>
public class GravityManager
{
	private static GravityManager mInstance;
	private bool mGravity;

	public static GravityManager Instance()
	{
		if (mInstance == null)
			mInstance = new GravityManager();
		return mInstance;
	}

	public bool GetGravity()
	{
		return mGravity;
	}

	public void SetGravity(bool gravity)
	{
		mGravity = gravity;
	}
}
