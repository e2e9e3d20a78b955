/*
 * Drives one wheel of a car each frame. Update snaps the visible wheel model to the ground, spins
 * and steers it, and reads touches against two screen rectangles to set motor and brake torque on
 * the RR and RL colliders. FixedUpdate applies steering and, on wheels marked handBreakable,
 * braked or released friction. Both paths work through the car's CarControleScript and its shared
 * braked flag. OnGUI draws the toggle buttons, pause menu and pedal textures, and its toggles
 * shift maxTorque and topSpeed on that script. Start must run first, because it caches the
 * collider, the car script and the base friction stiffness that the slip methods restore.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("CarPhys/Scripts/Wheel Script")]
public class WheelScriptAndroidA : MonoBehaviour
{
	public GameObject Rain;

	public float Checkx = 1f;

	public float Checky = 1f;

	public float Checkz = 1f;

	public GameObject Check;

	public Texture RestartCar;

	/// <summary>
	/// Sign and scale of the touch-driven motor torque. It starts at 0.7, becomes -1 while the
	/// brake is held at rest, and a gas touch then sets it to 1.
	/// </summary>
	public float acceleration = 0.7f;

	public WheelCollider RL;

	public WheelCollider RR;

	public GameObject StarCam;

	public GameObject CarCam;

	public GameObject Races;

	public wheelTypess typeOfWheel;

	public bool handBreakable;

	public GameObject Brakelight1;

	public GameObject Brakelight2;

	public bool invertSteer;

	public Transform wheelTransform;

	private float speedFactor;

	private WheelCollider wheelCollider;

	private CarControleScript carScript;

	/// <summary>
	/// Base stiffness values captured in SetValues, restored whenever a slip condition ends.
	/// </summary>
	private float mySidewayFriction;

	private float myForwardFriction;

	private float slipSidewayFriction;

	private float slipForwardFriction;

	public GameObject Car;

	public Texture Diflockn;

	public Texture Diflockofft;

	public bool Diflockoff;

	public Texture Diflockont;

	public bool Diflockon;

	public Texture Diflockallt;

	public Texture Pause;

	public Texture Restart;

	public Texture Backs;

	public bool Diflockall;

	public float maxBreakTorque;

	public GameObject Direks;

	public bool Pauses;

	public Texture DX4n;

	public Texture DX4t;

	public bool DX4;

	public Texture DX2t;

	public bool DX2;

	public GameObject Race;

	public Texture Gaz;

	public Texture GazB;

	public Texture GazA;

	public Texture Fren;

	public GameObject others;

	public Texture FrenB;

	public Texture FrenA;

	/// <summary>
	/// Screen rectangles use GUI coordinates with the origin at top-left, which is why touch y is
	/// flipped before testing.
	/// </summary>
	private Rect kameraButonRect;

	private Rect gazButonRect;

	private Rect frenButonRect;

	public virtual void Start()
	{
		kameraButonRect = new Rect(0f, 0f, 200f, 100f);
		// Sized from screen height so pedals keep their proportions. At 1280x720 the gas rect is x
		// 956, y 468, 468 wide and 252 high.
		gazButonRect = new Rect(Screen.width - Screen.height * 0.45f, Screen.height * 0.65f, Screen.height * 0.65f, Screen.height * 0.35f);
		// At 1280x720 this gives x 783.2, y 576, 324 by 144, which overlaps the gas rect, so one
		// touch there runs both branches.
		frenButonRect = new Rect(Screen.width - Screen.height * 0.69f, Screen.height * 0.8f, Screen.height * 0.45f, Screen.height * 0.2f);
		wheelCollider = GetComponent<WheelCollider>();
		// The car script is looked up once on the root object; every later torque, speed
		// and braked access goes through it.
		carScript = transform.root.GetComponent<CarControleScript>();
		SetValues();
	}

	public virtual void SetValues()
	{
		// Read once at start; later stiffness changes are not recaptured.
		myForwardFriction = wheelCollider.forwardFriction.stiffness;
		mySidewayFriction = wheelCollider.sidewaysFriction.stiffness;
		slipForwardFriction = 0.05f;
		slipSidewayFriction = 0.085f;
	}

	public virtual void Update()
	{
		// While Pedal is set, this switches to the car camera every frame.
		if (Races.transform.root.GetComponent<RaceST>().Pedal)
		{
			CarCam.active = true;
			Race.transform.root.GetComponent<RaceST>().Direks = true;
			StarCam.active = false;
		}
		WheelPosition();
		ReverseSlip();
		// Converts revolutions per minute to degrees this frame. At 120 rpm and a 0.02 s frame: 2
		// rev/s, 720°/s, so 14.4°.
		wheelTransform.Rotate(wheelCollider.rpm / 60f * 360f * Time.deltaTime, 0f, 0f);
		if (typeOfWheel == wheelTypess.Steer || typeOfWheel == wheelTypess.SteerAndMotor)
		{
			// The model's yaw follows the collider's steer angle, offset by its current z Euler
			// angle.
			float steerY = wheelCollider.steerAngle - wheelTransform.localEulerAngles.z;
			Vector3 localEulerAngles = wheelTransform.localEulerAngles;
			localEulerAngles.y = steerY;
			wheelTransform.localEulerAngles = localEulerAngles;
		}
		foreach (Touch touch in Input.touches)
		{
			// Touch positions have a bottom-left origin; subtracting from Screen.height matches
			// the GUI rectangles.
			Vector2 touchPoint = new Vector2(touch.position.x, Screen.height - touch.position.y);
			if (!Race.transform.root.GetComponent<RaceST>().Pedal)
			{
				continue;
			}
			if (gazButonRect.Contains(touchPoint))
			{
				Gaz = GazB;
				RR.motorTorque = carScript.maxTorque * acceleration;
				RL.motorTorque = carScript.maxTorque * acceleration;
				// After reversing, this frame still applies negative torque, then acceleration
				// becomes 1, so later gas frames push with full maxTorque instead of the initial
				// 0.7.
				if (acceleration == -1f)
				{
					Gaz = GazB;
					carScript.braked = true;
					acceleration = 1f;
				}
				// Torque set above is cleared in the same frame the finger lifts.
				if (touch.phase == TouchPhase.Ended)
				{
					Gaz = GazA;
					RR.motorTorque = 0f;
					RL.motorTorque = 0f;
				}
			}
			if (!frenButonRect.Contains(touchPoint))
			{
				continue;
			}
			// Speed above zero brakes; zero or below falls to the next branch and applies reverse
			// torque.
			if (carScript.currentSpeed > 0f)
			{
				Fren = FrenB;
				Brakelight1.light.intensity = 8f;
				Brakelight2.light.intensity = 8f;
				RR.brakeTorque = carScript.maxBrakeTorque;
				RL.brakeTorque = carScript.maxBrakeTorque;
				carScript.braked = true;
			}
			if (carScript.currentSpeed <= 0f)
			{
				Fren = FrenB;
				acceleration = -1f;
				RR.motorTorque = carScript.maxTorque * acceleration;
				RL.motorTorque = carScript.maxTorque * acceleration;
			}
			// Release dims the lights and cuts motor torque; brakeTorque on RR and RL is left as
			// it was.
			if (touch.phase == TouchPhase.Ended)
			{
				Fren = FrenA;
				Brakelight1.light.intensity = 3f;
				Brakelight2.light.intensity = 3f;
				RR.motorTorque = 0f;
				RL.motorTorque = 0f;
			}
		}
	}

	public virtual void OnGUI()
	{
		if (Race.transform.root.GetComponent<RaceST>().Pedal)
		{
			if (GUI.Button(new Rect(Screen.height * 0.05f, Screen.height / 2f - Screen.height * 0.75f / 2f, Screen.height * 0.15f, Screen.height * 0.15f), Diflockn))
			{
				// Each press advances one step: off to on (+2 torque, -5 speed), on to all (+2,
				// -5), all to off (-4, +10). A full cycle nets zero. If no flag is set, the press
				// does nothing.
				if (Diflockoff)
				{
					Diflockn = Diflockont;
					Diflockon = true;
					Diflockoff = false;
					Car.transform.root.GetComponent<CarControleScript>().maxTorque += 2f;
					Car.transform.root.GetComponent<CarControleScript>().topSpeed -= 5f;
					// Returning skips the remaining buttons for this GUI event.
					return;
				}
				if (Diflockon)
				{
					Diflockn = Diflockallt;
					Diflockon = false;
					Diflockall = true;
					Car.transform.root.GetComponent<CarControleScript>().maxTorque += 2f;
					Car.transform.root.GetComponent<CarControleScript>().topSpeed -= 5f;
					return;
				}
				if (Diflockall)
				{
					Diflockn = Diflockofft;
					Diflockoff = true;
					Diflockall = false;
					Car.transform.root.GetComponent<CarControleScript>().maxTorque -= 4f;
					Car.transform.root.GetComponent<CarControleScript>().topSpeed += 10f;
					return;
				}
			}
			if (GUI.Button(new Rect(Screen.height * 0.25f, Screen.height / 2f - Screen.height * 0.75f / 2f, Screen.height * 0.15f, Screen.height * 0.15f), DX4n))
			{
				// DX2 to DX4 adds 2 torque and removes 5 speed; the reverse undoes it exactly.
				// With neither flag set, nothing changes.
				if (DX2)
				{
					DX4n = DX4t;
					DX4 = true;
					DX2 = false;
					Car.transform.root.GetComponent<CarControleScript>().maxTorque += 2f;
					Car.transform.root.GetComponent<CarControleScript>().topSpeed -= 5f;
					return;
				}
				if (DX4)
				{
					DX4n = DX2t;
					DX4 = false;
					DX2 = true;
					Car.transform.root.GetComponent<CarControleScript>().maxTorque -= 2f;
					Car.transform.root.GetComponent<CarControleScript>().topSpeed += 5f;
					return;
				}
			}
			// Makes the pause, menu and pedal buttons draw only their textures.
			GUI.backgroundColor = Color.clear;
			if (GUI.Button(new Rect(Screen.width / 2f - Screen.height * 0.15f / 2f, Screen.height * 0.12f, Screen.height * 0.15f, Screen.height * 0.15f), Pause))
			{
				Pauses = true;
				// A time scale of zero stops FixedUpdate and zeroes Time.deltaTime, but OnGUI
				// still runs, so the menu below stays usable.
				Time.timeScale = 0f;
			}
			if (Pauses)
			{
				if (GUI.Button(new Rect(Screen.width / 2f - Screen.height * 0.45f / 2f, Screen.height * 0.18f, Screen.height * 0.45f, Screen.height * 0.25f), Restart))
				{
					// Time scale persists across scene loads, so it is reset before reloading
					// scene 0.
					Time.timeScale = 1f;
					Application.LoadLevel(0);
				}
				if (GUI.Button(new Rect(Screen.width / 2f - Screen.height * 0.45f / 2f, Screen.height * 0.38f, Screen.height * 0.45f, Screen.height * 0.25f), Backs))
				{
					Time.timeScale = 1f;
					Pauses = false;
				}
			}
		}
		if (Race.transform.root.GetComponent<RaceST>().Pedal)
		{
			// The return value is ignored; these only draw the pedals, and input is read from
			// Input.touches in Update.
			GUI.RepeatButton(gazButonRect, Gaz);
			GUI.RepeatButton(frenButonRect, Fren);
		}
	}

	public virtual void FixedUpdate()
	{
		// Wheel type decides which physics steps apply to this wheel.
		if (typeOfWheel == wheelTypess.Motor || typeOfWheel == wheelTypess.SteerAndMotor)
		{
			TorqueControle();
		}
		if (typeOfWheel == wheelTypess.Steer || typeOfWheel == wheelTypess.SteerAndMotor)
		{
			SteerControle();
		}
		if (handBreakable)
		{
			HandBrake();
		}
	}

	public virtual void WheelPosition()
	{
		// Casts down as far as radius plus suspension travel. On a hit the model's center sits one
		// radius above the hit point; otherwise it hangs at full travel. With radius 0.4 and
		// travel 0.2, a hit 0.5 below puts the center 0.1 below the collider.
		wheelTransform.position = Physics.Raycast(transform.position, -transform.up, out RaycastHit hitInfo, wheelCollider.radius + wheelCollider.suspensionDistance) ? hitInfo.point + transform.up * wheelCollider.radius : transform.position - transform.up * wheelCollider.suspensionDistance;
	}

	public virtual void SteerControle()
	{
		// Mathf.Lerp clamps its factor to 0..1, so at or above lowestSteerAtSpeed the high-speed
		// angle applies. At 10 with lowestSteerAtSpeed 20 the angle is midway.
		speedFactor = transform.parent.root.rigidbody.velocity.magnitude / carScript.lowestSteerAtSpeed;
		float steerAngle = Mathf.Lerp(carScript.lowSpeedSteerAngel, carScript.highSpeedSteerAngel, speedFactor);
		// The angle scales by the value EgimiAl returns; invertSteer flips the sign for wheels
		// that turn the other way.
		steerAngle = invertSteer ? steerAngle * -1f * others.transform.root.GetComponent<Direksiyon>().EgimiAl() : steerAngle * others.transform.root.GetComponent<Direksiyon>().EgimiAl();
		wheelCollider.steerAngle = steerAngle;
	}

	public virtual void TorqueControle()
	{
	}

	public virtual void HandBrake()
	{
		if (carScript.braked)
		{
			// Above 1 rear grip drops to the slip values; below 0 stiffness becomes 1; between 0
			// and 1 stiffness is left unchanged.
			if (carScript.currentSpeed > 1f)
			{
				SetRearSlip(slipForwardFriction, slipSidewayFriction);
			}
			else if (carScript.currentSpeed < 0f)
			{
				SetRearSlip(1f, 1f);
			}
			// WheelFrictionCurve is a struct, so it is copied, edited and assigned back.
			WheelFrictionCurve brakedFriction = wheelCollider.sidewaysFriction;
			brakedFriction.extremumValue = 300f;
			wheelCollider.sidewaysFriction = brakedFriction;
			wheelCollider.brakeTorque = carScript.maxBrakeTorque;
			wheelCollider.motorTorque = 0f;
			// Within -1..1 the car counts as stopped and shows the idle light.
			if (carScript.currentSpeed < 1f && carScript.currentSpeed > -1f)
			{
				carScript.backLightObject.renderer.material = carScript.idleLightMaterial;
			}
			else
			{
				carScript.backLightObject.renderer.material = carScript.brakeLightMaterial;
			}
			return;
		}
		// Released: sideways extremum goes back to 10000, brake clears and base stiffness returns.
		WheelFrictionCurve releasedFriction = wheelCollider.sidewaysFriction;
		releasedFriction.extremumValue = 10000f;
		wheelCollider.sidewaysFriction = releasedFriction;
		wheelCollider.brakeTorque = 0f;
		SetRearSlip(myForwardFriction, mySidewayFriction);
	}

	public virtual void ReverseSlip()
	{
		// Reversing loosens grip on steering wheels through SetFrontSlip.
		if (carScript.currentSpeed < 0f)
		{
			SetFrontSlip(slipForwardFriction, slipSidewayFriction);
		}
		else
		{
			SetFrontSlip(myForwardFriction, mySidewayFriction);
		}
	}

	public virtual void SetRearSlip(float currentForwardFriction, float currentSidewayFriction)
	{
		// A SteerAndMotor wheel ignores rear slip while braked, so braked slip only reaches Motor
		// wheels.
		if (typeOfWheel == wheelTypess.Motor || (typeOfWheel == wheelTypess.SteerAndMotor && !carScript.braked))
		{
			WheelFrictionCurve forwardFriction = wheelCollider.forwardFriction;
			forwardFriction.stiffness = currentForwardFriction;
			wheelCollider.forwardFriction = forwardFriction;
			WheelFrictionCurve sidewaysFriction = wheelCollider.sidewaysFriction;
			sidewaysFriction.stiffness = currentSidewayFriction;
			wheelCollider.sidewaysFriction = sidewaysFriction;
		}
	}

	public virtual void SetFrontSlip(float currentForwardFriction, float currentSidewayFriction)
	{
		// Likewise only Steer wheels, or SteerAndMotor wheels when not braked, take front slip.
		if (typeOfWheel == wheelTypess.Steer || (typeOfWheel == wheelTypess.SteerAndMotor && !carScript.braked))
		{
			WheelFrictionCurve forwardFriction = wheelCollider.forwardFriction;
			forwardFriction.stiffness = currentForwardFriction;
			wheelCollider.forwardFriction = forwardFriction;
			WheelFrictionCurve sidewaysFriction = wheelCollider.sidewaysFriction;
			sidewaysFriction.stiffness = currentSidewayFriction;
			wheelCollider.sidewaysFriction = sidewaysFriction;
		}
	}
}
