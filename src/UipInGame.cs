/*
 * Runs the in-race HUD page, which shows rank, laps, lap time, a speed readout, the nitrous bar,
 * the small map, four bought-prop buttons and a picked-up item box. Race code pushes values in
 * through the overridden Update, Set and Show methods. Tick pulls the host player's speed and lap
 * time each frame and runs the nitrous-full flash started by PlayN2oBarAnim. OnShow registers with
 * PlayerInfoManager so that OnChangeProperty keeps the button counts current, and OnHide
 * unregisters. In a first game, OnTutorialAction freezes time at steps 8 to 12, and DoButtonDown
 * releases it when the matching prop button is pressed.
 */
using System;
using System.Text;
using UnityEngine;

[Serializable]
public class UipInGame : UiPage,IPropertyUpdate,ITutorial
{
	public UiButton mBtnPause;
	public UiRound mRankNumber;			//玩家位置文本
	public UiBox mRankText;
	public UiBox mItemBg;                   //道具背景图片
	public UiTouchButton mUseItemTouch;     //使用道具按钮
	public UiCheckBox mControlBox;			//重力陀螺复选框
	public UiNumber mSpeedNum;				//加速面板
	public UiBox mKmpBg;

	public UiPropButton mAccBtn;            //氮气加速button
	public UiPropButton mAttackBtn;         //导弹攻击button
	public UiPropButton mShadowBtn;         //幽灵button
	public UiPropButton mShieldBtn;         //保护罩button
	
	public UiProcessBar mN2oBar;               //氮气条控件
	public UiBox        mN2oFull;				//氮气条放满特效

	public UiBox mMapBG;                    //小地图背景图片
	public UiRenderBox mMapRender;				//小地图外框图片
	
	public UiRound		mRoundNumber;		//圈数控件
	public UiBox		mRoundText;			//圈数外框图片

	public UiTimeCount	mNowTime;			//当前比赛时间数字
	public UiBox		mNowTimeBg;			//当前比赛时间的背景图片

	/// <summary>
	/// Indexed by mPickupItemID - 1, so id 1 shows element 0. An id greater than the array length
	/// throws IndexOutOfRangeException in SetPickupProp or ShowItemBox.
	/// </summary>
	public Texture2D[] mItemPropPic;      //道具图标管理器
	public Texture2D mNoItemPropPic;
	/// <summary>
	/// 0 means no item. OnShow resets it, SetPickupProp sets it, and it returns to 0 after a
	/// successful use in DoButtonDown.
	/// </summary>
	private int mPickupItemID;                              //拾取到道具ID

	/// <summary>
	/// Flash state. mPlayN2oTime is the total length, mPlayN2oCurTime is the time elapsed,
	/// mPlayN2oCollect builds up time toward the next toggle, and mPlayN2oInterval is the spacing
	/// between toggles.
	/// </summary>
	private bool mPlayN2oAnim;
	private float mPlayN2oTime = 2;
	private float mPlayN2oCollect = 0;
	private float mPlayN2oCurTime = 0;
	private float mPlayN2oInterval = 0.1f;

	/// <summary>
	/// Registers for tutorial callbacks only in a first game. Otherwise OnTutorialAction is never
	/// reached through this registration.
	/// </summary>
	protected override void Init()
	{
		if (PlayerInfoManager.Instance().GetIsFirstInGame())
			TutorialMaskManager.Instance().RegisterNotify(this);
	}

	public override void CreateChild()
	{
		AddControl(mRankNumber);
		AddControl(mRankText);
		AddControl(mItemBg);
		AddControl(mUseItemTouch);
		AddControl(mControlBox);
		AddControl(mAccBtn);
		AddControl(mAttackBtn);
		AddControl(mShadowBtn);
		AddControl(mShieldBtn);
		AddControl(mRoundNumber);
		AddControl(mRoundText);
		AddControl(mNowTimeBg);
		AddControl(mNowTime);
		AddControl(mSpeedNum);
		AddControl(mKmpBg);
		AddControl(mMapBG);
		AddControl(mMapRender);
		AddControl(mN2oBar);
		AddControl(mN2oFull);
		AddControl(mBtnPause);
	}

	protected override void DrawPage( UiRenderState renderState )
	{
		base.DrawPage( renderState ) ;
	}

