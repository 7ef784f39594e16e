/*
 * Holds the first race's tutorial state in a lazily created shared instance: the current step, the
 * mask page last handed to SetUipTutorialMask (null before that) and the listeners that
 * GoOnTutorial calls with each new step.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The first race's tutorial: its current step, its mask page and who hears its steps.
/// </summary>
public class TutorialMaskManager
{
	private static TutorialMaskManager mInstance;
	private List<ITutorial> mNotifies = new List<ITutorial>();
	private UipTutorialMask mUipTutorialMask;
	private int mCurrStep;

	public static TutorialMaskManager Instance()
	{
		if (mInstance == null)
			mInstance = new TutorialMaskManager();
		return mInstance;
	}

	public void RegisterNotify(ITutorial notify)
	{
		mNotifies.Add(notify);
	}

	public void SetUipTutorialMask(UipTutorialMask mask)
	{
		mUipTutorialMask = mask;
	}

	public UipTutorialMask GetUipTutorialMask()
	{
		return mUipTutorialMask;
	}

	public int GetCurrStep()
	{
		return mCurrStep;
	}

	public void GoOnTutorial(int step)
	{
		// Stored before notifying, so a listener that calls GetCurrStep sees the new step.
		mCurrStep = step;
		foreach (ITutorial notify in mNotifies)
			notify.OnTutorialAction(step);
	}
}
