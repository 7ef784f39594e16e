using System;

/// <summary>
/// Hears a prop's stock change (PlayerInfoManager.RegisterNotify).
/// </summary>
public interface IPropertyUpdate
{
	void OnChangeProperty(int propType, int count);
}

/// <summary>
/// Hears the tutorial's steps (TutorialMaskManager.RegisterNotify).
/// </summary>
public interface ITutorial
{
	void OnTutorialAction(int step);
}

public delegate void ObjectHandler(object arg0);
public delegate bool ObjectPredicate(object arg0);
public delegate void StringHandler(string arg0);
public delegate bool StringPredicate(string arg0);
public delegate bool ScreenEffectFilter(ScreenEffect obj);
public delegate bool UiPageFilter(UiPage obj);
public delegate bool AnimInfoFilter(UiPageAnimationManager.AnimInfo obj);

/// <summary>
/// A screen effect; only named by the filter adapters.
/// </summary>
public class ScreenEffect
{
}

/// <summary>
/// Animates pages; only its AnimInfo is named, by the filter adapters.
/// </summary>
public class UiPageAnimationManager
{
	public class AnimInfo
	{
	}
}

/// <summary>
/// A level's resources, held by UiMapBoxData.
/// </summary>
[Serializable]
public class LevelData
{
}

/// <summary>
/// The race's record of a player.
/// </summary>
[Serializable]
public class RaceInfo
{
	public float mCurLapTime;
}

/// <summary>
/// The driving state of a craft: the engine's driving sets it.
/// </summary>
[Serializable]
public class CarAi
{
	public bool IsSpeedUp;
	public bool EnableControl = true;
	public bool LostControl;
}
