/*
 * Tilt steering on the car's root: SteerControle scales each steering wheel's angle by EgimiAl.
 */
using System;
using UnityEngine;

[Serializable]
public class Direksiyon : MonoBehaviour
{
	/// <summary>
	/// The device's sideways tilt.
	/// </summary>
	public virtual float EgimiAl()
	{
		return Input.acceleration.x;
	}
}
