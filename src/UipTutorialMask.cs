using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tutorial's overlay: a mask over the screen, with another page's controls lifted above it,
/// an arrow, the steering hint and a tip. The scene sets its boxes and their textures.
/// </summary>
[Serializable]
public class UipTutorialMask : UiPage
{
	public UiBox mMask;
	public UiBox mArrow;
	public UiBox mDirectionTips;	// the steering hint of step 8
	public Rect mTipsRect;

	private List<UiControl> mGuestControls = new List<UiControl>();
	private string mTips;

	protected override void Init()
	{
		TutorialMaskManager.Instance().SetUipTutorialMask(this);
		Hide();
	}

	public void AddGuestControl(UiControl control)
	{
		mGuestControls.Add(control);
	}

	public void ClearGuestControl()
	{
		mGuestControls.Clear();
	}

	public void SetArrowPoint(UiControl control, float dx, float dy)
	{
		mArrow.SetX(control.GetX() + dx);
		mArrow.SetY(control.GetY() + dy);
		mArrow.Show();
	}

	public void ShowTips(string text)
	{
		mTips = text;
	}

	public void ShowCtrlDirectionTutorial()
	{
		mDirectionTips.Show();
	}

	public void RefreshMask()
	{
		ClearControl();
		AddControl(mMask);
		foreach (UiControl control in mGuestControls)
			AddControl(control);
		AddControl(mArrow);
		AddControl(mDirectionTips);
	}

	protected override void DrawPage(UiRenderState renderState)
	{
		base.DrawPage(renderState);
		if (mTips != null)
			GUI.Label(mTipsRect, mTips);
	}

	public override void OnHide()
	{
		mArrow.Hide();
		mDirectionTips.Hide();
		mTips = null;
	}

	/// <summary>
	/// The steering hint has no button: a tap on the mask or the hint ends it and lets the game run.
	/// </summary>
	public override void OnTouchCtrlDown(UiControl button)
	{
		if (mDirectionTips.IsVisible())
		{
			Hide();
			Time.timeScale = 1;
		}
	}
}