	/// <summary>
	/// Prop counts that changed while hidden were not delivered, because OnHide unregisters.
	/// RefreshPropBar therefore re-reads all four counts after registering again.
	/// </summary>
	protected override void OnShow()
	{
		mN2oFull.Hide();
		mControlBox.SetCheck(GravityManager.Instance().GetGravity());
		PlayerInfoManager.Instance().RegisterNotify(this);

		mPickupItemID = 0;
		mUseItemTouch.SetTextureNormal(null);
		RefreshPropBar();
	}

	public override void OnHide()
	{
		PlayerInfoManager.Instance().UnRegisterNotify(this);
	}

	private void RefreshPropBar()
	{
		mAccBtn.SetPropNumber(PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropAcc));
		mAttackBtn.SetPropNumber(PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropAttack));
		mShadowBtn.SetPropNumber(PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropShadow));
		mShieldBtn.SetPropNumber(PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropShield));
	}
	/// <summary>
	/// propType carries EPropertyType values. PropChest and unknown values fall to default and
	/// change nothing.
	/// </summary>
	public override void OnChangeProperty( int propType, int count )
	{
		switch (propType)
		{
			case (int)EPropertyType.PropAcc:
				mAccBtn.SetPropNumber(count);
				break;
			case (int)EPropertyType.PropAttack:
				mAttackBtn.SetPropNumber(count);
				break;
			case (int)EPropertyType.PropShadow:
				mShadowBtn.SetPropNumber(count);
				break;
			case (int)EPropertyType.PropShield:
				mShieldBtn.SetPropNumber(count);
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// The while loop lets one long frame cause several toggles. With deltaTime 0.25 and interval
	/// 0.1, it toggles twice and carries 0.05 into the next tick. With the default 2 seconds, the
	/// flash toggles about 20 times before EndN2oBarAnim.
	/// </summary>
	protected override void Tick(float deltaTime)
	{
		if (mPlayN2oAnim)
		{
			mPlayN2oCurTime += deltaTime;
			mPlayN2oCollect += deltaTime;
			while (mPlayN2oCollect >= mPlayN2oInterval)
			{
				mPlayN2oCollect -= mPlayN2oInterval;
				if (mN2oFull.IsVisible())
					mN2oFull.Hide();
				else
					mN2oFull.Show();
			}
			if (mPlayN2oCurTime >= mPlayN2oTime)
				EndN2oBarAnim();
		}
		// With no host player, the speed readout and the lap time keep their last values.
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (playerHost != null)
		{
			if (G.AccPanelMgr != null && G.AccPanelMgr.IsActivity())
			{
				// The shown speed eases toward the real speed by deltaTime*5 each tick; at 30 fps
				// the gap shrinks by about a sixth per frame. The step is rounded toward the target,
				// so the display settles on it.
				float tempSpeed = mSpeedNum.GetCurValue();
				int hostSpeed = Mathf.RoundToInt(playerHost.GetCurShowSpeed());
				tempSpeed = Mathf.Lerp(tempSpeed, hostSpeed, deltaTime * 5);
				mSpeedNum.SetCurValue(tempSpeed < hostSpeed ? Mathf.CeilToInt(tempSpeed) : Mathf.FloorToInt(tempSpeed));
			}
			if (G.MatchTimeMgr != null && G.MatchTimeMgr.IsActivity())
				mNowTime.SetTime(playerHost.GetRaceInfo().mCurLapTime);
		}
	}

	/// <summary>
	/// The else-if chain belongs to the inner if, so all five steps require a first game. Steps 9
	/// to 12 point the arrow 22 units off the named prop control, show message strings 1111 to
	/// 1114, and stop time until the matching button is pressed.
	/// </summary>
	public override void OnTutorialAction(int step)
	{
		if (PlayerInfoManager.Instance().GetIsFirstInGame())
			if (8 == step)
			{
				TutorialMaskManager.Instance().GetUipTutorialMask().RefreshMask();
				TutorialMaskManager.Instance().GetUipTutorialMask().ShowCtrlDirectionTutorial();
				TutorialMaskManager.Instance().GetUipTutorialMask().Show();
				Time.timeScale = 0;
			}
			else if (9 == step)
			{
				//加速道具引导
				TutorialMaskManager.Instance().GetUipTutorialMask().AddGuestControl(GetControl("Acc"));
				TutorialMaskManager.Instance().GetUipTutorialMask().SetArrowPoint(GetControl("Acc"), 0, 22);
				TutorialMaskManager.Instance().GetUipTutorialMask().ShowTips( GameMessageManager.Instance().GetString(1111));
				TutorialMaskManager.Instance().GetUipTutorialMask().RefreshMask();
				TutorialMaskManager.Instance().GetUipTutorialMask().Show();
				Time.timeScale = 0;
			}
			else if (10 == step)
			{
				//导弹道具引导
				TutorialMaskManager.Instance().GetUipTutorialMask().AddGuestControl(GetControl("Attack"));
				TutorialMaskManager.Instance().GetUipTutorialMask().SetArrowPoint(GetControl("Attack"), 0, 22);
				TutorialMaskManager.Instance().GetUipTutorialMask().ShowTips(GameMessageManager.Instance().GetString(1112));
				TutorialMaskManager.Instance().GetUipTutorialMask().RefreshMask();
				TutorialMaskManager.Instance().GetUipTutorialMask().Show();
				Time.timeScale = 0;
			}
			else if (11 == step)
			{
				//隐身道具引导
				TutorialMaskManager.Instance().GetUipTutorialMask().AddGuestControl(GetControl("Shadow"));
				TutorialMaskManager.Instance().GetUipTutorialMask().SetArrowPoint(GetControl("Shadow"), 0, 22);
				TutorialMaskManager.Instance().GetUipTutorialMask().ShowTips( GameMessageManager.Instance().GetString(1113));
				TutorialMaskManager.Instance().GetUipTutorialMask().RefreshMask();
				TutorialMaskManager.Instance().GetUipTutorialMask().Show();
				Time.timeScale = 0;
			}
			else if (12 == step)
			{
				//护盾道具引导
				TutorialMaskManager.Instance().GetUipTutorialMask().AddGuestControl(GetControl("Shield"));
				TutorialMaskManager.Instance().GetUipTutorialMask().SetArrowPoint(GetControl("Shield"), 0, 22);
				TutorialMaskManager.Instance().GetUipTutorialMask().ShowTips( GameMessageManager.Instance().GetString(1114));
				TutorialMaskManager.Instance().GetUipTutorialMask().RefreshMask();
				TutorialMaskManager.Instance().GetUipTutorialMask().Show();
				Time.timeScale = 0;
			}
	}
	/// <summary>
	/// The int is cast to uint, so a negative value wraps. For example, -1 becomes 4294967295.
	/// </summary>
	public override void SetN2oBarMaxValue(int maxValue)
	{
		mN2oBar.SetMaxValue((uint)maxValue);
	}
	public override void SetN2oBarCurValue(int curValue)
	{
		mN2oBar.SetCurValue((uint)curValue);
	}
	/// <summary>
	/// The screen controls are enabled only while gravity steering is off. The code reads the value
	/// back from GravityManager rather than from the checkbox.
	/// </summary>
	public override void OnCheckBoxChanged(UiCheckBox checkbox)
	{
		if (checkbox == mControlBox)
		{
			GravityManager.Instance().SetGravity(checkbox.IsCheck());
            ScreenControlManager.Instance().SetActivity(!GravityManager.Instance().GetGravity());
		}
	}
	/// <summary>
	/// Calling this during a running flash restarts it from zero with the new length.
	/// </summary>
	public override void PlayN2oBarAnim(float time)
	{
		mPlayN2oAnim = true;
		mPlayN2oTime = time;
		mPlayN2oCurTime = 0;
        mPlayN2oCollect = 0;
	}

	/// <summary>
	/// Hiding here means the flash never ends on its visible phase.
	/// </summary>
	private void EndN2oBarAnim()
	{
		mPlayN2oAnim = false;
		mN2oFull.Hide();
	}

	/// <summary>
	/// Only slot 0 is handled. A non-null path loads the texture "&lt;path&gt;_64" from Resources.
	/// If none exists, the as-cast yields null.
	/// </summary>
	public override void SetPropIcon(int i, string path)
	{
		if (i == 0)
		{
			if (path == null)
			{
				mItemBg.SetTexture(mNoItemPropPic);
			}
			else
			{
				mItemBg.SetTexture(Resources.Load(path + "_64",typeof(Texture2D)) as Texture2D);
			}
		}
	}

	/// <summary>
	/// Zeroes the bar, stops the flash and clears both item icons. mPickupItemID itself is left
	/// unchanged.
	/// </summary>
	public override void ClearUi() 
	{
		mN2oBar.SetCurValue(0);
		EndN2oBarAnim();
		mItemBg.SetTexture(mNoItemPropPic);
		mUseItemTouch.SetTextureNormal(null);
	}
	/// <summary>
	/// Lap and rank values are cast to uint, so negatives wrap as in SetN2oBarMaxValue.
	/// </summary>
	public override void UpdateLap(int curLap)
	{
		mRoundNumber.SetCurRound((uint)curLap);
	}
	public override void UpdateTotalLap(int totalLap)
	{
		mRoundNumber.SetTotalRound((uint)totalLap);
	}
	public override void UpdateRank(int rank)
	{
		mRankNumber.SetCurRound((uint)rank);
	}
	public override void UpdateRank(int rank, int totalNum)
	{
		mRankNumber.SetCurRound((uint)rank);
		mRankNumber.SetTotalRound((uint)totalNum);
	}
	public override void SetSmallMapTexture(RenderTexture renderTexture)
	{
		mMapRender.SetTexture(renderTexture);
	}
	/// <summary>
	/// Reapplies the picked-up icon from mPickupItemID, so showing the box always matches the
	/// current pickup.
	/// </summary>
	public override void ShowItemBox( bool show )
	{
		if( show )
		{
			if (mPickupItemID > 0)
				mItemBg.SetTexture(mItemPropPic[mPickupItemID - 1]);
			else
				mItemBg.SetTexture(mNoItemPropPic);

			mItemBg.Show();
			mAccBtn.Show();
			mAttackBtn.Show();
			mShadowBtn.Show();
			mShieldBtn.Show();
		}
		else
		{
			mItemBg.Hide();
			mAccBtn.Hide();
			mAttackBtn.Hide();
			mShadowBtn.Hide();
			mShieldBtn.Hide();
		}
	}
	public override void ShowAcceleratePanel( bool show )
	{
		if( show )
		{
			mKmpBg.Show();
			mSpeedNum.Show();
		}
		else
		{
			mKmpBg.Hide();
			mSpeedNum.Hide();
		}
	}
	public override void ShowN2OBar( bool show )
	{
		if( show )
			mN2oBar.Show();
		else
			mN2oBar.Hide();
	}
	public override void ShowRank( bool show )
	{
		if( show )
			mRankNumber.Show();
		else
			mRankNumber.Hide();
	}
	public override void ShowSmallMap( bool show )
	{
		if( show )
		{
			mMapBG.Show();
			mMapRender.Show();
		}
		else
		{
			mMapBG.Hide();
			mMapRender.Hide();
		}
	}
	public override void ShowMatchTime( bool show )
	{
		if( show )
		{
			mNowTime.Show();
		}
		else
		{
			mNowTime.Hide();
		}
	}
	//设置圈数信息
	public override void ShowLap( bool show )
	{
		if( show )
		{
			mRoundNumber.Show();
			mRoundText.Show();
		}
		else
		{
			mRoundNumber.Hide();
			mRoundText.Hide();
		}
	}
	/// <summary>
	/// The visibility checks make each shift happen once. With a pause width of 64, an item box at
	/// x 100 moves to 164 when the button appears and back to 100 when it hides, and repeated calls
	/// do not shift it again.
	/// </summary>
	public override void ShowPause( bool show ) 
	{
		if( show )
		{
			if( mBtnPause.IsVisible() == false )
			{
				mBtnPause.Show();
				mItemBg.SetX( mItemBg.GetX() + mBtnPause.GetWidth() );
				mUseItemTouch.SetX( mUseItemTouch.GetX() + mBtnPause.GetWidth() );
			}
		}
		else
		{
			if( mBtnPause.IsVisible() )
			{
				mBtnPause.Hide();
				mItemBg.SetX( mItemBg.GetX() - mBtnPause.GetWidth() );
				mUseItemTouch.SetX( mUseItemTouch.GetX() - mBtnPause.GetWidth() );
			}
		}
	}
	/// <summary>
	/// Always returns false. In a first game in Tutorial mode, a prop button acts only at step 13,
	/// or at its own step (9 Acc, 10 Attack, 11 Shadow, 12 Shield) while the mask is visible.
	/// Otherwise the press is ignored. The Shield branch also moves the tutorial on to step 13, so
	/// it is the last of the four guided steps.
	/// </summary>
	private bool DoButtonDown( UiControl button )
	{
		if (button == mUseItemTouch)
		{
			Player playerHost = G.PlayerMgr.GetHostPlayer();
			if (playerHost != null)
			{
				CraftBase playerCraft = playerHost.GetPlayerCraft();
				// The stored prop is used only if the craft has an AI. The icon and the id are
				// cleared only when UseStoreProp returns true.
				if ((playerCraft != null) && (playerCraft.GetCarAi() != null)
					&& playerHost.UseStoreProp(mPickupItemID))
				{
					mItemBg.SetTexture(mNoItemPropPic);
					mPickupItemID = 0;
				}
			}
		}
		else if (button == mAccBtn)
		{
			if (PlayerInfoManager.Instance().GetIsFirstInGame() && G.GameCtrlMgr.GetCurMode() == EGameCtrlMode.Tutorial)
			{
				if (TutorialMaskManager.Instance().GetCurrStep() == 13
					|| (TutorialMaskManager.Instance().GetUipTutorialMask().IsVisible() && 9 == TutorialMaskManager.Instance().GetCurrStep()))
				{
					TutorialMaskManager.Instance().GetUipTutorialMask().ClearGuestControl();
					TutorialMaskManager.Instance().GetUipTutorialMask().Hide();
					DoActionAcc();
					Time.timeScale = 1;
				}
			}
			else
			{
				DoActionAcc();
			}
		}
		else if (button == mAttackBtn)
		{
			if (PlayerInfoManager.Instance().GetIsFirstInGame() && G.GameCtrlMgr.GetCurMode() == EGameCtrlMode.Tutorial)
			{
				if (TutorialMaskManager.Instance().GetCurrStep() == 13
								|| (TutorialMaskManager.Instance().GetUipTutorialMask().IsVisible() && 10 == TutorialMaskManager.Instance().GetCurrStep()))
				{
					TutorialMaskManager.Instance().GetUipTutorialMask().ClearGuestControl();
					TutorialMaskManager.Instance().GetUipTutorialMask().Hide();
					DoActionAttack();
					Time.timeScale = 1;
				}
			}
			else
			{
				DoActionAttack();
			}
		}
		else if (button == mShadowBtn)
		{
			if (PlayerInfoManager.Instance().GetIsFirstInGame() && G.GameCtrlMgr.GetCurMode() == EGameCtrlMode.Tutorial)
			{
				if (TutorialMaskManager.Instance().GetCurrStep() == 13
								|| (TutorialMaskManager.Instance().GetUipTutorialMask().IsVisible() && 11 == TutorialMaskManager.Instance().GetCurrStep()))
				{
					TutorialMaskManager.Instance().GetUipTutorialMask().ClearGuestControl();
					TutorialMaskManager.Instance().GetUipTutorialMask().Hide();
					DoActionShadow();
					Time.timeScale = 1;
				}
			}
			else
			{
				DoActionShadow();
			}
		}
		else if (button == mShieldBtn)
		{
			if (PlayerInfoManager.Instance().GetIsFirstInGame() && G.GameCtrlMgr.GetCurMode() == EGameCtrlMode.Tutorial)
			{
				if (TutorialMaskManager.Instance().GetCurrStep() == 13
					|| (TutorialMaskManager.Instance().GetUipTutorialMask().IsVisible() && 12 == TutorialMaskManager.Instance().GetCurrStep()))
				{
					TutorialMaskManager.Instance().GetUipTutorialMask().ClearGuestControl();
					TutorialMaskManager.Instance().GetUipTutorialMask().Hide();
					TutorialMaskManager.Instance().GoOnTutorial(13);
					DoActionShield();
					Time.timeScale = 1;
				}
			}
			else
			{
				DoActionShield();
			}
		}

		return false;
	}

	/// <summary>
	/// Answers true only for the use-item touch. OnTouchCtrlUp discards this result.
	/// </summary>
	bool DoButtonUp(UiControl button)
	{
		if( button == mUseItemTouch )
            return true;

        return false;
	}

	/// <summary>
	/// Returns without a buy prompt while already speeding up or out of control. A buy prompt
	/// appears only when the button count or the stored count is 0. SpeedUp runs only if
	/// PropAddition accepts the decrement.
	/// </summary>
	private void DoActionAcc()
	{
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (playerHost == null)
		{
			return;
		}
		CraftBase playerCraft = playerHost.GetPlayerCraft();
		if (playerCraft == null || playerCraft.GetCarAi() == null)
		{
			return;
		}

		if (playerCraft.GetCarAi().IsSpeedUp || !playerCraft.GetCarAi().EnableControl || playerCraft.GetCarAi().LostControl)
		{
			return;
		}

		if (mAccBtn.GetPropNumber() > 0 && PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropAcc) > 0)
		{
			if (PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropAcc, -1))
			{
				playerCraft.SpeedUp();
			}
		}
		else
		{
			PlayerInfoManager.Instance().PopBuyProp((int)EPropertyType.PropAcc);
		}
	}

	/// <summary>
	/// The missile is created first. Because &amp;&amp; stops at the first false, the count drops
	/// only when creation succeeds, and all the work happens inside the condition.
	/// </summary>
	private void DoActionAttack()
	{
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (playerHost == null)
		{
			return;
		}

		CraftBase playerCraft = playerHost.GetPlayerCraft();
		if (playerCraft == null || playerCraft.GetCarAi() == null)
		{
			return;
		}

		if (!playerCraft.GetCarAi().EnableControl)
		{
			return;
		}

		if (mAttackBtn.GetPropNumber() > 0 && PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropAttack) > 0)
		{
			if (playerHost.CreateMissile() && PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropAttack, -1))
			{
			}
		}
		else
		{
			PlayerInfoManager.Instance().PopBuyProp((int)EPropertyType.PropAttack);
		}
	}

	/// <summary>
	/// CanCollision being false blocks a second use while collisions are already off. A successful
	/// decrement turns them off.
	/// </summary>
	private void DoActionShadow()
	{
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (playerHost == null)
		{
			return;
		}

		CraftBase playerCraft = playerHost.GetPlayerCraft();
		if (playerCraft == null || playerCraft.GetCarAi() == null)
		{
			return;
		}

		if (!playerCraft.GetCarAi().EnableControl)
		{
			return;
		}

		if (!playerCraft.CanCollision())
		{
			return;
		}

		if (mShadowBtn.GetPropNumber() > 0 && PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropShadow) > 0)
		{
			if (PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropShadow, -1))
			{
				playerCraft.SetCanCollision(false);
			}
		}
		else
		{
			PlayerInfoManager.Instance().PopBuyProp((int)EPropertyType.PropShadow);
		}
	}

	/// <summary>
	/// The invincibility effect is created before the decrement. &amp;&amp; stops at the first
	/// false, so a failed effect leaves the count unchanged.
	/// </summary>
	private void DoActionShield()
	{
		Player playerHost = G.PlayerMgr.GetHostPlayer();
		if (playerHost == null)
		{
			return;
		}
		CraftBase playerCraft = playerHost.GetPlayerCraft();
		if (playerCraft == null || playerCraft.GetCarAi() == null) 
		{
			return;
		}
		if (!playerCraft.GetCarAi().EnableControl)
		{
			return;
		}

		if (mShieldBtn.GetPropNumber() > 0 && PlayerInfoManager.Instance().GetPropCount((int)EPropertyType.PropShield) > 0)
		{
			if (playerHost.CreateInvincibleEffect() && PlayerInfoManager.Instance().PropAddition((int)EPropertyType.PropShield, -1) && mShieldBtn.GetPropNumber() == 0)
			{
			}
		}
		else
		{
			PlayerInfoManager.Instance().PopBuyProp((int)EPropertyType.PropShield);
		}
	}
	/// <summary>
	/// Any id of 0 or below shows the empty-slot icon. Positive ids index mItemPropPic from 1.
	/// </summary>
	public override void SetPickupProp( int id )
	{
		mPickupItemID = id;
        if (mPickupItemID > 0)
            mItemBg.SetTexture(mItemPropPic[mPickupItemID - 1]);
        else
			mItemBg.SetTexture(mNoItemPropPic);
	}
	//响应控件点击按键
	public override void OnTouchCtrlDown( UiControl button )
	{
		// The bool result is not used. The work happens entirely in DoButtonDown's side effects.
		DoButtonDown(button);
	}
	public override void OnTouchCtrlUp( UiControl button )
	{
		DoButtonUp(button);
	}
}
