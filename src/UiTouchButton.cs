using System;

/// <summary>
/// A button for a touch area, such as the one that uses the picked-up item.
/// </summary>
[Serializable]
public class UiTouchButton : UiButton
{
}
