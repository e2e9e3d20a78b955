/*
 * A plain stand-in for the Unity engine, which can't be had here and is not rebuilt: the static
 * services the game's scripts call, with the plainest behaviour that lets them run.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1280;

		public static int height = 720;
	}

	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>
		/// Every frame is a 0.02 s step of game time.
		/// </summary>
		public static float deltaTime => 0.02f * timeScale;
	}

	/// <summary>
	/// The host sets this frame's touches and the device's tilt.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static Vector3 acceleration;
	}

	/// <summary>
	/// Records each control drawn for the host's screen. A Button is pressed by a touch of this
	/// frame that ends inside it; a RepeatButton while a touch lies inside. The first control
	/// that takes a touch uses it up.
	/// </summary>
	public static class GUI
	{
		public static GUISkin skin;

		public static Color backgroundColor;

		internal static readonly List<int> usedTouches = new List<int>();

		public static bool Button(Rect position, string text) => Control(position, text, false);

		public static bool Button(Rect position, Texture image) => Control(position, image.name, false);

		public static bool RepeatButton(Rect position, Texture image) => Control(position, image.name, true);

		private static bool Control(Rect position, string label, bool repeat)
		{
			Engine.drawn.Add(new Engine.Control(label, position));
			for (int i = 0; i < Input.touches.Length; i++)
			{
				Touch touch = Input.touches[i];
				if (usedTouches.Contains(i) || (!repeat && touch.phase != TouchPhase.Ended))
				{
					continue;
				}
				if (position.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
				{
					usedTouches.Add(i);
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Kept in memory; Save writes them as key=value lines to the file at path, which is read at
	/// first use.
	/// </summary>
	public static class PlayerPrefs
	{
		private static string file = "playerprefs.txt";

		private static Dictionary<string, int> values;

		/// <summary>
		/// Set by the host; the next use reads the new file.
		/// </summary>
		public static string path
		{
			get => file;
			set
			{
				file = value;
				values = null;
			}
		}

		public static int GetInt(string key)
		{
			return Values().TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(file, Values().Select(pair => pair.Key + "=" + pair.Value));
		}

		private static Dictionary<string, int> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
				{
					string[] pair = line.Split('=');
					values[pair[0].Trim()] = int.Parse(pair[1]);
				}
			}
			return values;
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public static class Application
	{
		/// <summary>
		/// At the end of this frame the scene is dropped and the host's loader builds the level.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.levelToLoad = index;
		}
	}

	public static class Physics
	{
		/// <summary>
		/// The ground is the plane y = 0; nothing else is hit.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			float along = -origin.y / direction.y;
			hitInfo = new RaycastHit { point = origin + direction * along };
			return along >= 0f && along * direction.magnitude <= maxDistance;
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			t = t < 0f ? 0f : (t > 1f ? 1f : t);
			return a + (b - a) * t;
		}
	}
}
