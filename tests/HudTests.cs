/*
 * xUnit tests that build a fresh HostScene for each test and drive it with frames and taps. They
 * read results from control state, from prop counts and from the GUI lines written to standard
 * output. The constructor clears the four singletons before the scene is built, so the pages
 * register with new managers and every prop stock starts at 3. G and Time.timeScale carry over
 * between tests, and HostScene resets the parts of them it sets. Draw returns only the lines of
 * the one frame it runs.
 */
using System;
using System.IO;
using System.Reflection;
using CompilerGenerated;
using UnityEngine;
using Xunit;

// The game's managers are singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HudTests
{
	private HostScene mScene;
	private UipInGame mHud;
	private StringWriter mOut = new StringWriter();

	public HudTests()
	{
		foreach (Type type in new[] { typeof(PlayerInfoManager), typeof(TutorialMaskManager), typeof(GravityManager), typeof(ScreenControlManager) })
			type.GetField("mInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Console.SetOut(mOut);
		mScene = new HostScene();
		mHud = mScene.mHud;
	}

	private string Draw()
	{
		mOut.GetStringBuilder().Clear();
		mScene.Frame();
		return mOut.ToString();
	}

	private void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			mScene.Frame();
	}

	private void Tap(UiControl control)
	{
		// Tapping one point in from the top left lands inside even a small control: Acc at (300,
		// 560) is tapped at (301, 561).
		mScene.Tap(control.GetX() + 1, control.GetY() + 1);
	}

	private static int Count(EPropertyType type)
	{
		return PlayerInfoManager.Instance().GetPropCount((int)type);
	}

	private static void Add(EPropertyType type, int delta)
	{
		PlayerInfoManager.Instance().PropAddition((int)type, delta);
	}

	[Fact]
	public void StartRegistersTheHudForTheTutorialAndAddsItsControls()
	{
		Assert.Same(mHud.mShieldBtn, mHud.GetControl("Shield"));
		Assert.Contains("DrawTexture Shield ", Draw());
		TutorialMaskManager.Instance().GoOnTutorial(9);
		Assert.True(mScene.mMask.IsVisible());
	}

	[Fact]
	public void ShowLoadsTheHudAndHideStopsCountChanges()
	{
		// While the HUD is hidden it is expected not to follow the stock. Acc goes from 3 to 5,
		// but the button still reads 3 until Show reloads it.
		mHud.Hide();
		Add(EPropertyType.PropAcc, 2);
		Assert.Equal(3, mHud.mAccBtn.GetPropNumber());
		GravityManager.Instance().SetGravity(true);
		mHud.SetPickupProp(1);
		mHud.mN2oFull.Show();
		mHud.Show();
		Assert.Equal(5, mHud.mAccBtn.GetPropNumber());
		Assert.True(mHud.mControlBox.IsCheck());
		Assert.False(mHud.mN2oFull.IsVisible());
		mHud.ShowItemBox(true);
		Assert.Same(mHud.mNoItemPropPic, mHud.mItemBg.mTexture);
		Add(EPropertyType.PropAcc, -1);
		Assert.Equal(4, mHud.mAccBtn.GetPropNumber());
	}

	[Fact]
	public void PropAdditionNeverGoesBelowZeroAndTellsTheHud()
	{
		// 3 - 3 = 0 is allowed. The 9 set next marks the button, so the refused -1 must leave it
		// untouched.
		Assert.True(PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropAttack, -3));
		Assert.Equal(0, mHud.mAttackBtn.GetPropNumber());
		mHud.mAttackBtn.SetPropNumber(9);
		Assert.False(PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropAttack, -1));
		Assert.Equal(0, Count(EPropertyType.PropAttack));
		Assert.Equal(9, mHud.mAttackBtn.GetPropNumber());
		// The chest starts at 0, not 3, and its change must not touch another prop's button.
		Add(EPropertyType.PropChest, 1);
		Assert.Equal(1, Count(EPropertyType.PropChest));
		Assert.Equal(3, mHud.mShieldBtn.GetPropNumber());
	}

	[Fact]
	public void SpeedometerSettlesOnTheHostSpeedRisingAndFalling()
	{
		// 60 frames at 1/30 s is 2 s, long enough for the readout to reach the speed. A speed of
		// 40.2 is expected to show as 40.
		Frames(60);
		Assert.Equal(100, mHud.mSpeedNum.GetCurValue());
		mScene.mCraft.mSpeed = 40.2f;
		Frames(60);
		Assert.Equal(40, mHud.mSpeedNum.GetCurValue());
		// With the speed panel off, the readout is expected to hold its last value.
		G.AccPanelMgr.SetActivity(false);
		mScene.mCraft.mSpeed = 90;
		Frames(5);
		Assert.Equal(40, mHud.mSpeedNum.GetCurValue());
	}

	[Fact]
	public void LapTimerShowsTheHostLapTimeWhileTheClockRuns()
	{
		mScene.mPlayer.GetRaceInfo().mCurLapTime = 61.5f;
		// 61.5 s in m:ss.ff. Pages tick before the clock adds this frame's 1/30 s, so that step is
		// not in the label.
		Assert.Contains("Label \"1:01.50\"", Draw());
		mScene.mClock.SetActivity(false);
		mScene.mPlayer.GetRaceInfo().mCurLapTime = 0;
		Assert.Contains("Label \"1:01.50\"", Draw());
	}

	[Fact]
	public void N2oFullBlinksForItsTimeThenEnds()
	{
		G.PlayerMgr.SetHostPlayer(null);
		mHud.PlayN2oBarAnim(0.5f);
		int shown = 0;
		// 30 frames is 1 s, and the blink lasts 0.5 s, which is 15 frames. The marker is expected
		// to show on only some of those frames and to be off at the end.
		for (int i = 0; i < 30; i++)
		{
			mScene.Frame();
			if (mHud.mN2oFull.IsVisible())
				shown++;
		}
		Assert.InRange(shown, 5, 10);
		Assert.False(mHud.mN2oFull.IsVisible());
	}

	[Fact]
	public void VisibleControlsAreDrawnHiddenOnesAreNot()
	{
		string drawn = Draw();
		foreach (string name in new[] { "Acc ", "N2oBar ", "MapBg ", "MinimapCamera ", "Pause " })
			Assert.Contains("DrawTexture " + name, drawn);
		mHud.ShowSmallMap(false);
		Assert.DoesNotContain("MinimapCamera", Draw());
	}

	[Fact]
	public void EachPropButtonSpendsOneAndAppliesIt()
	{
		// Each tap spends one of 3. The shield tap leaves mInvincibleTime above 0, so a further
		// shield is refused.
		foreach (UiControl button in new UiControl[] { mHud.mAccBtn, mHud.mAttackBtn, mHud.mShadowBtn, mHud.mShieldBtn })
			Tap(button);
		foreach (EPropertyType type in new[] { EPropertyType.PropAcc, EPropertyType.PropAttack, EPropertyType.PropShadow, EPropertyType.PropShield })
			Assert.Equal(2, Count(type));
		Assert.True(mScene.mCraft.GetCarAi().IsSpeedUp);
		Assert.Equal(1, mScene.mPlayer.mMissileCount);
		Assert.False(mScene.mCraft.CanCollision());
		Assert.False(mScene.mPlayer.CreateInvincibleEffect());
	}

	[Fact]
	public void PropButtonsAreRefusedWhileTheirEffectRunsOrControlIsOff()
	{
		CarAi carAi = mScene.mCraft.GetCarAi();
		Tap(mHud.mAccBtn);
		// No frame runs between the taps, so IsSpeedUp is still set and the second boost is
		// refused.
		Tap(mHud.mAccBtn);
		Assert.Equal(2, Count(EPropertyType.PropAcc));
		carAi.IsSpeedUp = false;
		carAi.LostControl = true;
		Tap(mHud.mAccBtn);
		Assert.Equal(2, Count(EPropertyType.PropAcc));
		carAi.LostControl = false;
		carAi.EnableControl = false;
		foreach (UiControl button in new UiControl[] { mHud.mAccBtn, mHud.mAttackBtn, mHud.mShadowBtn, mHud.mShieldBtn })
			Tap(button);
		Assert.Equal(2, Count(EPropertyType.PropAcc));
		foreach (EPropertyType type in new[] { EPropertyType.PropAttack, EPropertyType.PropShadow, EPropertyType.PropShield })
			Assert.Equal(3, Count(type));
		carAi.EnableControl = true;
		Tap(mHud.mShadowBtn);
		Tap(mHud.mShadowBtn);
		Assert.Equal(2, Count(EPropertyType.PropShadow));
		Tap(mHud.mShieldBtn);
		Tap(mHud.mShieldBtn);
		Assert.Equal(2, Count(EPropertyType.PropShield));
	}

	[Fact]
	public void NoStockOpensTheBuyPromptAndSpendsNothing()
	{
		Add(EPropertyType.PropAttack, -3);
		Tap(mHud.mAttackBtn);
		Assert.Equal(0, mScene.mPlayer.mMissileCount);
		// The text is string 1115 of the message table, formatted with the prop's name and its
		// price.
		Assert.Contains("Label \"No PropAttack left: buy more in the shop for 50000 gold.\"", Draw());
		Tap(mScene.mBuyProp.mBg);
		Assert.False(mScene.mBuyProp.IsVisible());
		Assert.Equal(0, Count(EPropertyType.PropAttack));
	}

	[Fact]
	public void TutorialStepShowsTheMaskWithItsButtonAndOnlyThatButtonWorks()
	{
		G.GameCtrlMgr.SetCurMode(EGameCtrlMode.Tutorial);
		TutorialMaskManager.Instance().GoOnTutorial(9);
		Assert.Equal(0, Time.timeScale);
		string drawn = Draw();
		int mask = drawn.IndexOf("DrawTexture Mask ");
		// Pages draw in mPages order, so the mask covers the HUD's Attack. Acc is drawn again
		// after the mask, as a control lifted above it.
		Assert.True(mask > drawn.IndexOf("DrawTexture Attack "));
		Assert.True(drawn.IndexOf("DrawTexture Acc ", mask) > mask);
		// Acc sits at (300, 560), so the arrow is placed 22 points below Acc's top edge.
		Assert.Contains("DrawTexture Arrow (300, 582, 32, 32)", drawn);
		Assert.Contains("Label \"Tap the boost button to speed up.\"", drawn);
		// The HUD gets the tap first and is expected to refuse every button except the step's own.
		Tap(mHud.mAttackBtn);
		Assert.Equal(3, Count(EPropertyType.PropAttack));
		Tap(mHud.mAccBtn);
		Assert.Equal(2, Count(EPropertyType.PropAcc));
		Assert.Equal(1, Time.timeScale);
		Assert.False(mScene.mMask.IsVisible());
	}

	[Fact]
	public void TutorialGateOpensEachButtonAtItsStepWhileTheMaskShowsAndAllAtStep13()
	{
		G.GameCtrlMgr.SetCurMode(EGameCtrlMode.Tutorial);
		// Before any step, Acc is expected not to work in Tutorial mode; it still has 3 at the
		// end.
		Tap(mHud.mAccBtn);
		TutorialMaskManager.Instance().GoOnTutorial(10);
		mScene.mMask.Hide();
		Tap(mHud.mAttackBtn);
		TutorialMaskManager.Instance().GoOnTutorial(10);
		// The screen centre lands on the mask. Only the steering hint ends on a mask tap, so step
		// 10 stays.
		mScene.Tap(480, 320);
		Assert.True(mScene.mMask.IsVisible());
		Tap(mHud.mAttackBtn);
		TutorialMaskManager.Instance().GoOnTutorial(11);
		Tap(mHud.mShadowBtn);
		TutorialMaskManager.Instance().GoOnTutorial(12);
		Tap(mHud.mShieldBtn);
		// Shield at step 12 is expected to move the tutorial to step 13 and restart time.
		Assert.Equal(13, TutorialMaskManager.Instance().GetCurrStep());
		Assert.Equal(1, Time.timeScale);
		foreach (EPropertyType type in new[] { EPropertyType.PropAttack, EPropertyType.PropShadow, EPropertyType.PropShield })
			Assert.Equal(2, Count(type));
		Assert.Equal(3, Count(EPropertyType.PropAcc));
		// 200 frames is about 6.7 s, past the 3 s boost and the 5 s stealth and shield, so every
		// effect has ended. From step 13 on, all four buttons are expected to work.
		Frames(200);
		foreach (UiControl button in new UiControl[] { mHud.mAccBtn, mHud.mAttackBtn, mHud.mShadowBtn, mHud.mShieldBtn })
			Tap(button);
		Assert.Equal(2, Count(EPropertyType.PropAcc));
		foreach (EPropertyType type in new[] { EPropertyType.PropAttack, EPropertyType.PropShadow, EPropertyType.PropShield })
			Assert.Equal(1, Count(type));
	}

	[Fact]
	public void SteeringHintStepEndsOnATapOnTheMask()
	{
		TutorialMaskManager.Instance().GoOnTutorial(8);
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("DrawTexture SteerHint ", Draw());
		// (480, 320) falls inside both the full-screen mask and the hint at (280, 200, 400, 240).
		// UipTutorialMask ends the step on a down over either while the hint shows.
		mScene.Tap(480, 320);
		Assert.False(mScene.mMask.IsVisible());
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PickedUpItemIsShownAndUsedOnce()
	{
		// Prop ids start at 1 and the picture array at 0, so id 2 shows mItemPropPic[1].
		mHud.SetPickupProp(2);
		Assert.Same(mHud.mItemPropPic[1], mHud.mItemBg.mTexture);
		Tap(mHud.mUseItemTouch);
		Tap(mHud.mUseItemTouch);
		Assert.Equal(1, mScene.mPlayer.mMissileCount);
		mHud.ShowItemBox(true);
		Assert.Same(mHud.mNoItemPropPic, mHud.mItemBg.mTexture);
	}

	[Fact]
	public void TiltBoxFlipsTiltSteeringAndTouchSteeringTakesTheOpposite()
	{
		Tap(mHud.mControlBox);
		Assert.True(GravityManager.Instance().GetGravity());
		Assert.False(ScreenControlManager.Instance().IsActivity());
		Tap(mHud.mControlBox);
		Assert.False(GravityManager.Instance().GetGravity());
		Assert.True(ScreenControlManager.Instance().IsActivity());
	}

	[Fact]
	public void N2oBarShowsItsValueAndClearUiEmptiesIt()
	{
		mHud.SetN2oBarCurValue(50);
		// 50 of the maximum 100 fills half of the 360 width: 360 * 50 / 100 = 180.
		Assert.Contains("DrawTexture N2oBar (300, 10, 180, 24)", Draw());
		mHud.SetPickupProp(1);
		mHud.PlayN2oBarAnim(5);
		Frames(5);
		// ClearUi in the middle of a 5 s blink is expected to end the blink, drop the item and
		// empty the bar to width 0.
		mHud.ClearUi();
		Frames(10);
		Assert.False(mHud.mN2oFull.IsVisible());
		Assert.Same(mHud.mNoItemPropPic, mHud.mItemBg.mTexture);
		Assert.Contains("DrawTexture N2oBar (300, 10, 0, 24)", Draw());
	}

	[Fact]
	public void PropIconComesFromResources()
	{
		// The loaded icon's name is the path with _64 appended, and its width of 64 comes from the
		// PNG header.
		mHud.SetPropIcon(0, "Icon/PropAcc");
		Assert.Equal("Icon/PropAcc_64", mHud.mItemBg.mTexture.name);
		Assert.Equal(64, mHud.mItemBg.mTexture.width);
		mHud.SetPropIcon(1, null);
		Assert.Equal("Icon/PropAcc_64", mHud.mItemBg.mTexture.name);
		mHud.SetPropIcon(0, null);
		Assert.Same(mHud.mNoItemPropPic, mHud.mItemBg.mTexture);
	}

	[Fact]
	public void RaceReadoutsShowLapRankAndMinimap()
	{
		mHud.UpdateLap(2);
		mHud.UpdateTotalLap(5);
		// The total of 4 comes from HostScene's UpdateRank(1, 4), so rank 3 reads 3/4.
		mHud.UpdateRank(3);
		RenderTexture map = new RenderTexture(150, 150, 0);
		mHud.SetSmallMapTexture(map);
		string drawn = Draw();
		Assert.Contains("Label \"2/5\" (820, 70,", drawn);
		Assert.Contains("Label \"3/4\" (820, 10,", drawn);
		Assert.Same(map, mHud.mMapRender.mTexture);
	}

	[Fact]
	public void HudPartsShowAndHideAndThePauseButtonShiftsTheItemBoxOnce()
	{
		UiControl[] parts = { mHud.mItemBg, mHud.mShieldBtn, mHud.mSpeedNum, mHud.mKmpBg, mHud.mN2oBar, mHud.mRankNumber, mHud.mMapRender, mHud.mNowTime, mHud.mRoundNumber };
		foreach (bool show in new[] { false, true })
		{
			mHud.ShowItemBox(show);
			mHud.ShowAcceleratePanel(show);
			mHud.ShowN2OBar(show);
			mHud.ShowRank(show);
			mHud.ShowSmallMap(show);
			mHud.ShowMatchTime(show);
			mHud.ShowLap(show);
			Assert.All(parts, part => Assert.Equal(show, part.IsVisible()));
		}
		// A second call with the same value is expected to change nothing: the item box shifts
		// once, 84 - 64 = 20, and then back to 84.
		mHud.ShowPause(false);
		mHud.ShowPause(false);
		Assert.Equal(20, mHud.mItemBg.GetX());
		Assert.Equal(20, mHud.mUseItemTouch.GetX());
		mHud.ShowPause(true);
		mHud.ShowPause(true);
		Assert.Equal(84, mHud.mItemBg.GetX());
		Assert.True(mHud.mBtnPause.IsVisible());
	}

	[Fact]
	public void AdaptersCallTheHandlerAndKeepTheFilterAnswer()
	{
		string heard = null;
		Assert.False(StringHandlerAdapter.Adapt(s => heard = s)("go"));
		Assert.False(ObjectHandlerAdapter.Adapt(o => heard += o)("!"));
		Assert.Equal("go!", heard);
		Assert.True(UiPageFilterAdapter.Adapt(page => page == null)(null));
		Assert.False(ScreenEffectFilterAdapter.Adapt(effect => effect == null)(new ScreenEffect()));
		Assert.True(AnimInfoFilterAdapter.Adapt(info => info != null)(new UiPageAnimationManager.AnimInfo()));
	}
}
