using System;
using UnityEngine;

/// <summary>
/// A control of a page: named (GetControl finds it), placed, shown or hidden. The scene sets its
/// fields.
/// </summary>
[Serializable]
public class UiControl
{
	public string mName;
	public Rect mRect;
	private bool mVisible = true;

	public float GetX()
	{
		return mRect.x;
	}

	public void SetX(float x)
	{
		mRect.x = x;
	}

	public float GetY()
	{
		return mRect.y;
	}

	public void SetY(float y)
	{
		mRect.y = y;
	}

	public float GetWidth()
	{
		return mRect.width;
	}

	public void Show()
	{
		mVisible = true;
	}

	public void Hide()
	{
		mVisible = false;
	}

	public bool IsVisible()
	{
		return mVisible;
	}

	public virtual void Draw(UiRenderState renderState)
	{
	}
}
