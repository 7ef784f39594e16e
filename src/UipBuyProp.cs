using System;
using UnityEngine;

/// <summary>
/// The prompt to buy a prop that is out of stock: it shows the prop and its price and closes on a
/// tap. Buying is the shop's.
/// </summary>
[Serializable]
public class UipBuyProp : UiPage
{
	public UiBox mBg;
	private string mText;

	protected override void Init()
	{
		PlayerInfoManager.Instance().SetUipBuyProp(this);
	}

	public override void CreateChild()
	{
		AddControl(mBg);
	}

	public void ShowProp(int propType)
	{
		string prop = ((EPropertyType)propType).ToString();
		EPropertyPrice price = (EPropertyPrice)Enum.Parse(typeof(EPropertyPrice), "Price" + prop);
		mText = string.Format(GameMessageManager.Instance().GetString(1115), prop, (int)price);
		Show();
	}

	protected override void DrawPage(UiRenderState renderState)
	{
		base.DrawPage(renderState);
		GUI.Label(mBg.mRect, mText);
	}

	public override void OnTouchCtrlDown(UiControl button)
	{
		Hide();
	}
}
