/*
 * Which parts of WheelScriptAndroidA's FixedUpdate a wheel takes: torque, steering or both, and
 * which of the slip methods apply to it.
 */
public enum wheelTypess
{
	Steer,
	Motor,
	SteerAndMotor
}
