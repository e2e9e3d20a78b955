/*
 * Plays the engine's part for the game: loads scene 0, runs frames, turns typed commands into
 * touches, tilt and speed, and prints the screen as text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public class Game
{
	public const string Commands = "commands: tap LABEL, press LABEL, release, tilt X, speed KMH, wait N, show NAME, quit\n";

	/// <summary>
	/// Screen point of a touch held by press; while it is set, Step sends it as a Stationary touch
	/// in each frame until release lifts it.
	/// </summary>
	private Vector2? pressed;

	public Game()
	{
		// Time and Input are static and outlive an earlier Game, so they are reset here; the
		// loader must be set before Load calls it, and Step then fills Engine.drawn for the first
		// screen.
		Engine.loader = Scene0.Build;
		Time.timeScale = 1f;
		Input.acceleration = default(Vector3);
		Engine.Load(0);
		Step();
	}

	/// <summary>
	/// Carries out one command; every command but show runs one more frame and returns the screen.
	/// </summary>
	public string Run(string line)
	{
		// Splitting at the first space only keeps labels with spaces whole, as in tap Not Enough
		// Money; an empty line gives an empty first word and falls to default.
		string[] words = line.Trim().Split(' ', 2);
		string argument = words.Length > 1 ? words[1] : "";
		switch (words[0])
		{
			case "show":
				return Show(argument);
			case "tap":
			case "press":
				int index = Engine.drawn.FindIndex(c => c.label == argument);
				if (index < 0)
				{
					return "missing: no control " + argument + " on the screen\n";
				}
				Rect rect = Engine.drawn[index].rect;
				// GUI rects have a top-left origin and touches a bottom-left one, so the centre's
				// y is flipped: rect (100, 50, 200, 100) on a 720-high screen gives touch (200,
				// 620), which GUI flips back to 100, inside the rect.
				Vector2 point = new Vector2(rect.x + rect.width / 2f, Screen.height - (rect.y + rect.height / 2f));
				// A Button fires only on an Ended touch, so a tap spends one frame on Began and
				// another on Ended; a press stops after Began.
				Step(new Touch { position = point, phase = TouchPhase.Began });
				if (words[0] == "press")
				{
					// Set after the Began frame, so that frame carries no Stationary copy as well.
					pressed = point;
				}
				else
				{
					Step(new Touch { position = point, phase = TouchPhase.Ended });
				}
				break;
			case "release":
				if (pressed != null)
				{
					Vector2 lifted = pressed.Value;
					// Cleared first so the Ended frame carries no Stationary copy of the same
					// touch.
					pressed = null;
					Step(new Touch { position = lifted, phase = TouchPhase.Ended });
				}
				break;
			case "tilt":
				Input.acceleration = new Vector3(float.Parse(argument, CultureInfo.InvariantCulture), 0f, 0f);
				break;
			case "speed":
				// Stands in for the physics: the body's forward velocity, and the wheels rolling with it.
				float velocity = float.Parse(argument, CultureInfo.InvariantCulture) / 3.6f;
				Scene0.Find("Car").transform.rigidbody.velocity = new Vector3(0f, 0f, velocity);
				foreach (GameObject o in Engine.objects)
				{
					WheelCollider wheel = o.GetComponent<WheelCollider>();
					if (wheel != null)
					{
						wheel.rpm = velocity / (2f * (float)Math.PI * wheel.radius) * 60f;
					}
				}
				break;
			case "wait":
				// Runs N frames here plus the one below, so wait 2 advances three; zero or less
				// runs only that one.
				for (int i = int.Parse(argument); i > 0; i--)
				{
					Step();
				}
				break;
			default:
				return Commands;
		}
		Step();
		return ScreenText();
	}

	/// <summary>
	/// Each control drawn in the last frame, then the active objects.
	/// </summary>
	public string ScreenText()
	{
		StringBuilder text = new StringBuilder();
		// Distinct drops a control drawn again with the same label and rect.
		foreach (Engine.Control control in Engine.drawn.Distinct())
		{
			text.AppendLine("[" + control.label + "] " + control.rect);
		}
		return text.AppendLine("active: " + string.Join(", ", Engine.objects.Where(o => o.active).Select(o => o.name))).ToString();
	}

	private void Step(params Touch[] touches)
	{
		// The held touch goes first, at index 0, so GUI tries it before this frame's new touches.
		Input.touches = (pressed == null ? touches : touches.Prepend(new Touch { position = pressed.Value, phase = TouchPhase.Stationary })).ToArray();
		Engine.Frame();
	}

	private static string Show(string name)
	{
		GameObject o = Scene0.Find(name);
		if (o == null)
		{
			return "missing: no object " + name + "\n";
		}
		StringBuilder text = new StringBuilder();
		text.AppendLine(name + ": active " + o.active + ", position " + o.transform.position + ", local position " + o.transform.localPosition + ", euler angles " + o.transform.localEulerAngles);
		foreach (Component component in o.components.Where(c => !(c is Transform)))
		{
			text.AppendLine("  " + component.GetType().Name);
			// DeclaredOnly lists just the fields the component's own class declares, not inherited
			// ones such as name or gameObject.
			foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				object value = field.GetValue(component);
				text.AppendLine("    " + field.Name + ": " + (value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture)));
			}
		}
		return text.ToString();
	}
}
