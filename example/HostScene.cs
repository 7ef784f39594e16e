/*
 * Builds the race's three pages (HUD, tutorial mask and buy prompt) with named, placed controls,
 * puts the host player, mode, speed panel and clock into G, then awakens every page and shows only
 * the HUD. Frame sets the frame time, updates the pages, craft and clock, and then sends a
 * Repaint, so what is drawn reflects this frame's updates. Tap sends a MouseDown and then a
 * MouseUp at one point. Each event goes to every page in mPages order, so the HUD hears a tap
 * before the mask does, and each page acts on it by itself.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity's part, and no more: builds the race scene's objects as the scene would, runs frames and
/// delivers taps. The tests build their scene with it too.
/// </summary>
public class HostScene
{
	/// <summary>
	/// Seconds per frame. Time.deltaTime scales it by Time.timeScale, so while a tutorial step
	/// holds timeScale at 0 the pages, craft and clock see no time pass.
	/// </summary>
	public const float FrameTime = 1f / 30;

	public UipInGame mHud;
	public UipTutorialMask mMask;
	public UipBuyProp mBuyProp;
	public Player mPlayer;
	public CraftBase mCraft;
	public MatchTimeManager mClock = new MatchTimeManager();
	private UiPage[] mPages;

	public HostScene()
	{
		// Rects are in screen points from the top left. The item box and the use-item touch share
		// one rect, and so do the N2O bar and its full marker.
		mHud = new UipInGame
		{
			mBtnPause = Ctrl(new UiButton(), "Pause", 10, 10, 64, 64),
			mItemBg = Ctrl(new UiBox(), "ItemBg", 84, 10, 80, 80),
			mUseItemTouch = Ctrl(new UiTouchButton(), "UseItem", 84, 10, 80, 80),
			mN2oBar = Ctrl(new UiProcessBar(), "N2oBar", 300, 10, 360, 24),
			mN2oFull = Ctrl(new UiBox(), "N2oFull", 300, 10, 360, 24),
			mRankText = Ctrl(new UiBox(), "RankText", 890, 10, 60, 50),
			mRankNumber = Ctrl(new UiRound(), "Rank", 820, 10, 70, 50),
			mRoundText = Ctrl(new UiBox(), "RoundText", 890, 70, 60, 50),
			mRoundNumber = Ctrl(new UiRound(), "Lap", 820, 70, 70, 50),
			mNowTimeBg = Ctrl(new UiBox(), "TimeBg", 820, 130, 130, 40),
			mNowTime = Ctrl(new UiTimeCount(), "Time", 820, 130, 130, 40),
			mMapBG = Ctrl(new UiBox(), "MapBg", 10, 100, 160, 160),
			mMapRender = Ctrl(new UiRenderBox(), "Map", 15, 105, 150, 150),
			mControlBox = Ctrl(new UiCheckBox(), "Tilt", 10, 560, 120, 64),
			mKmpBg = Ctrl(new UiBox(), "KmpBg", 890, 540, 60, 90),
			mSpeedNum = Ctrl(new UiNumber(), "Speed", 820, 540, 70, 90),
			mAccBtn = Ctrl(new UiPropButton(), "Acc", 300, 560, 72, 72),
			mAttackBtn = Ctrl(new UiPropButton(), "Attack", 380, 560, 72, 72),
			mShadowBtn = Ctrl(new UiPropButton(), "Shadow", 460, 560, 72, 72),
			mShieldBtn = Ctrl(new UiPropButton(), "Shield", 540, 560, 72, 72),
			mItemPropPic = new Texture2D[] { Blank("ItemAcc"), Blank("ItemAttack"), Blank("ItemShadow"), Blank("ItemShield") },
			mNoItemPropPic = Blank("NoItem")
		};
		mMask = new UipTutorialMask
		{
			mMask = Ctrl(new UiBox(), "Mask", 0, 0, 960, 640),
			mArrow = Ctrl(new UiBox(), "Arrow", 0, 0, 32, 32),
			mDirectionTips = Ctrl(new UiBox(), "SteerHint", 280, 200, 400, 240),
			mTipsRect = new Rect(280, 460, 400, 60)
		};
		mBuyProp = new UipBuyProp { mBg = Ctrl(new UiBox(), "BuyProp", 280, 200, 400, 240) };

		// The race: its host player, mode, speed panel and clock.
		mCraft = new CraftBase { mCarAi = new CarAi(), mSpeed = 100 };
		mPlayer = new Player { mCraft = mCraft };
		G.PlayerMgr.SetHostPlayer(mPlayer);
		G.GameCtrlMgr.SetCurMode(EGameCtrlMode.Item);
		G.AccPanelMgr = new AccPanelManager();
		G.AccPanelMgr.SetActivity(true);
		G.MatchTimeMgr = mClock;
		mClock.SetActivity(true);
		// Time.timeScale is static, so a tutorial step left unfinished by an earlier scene could
		// still hold it at 0.
		Time.timeScale = 1;

		mPages = new UiPage[] { mHud, mMask, mBuyProp };
		foreach (UiPage page in mPages)
			page.Awake();
		mHud.Show();
		mHud.UpdateLap(1);
		mHud.UpdateTotalLap(3);
		mHud.UpdateRank(1, 4);
		mHud.SetN2oBarMaxValue(100);
		mHud.SetSmallMapTexture(new RenderTexture(150, 150, 0) { name = "MinimapCamera" });
	}

	public void Frame()
	{
		Time.unscaledDeltaTime = FrameTime;
		foreach (UiPage page in mPages)
			page.Update();
		mCraft.Update();
		mClock.Update();
		// Drawn last, so the output shows the state after the updates above; the point is ignored
		// on Repaint.
		Send(EventType.Repaint, new Vector2());
	}

	/// <summary>
	/// A checkbox flips on the down only. Any other control hears the down and then the up, unless
	/// the down hid it or its page, as the buy prompt's down does.
	/// </summary>
	public void Tap(float x, float y)
	{
		Send(EventType.MouseDown, new Vector2(x, y));
		Send(EventType.MouseUp, new Vector2(x, y));
	}

	private void Send(EventType type, Vector2 point)
	{
		// UiPage.OnGUI reads Event.current, so it must be set before the pages are walked.
		Event.current = new Event { type = type, mousePosition = point };
		foreach (UiPage page in mPages)
			page.OnGUI();
	}

	/// <summary>
	/// Only UiBox-derived controls get a 1x1 texture named like the control; UiRound, UiTimeCount
	/// and UiNumber get none and draw labels.
	/// </summary>
	private static T Ctrl<T>(T control, string name, float x, float y, float width, float height) where T : UiControl
	{
		control.mName = name;
		control.mRect = new Rect(x, y, width, height);
		(control as UiBox)?.SetTexture(Blank(name));
		return control;
	}

	private static Texture2D Blank(string name)
	{
		return new Texture2D(1, 1) { name = name };
	}
}
