// A plain stand-in for the Unity engine, not the engine itself: only the members the game's scripts
// call. The host (example/) sets the frame time and the current event; GUI prints what it draws.
using System;
using System.Buffers.Binary;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class MonoBehaviour : Object
	{
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class RenderTexture : Texture
	{
		public int depth;

		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
		}
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		// Resources/<path>.png beside the running program is a Texture2D, Resources/<path>.txt a
		// TextAsset; anything else is null.
		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (systemTypeInstance == typeof(Texture2D) && File.Exists(file + ".png"))
			{
				// A PNG's width and height stand big-endian at bytes 16 and 20 of its header.
				byte[] png = File.ReadAllBytes(file + ".png");
				return new Texture2D(BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20))) { name = path };
			}
			if (systemTypeInstance == typeof(TextAsset) && File.Exists(file + ".txt"))
				return new TextAsset { name = path, text = File.ReadAllText(file + ".txt") };
			return null;
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static int RoundToInt(float f)
		{
			return (int)Math.Round(f);
		}

		public static int CeilToInt(float f)
		{
			return (int)Math.Ceiling(f);
		}

		public static int FloorToInt(float f)
		{
			return (int)Math.Floor(f);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		// The frame's real time, which the host sets before each frame.
		public static float unscaledDeltaTime;

		public static float deltaTime
		{
			get { return unscaledDeltaTime * timeScale; }
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + width + ", " + height + ")";
		}
	}

	public enum EventType
	{
		MouseDown,
		MouseUp,
		Repaint
	}

	public class Event
	{
		public static Event current;
		public EventType type;
		// In screen points, origin at the top left.
		public Vector2 mousePosition;
	}

	// The renderer stand-in: one line on standard output for each call.
	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image)
		{
			Console.WriteLine("DrawTexture " + (image == null ? "none" : image.name) + " " + position);
		}

		public static void Label(Rect position, string text)
		{
			Console.WriteLine("Label \"" + text + "\" " + position);
		}
	}
}
