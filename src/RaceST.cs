/*
 * Lives on the race object, which a level button switches on. Its Start sets Pedal, which hands
 * the pedals, the toggles and the pause menu to the wheel scripts.
 */
using System;
using UnityEngine;

[Serializable]
public class RaceST : MonoBehaviour
{
	public bool Pedal;

	public bool Direks;

	public virtual void Start()
	{
		Pedal = true;
	}
}
