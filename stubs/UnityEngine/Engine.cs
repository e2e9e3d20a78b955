/*
 * A plain stand-in for the Unity engine, which can't be had here and is not rebuilt: the small
 * surface a host program uses to load a level, run frames and read the controls drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public record struct Control(string label, Rect rect);

		/// <summary>
		/// The loaded scene's objects, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();

		/// <summary>
		/// The controls drawn in the last frame.
		/// </summary>
		public static readonly List<Control> drawn = new List<Control>();

		/// <summary>
		/// Builds a level's objects; set by the host.
		/// </summary>
		public static Action<int> loader;

		internal static readonly List<Component> components = new List<Component>();

		internal static int levelToLoad = -1;

		public static void Load(int level)
		{
			objects.Clear();
			components.Clear();
			loader(level);
		}

		/// <summary>
		/// Start once before a script's first frame, then FixedUpdate (not while time stands
		/// still), Update and OnGUI, on every script whose GameObject is active, in the order
		/// the scripts were added.
		/// </summary>
		public static void Frame()
		{
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.gameObject.active && !script.started)
				{
					script.started = true;
					Send(script, "Start");
				}
			}
			if (Time.timeScale != 0f)
			{
				Pass("FixedUpdate");
			}
			Pass("Update");
			drawn.Clear();
			GUI.usedTouches.Clear();
			Pass("OnGUI");
			if (levelToLoad >= 0)
			{
				int level = levelToLoad;
				levelToLoad = -1;
				Load(level);
			}
		}

		private static MonoBehaviour[] Scripts() => components.OfType<MonoBehaviour>().ToArray();

		private static void Pass(string message)
		{
			foreach (MonoBehaviour script in Scripts())
			{
				if (script.gameObject.active && script.started && components.Contains(script))
				{
					Send(script, message);
				}
			}
		}

		private static void Send(MonoBehaviour script, string message)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
			if (method != null)
			{
				((Action)Delegate.CreateDelegate(typeof(Action), script, method))();
			}
		}
	}
}
