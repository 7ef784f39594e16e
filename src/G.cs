using System;

/// <summary>
/// The race's managers. PlayerMgr and GameCtrlMgr always exist; the race sets AccPanelMgr and
/// MatchTimeMgr when it has a speed panel and a race clock.
/// </summary>
public static class G
{
	public static PlayerManager PlayerMgr = new PlayerManager();
	public static GameCtrlManager GameCtrlMgr = new GameCtrlManager();
	public static AccPanelManager AccPanelMgr;
	public static MatchTimeManager MatchTimeMgr;
}
