using System;

/// <summary>
/// What DrawPage hands on to the controls; nothing reads it yet, so it holds nothing.
/// </summary>
[Serializable]
public class UiRenderState
{
}
