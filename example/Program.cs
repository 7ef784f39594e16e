using System;

/// <summary>
/// Starts the race scene and runs a frame, then a tap and a frame for each "X Y" line on standard
/// input; with no input, a few frames.
/// </summary>
public static class Program
{
	public static void Main()
	{
		HostScene scene = new HostScene();
		int frame = 0;
		Console.WriteLine("-- frame " + ++frame);
		scene.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] point = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (point.Length != 2)
				continue;
			Console.WriteLine("-- tap " + point[0] + " " + point[1] + ", frame " + ++frame);
			scene.Tap(float.Parse(point[0]), float.Parse(point[1]));
			scene.Frame();
		}
		while (frame < 3)
		{
			Console.WriteLine("-- frame " + ++frame);
			scene.Frame();
		}
	}
}
