/*
 * Scene 0 as the engine would load it: every object that the scripts' fields reference, named
 * after the field that holds it, with blank placeholders for textures, materials and the skin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene0
{
	/// <summary>
	/// Tests read the active model through this array; there Car=2 shows WranglerR and choosing
	/// Range saves Car=1, matching these positions.
	/// </summary>
	public static readonly string[] Models = { "RangeR1990", "RangeR", "WranglerR", "HummerR2", "HummerR3", "ForesterR", "G500R", "BonusR", "Bonus2R" };

	public static readonly string[] Parts = { "Snorkel", "Farkoruma", "Koltuk", "Bagajteker", "Dodik", "Anten", "Sparco", "Rearbumper1", "Rearbumper2", "Aycek", "Merdiven", "Demir", "Ayaklik", "Frontbumper1", "Frontbumper2" };

	/// <summary>
	/// Switched off at the end of Build, together with Parts.
	/// </summary>
	private static readonly string[] Off = { "Race", "Terrains", "Level1", "Level2", "Level3", "Level4", "Rain", "Storm", "CarCam" };

	/// <summary>
	/// First object of the loaded scene with that name, or null.
	/// </summary>
	public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);

	public static void Build(int level)
	{
		// The engine calls scripts in the order their components were added, so the order here is
		// the order of their Start, Update and OnGUI calls.
		Tuning menu = new GameObject("Menu").AddComponent<Tuning>();
		new GameObject("ScoreB").AddComponent<Score>();
		new GameObject("Race").AddComponent<RaceST>();
		foreach (string name in new[] { "Reklam", "Tuningcenter", "Finish", "Terrains", "Level1", "Level2", "Level3", "Level4", "Rain", "Storm", "StarCam", "CarCam", "Check", "Direks" })
		{
			new GameObject(name);
		}
		GameObject car = new GameObject("Car");
		car.transform.localPosition = new Vector3(0f, 0.8f, 0f);
		car.AddComponent<Rigidbody>();
		// Added before the wheel scripts, so its Update clears braked ahead of theirs in each
		// frame.
		CarControleScript carScript = car.AddComponent<CarControleScript>();
		car.AddComponent<Direksiyon>();
		// Children named after the script fields that reference them, so Wire can find them.
		foreach (string name in Models.Concat(Parts).Concat(new[] { "Aks", "Car1", "Aks1", "RearLight1", "RearLight2", "backLightObject", "wheelfl", "wheelfr", "wheelrl", "wheelrr" }))
		{
			Child(car, name);
		}
		Child(Find("WranglerR"), "Wranglertavan");
		// Start muted; starting a level unmutes both, as ALevelStartsTheRace checks.
		Find("Car1").AddComponent<AudioSource>().mute = true;
		Find("Aks1").AddComponent<AudioSource>().mute = true;
		Find("RearLight1").AddComponent<Light>();
		Find("RearLight1").AddComponent<AudioSource>();
		Find("RearLight2").AddComponent<Light>();
		Find("backLightObject").AddComponent<Renderer>();
		List<WheelScriptAndroidA> wheels = new List<WheelScriptAndroidA>();
		foreach (string model in new[] { "wheelfl", "wheelfr", "wheelrl", "wheelrr" })
		{
			// The collider object takes the model's name plus c, such as wheelflc, and sits beside
			// the wheel model wheelfl.
			GameObject collider = Child(car, model + "c");
			WheelCollider wheelCollider = collider.AddComponent<WheelCollider>();
			// Game's speed command turns body speed into rpm with this radius.
			wheelCollider.radius = 0.4f;
			wheelCollider.suspensionDistance = 0.2f;
			wheels.Add(collider.AddComponent<WheelScriptAndroidA>());
		}
		// Every name here is created above; Find would return null otherwise, and setting active
		// would throw.
		foreach (string name in Parts.Concat(Off))
		{
			Find(name).active = false;
		}
		// Shared by all Wire calls, so asset fields with the same name in different scripts get
		// one instance.
		Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();
		Wire(menu, assets, "");
		menu.Anamenu = true;
		menu.Page1 = true;
		Wire(carScript, assets, "");
		foreach (WheelScriptAndroidA wheel in wheels)
		{
			// The collider's name without its trailing c names its wheel model: wheelflc gives
			// wheelfl.
			Wire(wheel, assets, "wheelTransform=" + wheel.name.TrimEnd('c') + " Races=Race others=Car Brakelight1=RearLight1 Brakelight2=RearLight2 RR=wheelrrc RL=wheelrlc Diflockn=Diflockofft DX4n=DX2t Gaz=GazA Fren=FrenA");
			bool front = wheel.name.StartsWith("wheelf");
			// Front wheels steer; rear wheels drive and take the handbrake.
			wheel.typeOfWheel = front ? wheelTypess.Steer : wheelTypess.Motor;
			wheel.handBreakable = !front;
			wheel.Diflockoff = true;
			wheel.DX2 = true;
		}
	}

	private static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>
	/// Points each object, component and asset field at the one named after it, or after its
	/// alias ("field=name").
	/// </summary>
	private static void Wire(Component script, Dictionary<string, UnityEngine.Object> assets, string aliases)
	{
		// Each field=name pair becomes an entry; an empty alias string gives none, and a field
		// named twice makes ToDictionary throw.
		Dictionary<string, string> names = aliases.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split('=')).ToDictionary(a => a[0], a => a[1]);
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			string name = names.GetValueOrDefault(field.Name, field.Name);
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(script, Find(name));
			}
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
			{
				// The named object must exist; if it lacks the component, the field is set to
				// null.
				field.SetValue(script, Find(name).GetComponent(field.FieldType));
			}
			else if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
			{
				// Asset fields share one instance per name, made with a parameterless constructor
				// and given that name.
				if (!assets.TryGetValue(name, out UnityEngine.Object asset))
				{
					asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
					asset.name = name;
					assets[name] = asset;
				}
				field.SetValue(script, asset);
			}
		}
	}
}
