/*
 * The car's shared state on its root, beside the Rigidbody. The wheel scripts read its torque,
 * speed and steering limits and set braked. FixedUpdate holds the body to topSpeed and reads
 * currentSpeed; Update clears braked, so it lasts only while a brake touch in the wheels' Update,
 * which runs after this one, sets it again.
 */
using System;
using UnityEngine;

[Serializable]
public class CarControleScript : MonoBehaviour
{
	public float maxTorque = 50f;

	/// <summary>
	/// In km/h, like currentSpeed.
	/// </summary>
	public float topSpeed = 150f;

	public float maxBrakeTorque = 100f;

	/// <summary>
	/// The body's speed, in m/s, at and above which the wheels steer by highSpeedSteerAngel.
	/// </summary>
	public float lowestSteerAtSpeed = 50f;

	public float lowSpeedSteerAngel = 10f;

	public float highSpeedSteerAngel = 1f;

	/// <summary>
	/// Speed along the car's forward axis in km/h, negative while reversing.
	/// </summary>
	public float currentSpeed;

	public bool braked;

	public GameObject backLightObject;

	public Material idleLightMaterial;

	public Material brakeLightMaterial;

	public virtual void FixedUpdate()
	{
		float speed = rigidbody.velocity.magnitude * 3.6f;
		if (speed > topSpeed)
		{
			rigidbody.velocity = rigidbody.velocity * (topSpeed / speed);
		}
		currentSpeed = transform.InverseTransformDirection(rigidbody.velocity).z * 3.6f;
	}

	public virtual void Update()
	{
		braked = false;
	}
}
