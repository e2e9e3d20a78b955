/*
 * A plain stand-in for the Unity engine, which can't be had here and is not rebuilt: scene
 * objects and components, with only the members the game's scripts call. No physics, no rendering.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Takes a component out of its GameObject and the scene, so it gets no more calls.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Component component = (Component)obj;
			component.gameObject.components.Remove(component);
			Engine.components.Remove(component);
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class GameObject : Object
	{
		/// <summary>
		/// A component runs only while its own GameObject's flag is set.
		/// </summary>
		public bool active = true;

		public readonly Transform transform;

		/// <summary>
		/// The components on this object, in the order they were added; the host lists them.
		/// </summary>
		public readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public AudioSource audio => GetComponent<AudioSource>();

		public Light light => GetComponent<Light>();

		public Renderer renderer => GetComponent<Renderer>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { name = name, gameObject = this };
			components.Add(component);
			Engine.components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	/// <summary>
	/// Position only: a child's position is its parent's plus its local position, with no
	/// rotation or scale.
	/// </summary>
	public class Transform : Component
	{
		public Transform parent;

		public Vector3 localPosition;

		public Vector3 localEulerAngles;

		public Transform root => parent == null ? this : parent.root;

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}

		public Vector3 up => new Vector3(0f, 1f, 0f);

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			Vector3 angles = localEulerAngles + new Vector3(xAngle, yAngle, zAngle);
			localEulerAngles = new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z));
		}

		/// <summary>
		/// Nothing rotates here, so a world direction is already local.
		/// </summary>
		public Vector3 InverseTransformDirection(Vector3 direction) => direction;

		private static float Wrap(float angle)
		{
			angle %= 360f;
			return angle < 0f ? angle + 360f : angle;
		}
	}

	public class AudioSource : Component
	{
		public bool mute;
	}

	public class Light : Component
	{
		public float intensity;
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	/// <summary>
	/// No physics: each member holds what was set.
	/// </summary>
	public class WheelCollider : Component
	{
		public float motorTorque;

		public float brakeTorque;

		public float steerAngle;

		public float rpm;

		public float radius;

		public float suspensionDistance;

		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { stiffness = 1f };

		public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { stiffness = 1f };
	}

	public class Texture : Object
	{
	}

	public class GUISkin : Object
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;

		public override string ToString()
		{
			return name + " " + color;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute(string menuName)
		{
		}
	}
}
