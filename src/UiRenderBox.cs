using System;

/// <summary>
/// A box that shows a RenderTexture, such as the minimap's camera image.
/// </summary>
[Serializable]
public class UiRenderBox : UiBox
{
}
