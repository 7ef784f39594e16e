using System;
using System.Collections.Generic;

/// <summary>
/// The player's prop stock and who hears its changes.
/// </summary>
public class PlayerInfoManager
{
	/// <summary>
	/// How many of each of the four props a new player starts with; the first race's tutorial
	/// spends one of each.
	/// </summary>
	public const int NewPlayerPropCount = 3;

	private static PlayerInfoManager mInstance;
	private int[] mPropCounts = new int[(int)EPropertyType.PropChest + 1];
	private List<IPropertyUpdate> mNotifies = new List<IPropertyUpdate>();
	private bool mIsFirstInGame = true;
	private UipBuyProp mUipBuyProp;

	public static PlayerInfoManager Instance()
	{
		if (mInstance == null)
			mInstance = new PlayerInfoManager();
		return mInstance;
	}

	private PlayerInfoManager()
	{
		for (int type = (int)EPropertyType.PropAcc; type <= (int)EPropertyType.PropShield; type++)
			mPropCounts[type] = NewPlayerPropCount;
	}

	public bool GetIsFirstInGame()
	{
		return mIsFirstInGame;
	}

	public void RegisterNotify(IPropertyUpdate notify)
	{
		mNotifies.Add(notify);
	}

	public void UnRegisterNotify(IPropertyUpdate notify)
	{
		mNotifies.Remove(notify);
	}

	public int GetPropCount(int propType)
	{
		return mPropCounts[propType];
	}

	/// <summary>
	/// Changes a prop's count by delta and tells every listener; a count that would fall below
	/// zero is refused, and nobody is told.
	/// </summary>
	public bool PropAddition(int propType, int delta)
	{
		if (mPropCounts[propType] + delta < 0)
			return false;
		mPropCounts[propType] += delta;
		foreach (IPropertyUpdate notify in mNotifies)
			notify.OnChangeProperty(propType, mPropCounts[propType]);
		return true;
	}

	public void SetUipBuyProp(UipBuyProp page)
	{
		mUipBuyProp = page;
	}

	public void PopBuyProp(int propType)
	{
		mUipBuyProp.ShowProp(propType);
	}
}
