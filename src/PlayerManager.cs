using System;

/// <summary>
/// The race's players; the host player is the local one, null until the race sets it.
/// </summary>
public class PlayerManager
{
	private Player mHostPlayer;

	public Player GetHostPlayer()
	{
		return mHostPlayer;
	}

	public void SetHostPlayer(Player player)
	{
		mHostPlayer = player;
	}
}
