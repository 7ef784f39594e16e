using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's words by id, from the string table Resources/GameMessage.txt: one "id, tab, text"
/// line each.
/// </summary>
public class GameMessageManager
{
	private static GameMessageManager mInstance;
	private Dictionary<int, string> mStrings = new Dictionary<int, string>();

	public static GameMessageManager Instance()
	{
		if (mInstance == null)
			mInstance = new GameMessageManager();
		return mInstance;
	}

	private GameMessageManager()
	{
		TextAsset table = Resources.Load("GameMessage", typeof(TextAsset)) as TextAsset;
		foreach (string line in table.text.Split('\n'))
		{
			string[] parts = line.TrimEnd('\r').Split('\t', 2);
			if (parts.Length == 2)
				mStrings[int.Parse(parts[0])] = parts[1];
		}
	}

	public string GetString(int id)
	{
		string text;
		mStrings.TryGetValue(id, out text);
		return text;
	}
}
