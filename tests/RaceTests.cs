/*
 * Plays races through the Play helpers with text commands (tap, press, release, speed, tilt,
 * wait), then reads the car's wheel colliders, lights, cameras and settings from the scene by
 * name. Each test starts its own game. Some tests skip the commands: they set fields such as
 * braked, currentSpeed or typeOfWheel and call one wheel method, to check a single case.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class RaceTests
{
	/// <summary>
	/// Looked up again on every use rather than cached, so reads after a restart see the object
	/// that then holds the name.
	/// </summary>
	private static CarControleScript Car => Get<CarControleScript>("Car");

	/// <summary>
	/// Both rear colliders, left then right; each assertion over Rear must hold for both.
	/// </summary>
	private static WheelCollider[] Rear => new[] { Get<WheelCollider>("wheelrlc"), Get<WheelCollider>("wheelrrc") };

	[Fact]
	public void ALevelHandsOverThePedalsAndCamera()
	{
		Game game = Start();
		game.Run("tap Play");
		string screen = game.Run("tap Level1");
		Assert.True(Get<RaceST>("Race").Pedal);
		Assert.True(Find("CarCam").active);
		Assert.False(Find("StarCam").active);
		// The race screen must show the diff lock, drive mode, pause and both pedal buttons as
		// bracketed labels.
		Assert.All(new[] { "Diflockofft", "DX2t", "Pause", "GazA", "FrenA" }, label => Assert.Contains("[" + label + "]", screen));
	}

	[Fact]
	public void GasDrivesTheRearWheels()
	{
		Game game = Race();
		// Pressing a pedal shows its B label in place of the A label, and release shows the A
		// label again.
		Assert.Contains("[GazB]", game.Run("press GazA"));
		Assert.All(Rear, wheel => Assert.Equal(35f, wheel.motorTorque));
		Assert.Contains("[GazA]", game.Run("release"));
		Assert.All(Rear, wheel => Assert.Equal(0f, wheel.motorTorque));
	}

	[Fact]
	public void BrakeWhileMovingReverseAtRestThenGas()
	{
		Game game = Race();
		game.Run("speed 30");
		Assert.Contains("[FrenB]", game.Run("press FrenA"));
		Assert.True(Car.braked);
		Assert.All(Rear, wheel => Assert.Equal(100f, wheel.brakeTorque));
		Assert.Equal(8f, Get<Light>("RearLight2").intensity);
		Assert.Contains("[FrenA]", game.Run("release"));
		Assert.Equal(3f, Get<Light>("RearLight1").intensity);
		// At rest, with two seconds gone, the brake pedal no longer brakes but drives the rear
		// wheels backward with -50 torque.
		game.Run("speed 0");
		game.Run("wait 2");
		game.Run("press FrenA");
		Assert.All(Rear, wheel => Assert.Equal(-50f, wheel.motorTorque));
		game.Run("release");
		Assert.All(Rear, wheel => Assert.Equal(0f, wheel.motorTorque));
		game.Run("press GazA");
		// The first gas frame set braked, so HandBrake braked the rear wheels in the next.
		Assert.All(Rear, wheel => Assert.Equal(100f, wheel.brakeTorque));
		game.Run("wait 1");
		Assert.False(Car.braked);
		Assert.All(Rear, wheel => Assert.Equal(50f, wheel.motorTorque));
	}

	[Fact]
	public void BrakingLosesRearGripUntilReleasedAndReversingLoosensTheFront()
	{
		Game game = Race();
		game.Run("speed 30");
		game.Run("press FrenA");
		WheelCollider rear = Get<WheelCollider>("wheelrrc");
		// Braking at speed cuts rear grip to 0.05 forward and 0.085 sideways stiffness, with a
		// sideways extremum of 300, and puts 100 brake torque on with no drive.
		Assert.Equal((0.05f, 0.085f, 300f, 100f, 0f), (rear.forwardFriction.stiffness, rear.sidewaysFriction.stiffness, rear.sidewaysFriction.extremumValue, rear.brakeTorque, rear.motorTorque));
		Assert.Same(Car.brakeLightMaterial, Get<Renderer>("backLightObject").material);
		game.Run("release");
		game.Run("wait 1");
		// A second after release, grip, extremum and brake torque are back at 1, 1, 10000 and 0.
		Assert.Equal((1f, 1f, 10000f, 0f), (rear.forwardFriction.stiffness, rear.sidewaysFriction.stiffness, rear.sidewaysFriction.extremumValue, rear.brakeTorque));
		WheelCollider front = Get<WheelCollider>("wheelflc");
		// Negative speed loosens the front wheels to the values the rear wheels get under braking,
		// and forward speed restores them.
		game.Run("speed -10");
		Assert.Equal((0.05f, 0.085f), (front.forwardFriction.stiffness, front.sidewaysFriction.stiffness));
		game.Run("speed 10");
		Assert.Equal((1f, 1f), (front.forwardFriction.stiffness, front.sidewaysFriction.stiffness));
	}

	[Fact]
	public void HandBrakeSpeedBands()
	{
		Race();
		WheelScriptAndroidA wheel = Get<WheelScriptAndroidA>("wheelrrc");
		WheelCollider collider = Get<WheelCollider>("wheelrrc");
		Car.braked = true;
		// Per case: at 5 the wheel is loosened to 0.05 with the brake light, at 0.5 it is left at
		// 0.7 with the idle light, and at -0.5 and -5 it is reset to 1, with the idle and brake
		// light in turn.
		foreach ((float speed, float stiffness, Material light) in new[] { (5f, 0.05f, Car.brakeLightMaterial), (0.5f, 0.7f, Car.idleLightMaterial), (-0.5f, 1f, Car.idleLightMaterial), (-5f, 1f, Car.brakeLightMaterial) })
		{
			// Set to 0.7 first, so a band that leaves the wheel alone reads 0.7, not the value the
			// last case left.
			collider.forwardFriction = new WheelFrictionCurve { stiffness = 0.7f };
			Car.currentSpeed = speed;
			wheel.HandBrake();
			Assert.True(stiffness == collider.forwardFriction.stiffness, "stiffness at " + speed);
			Assert.Same(light, Get<Renderer>("backLightObject").material);
		}
	}

	[Fact]
	public void SlipReachesOnlyItsWheelTypes()
	{
		Race();
		WheelScriptAndroidA wheel = Get<WheelScriptAndroidA>("wheelflc");
		WheelCollider collider = Get<WheelCollider>("wheelflc");
		foreach (wheelTypess type in new[] { wheelTypess.Steer, wheelTypess.Motor, wheelTypess.SteerAndMotor })
		{
			foreach (bool braked in new[] { false, true })
			{
				wheel.typeOfWheel = type;
				Car.braked = braked;
				// Both curves are reset to 1 before each call, so a match with 0.3 or 0.4 comes
				// only from that call.
				collider.forwardFriction = collider.sidewaysFriction = new WheelFrictionCurve { stiffness = 1f };
				wheel.SetRearSlip(0.3f, 0.4f);
				// Rear slip reaches Motor wheels always, and SteerAndMotor wheels only while not
				// braked; front slip does the same for Steer wheels.
				Assert.True((collider.sidewaysFriction.stiffness == 0.4f) == (type == wheelTypess.Motor || (type == wheelTypess.SteerAndMotor && !braked)), "rear " + type + " " + braked);
				collider.forwardFriction = collider.sidewaysFriction = new WheelFrictionCurve { stiffness = 1f };
				wheel.SetFrontSlip(0.3f, 0.4f);
				Assert.True((collider.forwardFriction.stiffness == 0.3f) == (type == wheelTypess.Steer || (type == wheelTypess.SteerAndMotor && !braked)), "front " + type + " " + braked);
			}
		}
	}

	[Fact]
	public void TiltSteersTheFrontWheelsLessAtSpeed()
	{
		Game game = Race();
		game.Run("tilt 0.5");
		Assert.Equal(5f, Get<WheelCollider>("wheelflc").steerAngle, 3);
		Assert.Equal(5f, Find("wheelfl").transform.localEulerAngles.y, 3);
		Assert.Equal(0f, Get<WheelCollider>("wheelrlc").steerAngle);
		game.Run("speed 90");
		// At speed 90 the same tilt steers only 2.75 degrees.
		Assert.Equal(2.75f, Get<WheelCollider>("wheelfrc").steerAngle, 3);
		Get<WheelScriptAndroidA>("wheelfrc").invertSteer = true;
		// invertSteer takes effect on the next frame and flips the sign of both the collider angle
		// and the model's yaw.
		game.Run("wait 0");
		Assert.Equal(-2.75f, Get<WheelCollider>("wheelfrc").steerAngle, 3);
		Assert.Equal(-2.75f, Find("wheelfr").transform.localEulerAngles.y, 3);
	}

	[Fact]
	public void WheelModelsFollowTheirColliders()
	{
		Game game = Race();
		Transform model = Find("wheelfl").transform;
		Transform collider = Find("wheelflc").transform;
		Assert.Equal(new Vector3(collider.position.x, 0.4f, collider.position.z), model.position);
		Find("Car").transform.localPosition = new Vector3(0f, 3f, 0f);
		game.Run("wait 0");
		// Raised off the ground, the model hangs 0.2 below its collider.
		Assert.Equal(collider.position.y - 0.2f, model.position.y, 4);
		float angle = model.localEulerAngles.x;
		Get<WheelCollider>("wheelflc").rpm = 120f;
		game.Run("wait 0");
		// 120 rpm is 720 degrees a second, so the 14.4 degree turn matches one 0.02 second step.
		Assert.Equal(angle + 14.4f, model.localEulerAngles.x, 3);
	}

	[Fact]
	public void DiffLockCycles()
	{
		Game game = Race();
		// Each tap moves on to the next diff lock state, and the cycle ends at off with 50 torque
		// and 150 top speed.
		foreach ((string tap, string shown, float torque, float top) in new[] { ("Diflockofft", "Diflockont", 52f, 145f), ("Diflockont", "Diflockallt", 54f, 140f), ("Diflockallt", "Diflockofft", 50f, 150f) })
		{
			game.Run("tap " + tap);
			Assert.Equal((shown, torque, top), (Engine.drawn[0].label, Car.maxTorque, Car.topSpeed));
		}
	}

	[Fact]
	public void FourByFourToggles()
	{
		Game game = Race();
		game.Run("tap DX2t");
		// drawn[1] is the drive mode button; drawn[0] is the diff lock button.
		Assert.Equal(("DX4t", 52f, 145f), (Engine.drawn[1].label, Car.maxTorque, Car.topSpeed));
		game.Run("tap DX4t");
		Assert.Equal(("DX2t", 50f, 150f), (Engine.drawn[1].label, Car.maxTorque, Car.topSpeed));
	}

	[Fact]
	public void TopSpeedHolds()
	{
		Game game = Race();
		game.Run("speed 200");
		// Asked for 200, the car holds at the top speed of 150, and it drops to 145 once the drive
		// mode change lowers the limit.
		Assert.Equal(150f, Car.currentSpeed, 2);
		game.Run("tap DX2t");
		Assert.Equal(145f, Car.currentSpeed, 2);
	}

	[Fact]
	public void PauseStopsTimeAndRestartReloadsTheGarage()
	{
		Game game = Race("Car=3\nTuning=2");
		string paused = game.Run("tap Pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("[Restart]", paused);
		Assert.Contains("[Backs]", paused);
		game.Run("speed 50");
		// With time stopped, the speed command has no effect until Backs resumes play.
		Assert.Equal(0f, Car.currentSpeed);
		game.Run("tap Backs");
		Assert.Equal(50f, Car.currentSpeed, 2);
		game.Run("tap Pause");
		string garage = game.Run("tap Restart");
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains("[Carlot]", garage);
		Assert.False(Find("Race").active);
		// Restart goes back to the garage with only the model and bumper that the prefs select.
		Assert.Equal(new[] { "HummerR2" }, Scene0.Models.Where(m => Find(m).active));
		Assert.True(Find("Frontbumper1").active);
	}
}
