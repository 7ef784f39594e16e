/*
 * Base for every page: Awake runs Init and then CreateChild, Update ticks only while the page is
 * visible, and OnGUI either draws on Repaint or sends a mouse event to the topmost visible control
 * under the point. Controls are drawn in the order they were added, so later ones paint over
 * earlier ones, and they are hit-tested in reverse order. A page starts hidden until Show is
 * called. The empty virtuals let any page be held as a UiPage for HUD, tutorial and prop calls; a
 * page that does not override one ignores that call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A page of the UI: the controls it adds are drawn and tapped while it is visible. Each page
/// overrides the virtuals it has.
/// </summary>
[Serializable]
public class UiPage : MonoBehaviour
{
	private List<UiControl> mControls = new List<UiControl>();
	private bool mVisible;

	public void Awake()
	{
		Init();
		CreateChild();
	}

	public void Update()
	{
		// Tick gets the scaled time, so it receives 0 while Time.timeScale is 0.
		if (mVisible)
			Tick(Time.deltaTime);
	}

	public void OnGUI()
	{
		if (!mVisible)
			return;
		Event e = Event.current;
		if (e.type == EventType.Repaint)
		{
			DrawPage(new UiRenderState());
			return;
		}
		// The last added control lies on top, so it takes the touch.
		for (int i = mControls.Count - 1; i >= 0; i--)
		{
			UiControl control = mControls[i];
			// Contains is half-open: a control at x 84 with width 80 takes points from 84 up to,
			// but not including, 164. A hidden control neither takes a tap nor blocks one.
			if (!control.IsVisible() || !control.mRect.Contains(e.mousePosition))
				continue;
			UiCheckBox checkBox = control as UiCheckBox;
			if (checkBox != null)
			{
				// A checkbox flips on the down only; the up over it is swallowed by the return
				// below and never reaches OnTouchCtrlUp.
				if (e.type == EventType.MouseDown)
				{
					checkBox.SetCheck(!checkBox.IsCheck());
					OnCheckBoxChanged(checkBox);
				}
			}
			else if (e.type == EventType.MouseDown)
				OnTouchCtrlDown(control);
			else
				OnTouchCtrlUp(control);
			// Only one control handles each event: when two overlap, the one added later wins.
			return;
		}
	}

	public void Show()
	{
		// Set first, so OnShow runs on a page that is already visible.
		mVisible = true;
		OnShow();
	}

	public void Hide()
	{
		mVisible = false;
		OnHide();
	}

	public bool IsVisible()
	{
		return mVisible;
	}

	public void AddControl(UiControl control)
	{
		mControls.Add(control);
	}

	protected void ClearControl()
	{
		mControls.Clear();
	}

	public UiControl GetControl(string name)
	{
		// Returns the first control with that name, or null.
		return mControls.Find(c => c.mName == name);
	}

	protected virtual void Init()
	{
	}
	public virtual void CreateChild()
	{
	}
	protected virtual void Tick(float deltaTime)
	{
	}
	protected virtual void OnShow()
	{
	}
	public virtual void OnHide()
	{
	}

	protected virtual void DrawPage(UiRenderState renderState)
	{
		foreach (UiControl control in mControls)
			if (control.IsVisible())
				control.Draw(renderState);
	}

	public virtual void OnChangeProperty(int propType, int count)
	{
	}
	public virtual void OnTutorialAction(int step)
	{
	}
	public virtual void SetN2oBarMaxValue(int maxValue)
	{
	}
	public virtual void SetN2oBarCurValue(int curValue)
	{
	}
	public virtual void PlayN2oBarAnim(float time)
	{
	}
	public virtual void SetPropIcon(int i, string path)
	{
	}
	public virtual void ClearUi()
	{
	}
	public virtual void UpdateLap(int curLap)
	{
	}
	public virtual void UpdateTotalLap(int totalLap)
	{
	}
	public virtual void UpdateRank(int rank)
	{
	}
	public virtual void UpdateRank(int rank, int totalNum)
	{
	}
	public virtual void SetSmallMapTexture(RenderTexture renderTexture)
	{
	}
	public virtual void ShowItemBox(bool show)
	{
	}
	public virtual void ShowAcceleratePanel(bool show)
	{
	}
	public virtual void ShowN2OBar(bool show)
	{
	}
	public virtual void ShowRank(bool show)
	{
	}
	public virtual void ShowSmallMap(bool show)
	{
	}
	public virtual void ShowMatchTime(bool show)
	{
	}
	public virtual void ShowLap(bool show)
	{
	}
	public virtual void ShowPause(bool show)
	{
	}
	public virtual void SetPickupProp(int id)
	{
	}
	public virtual void OnCheckBoxChanged(UiCheckBox checkbox)
	{
	}
	public virtual void OnTouchCtrlDown(UiControl button)
	{
	}
	public virtual void OnTouchCtrlUp(UiControl button)
	{
	}
}
