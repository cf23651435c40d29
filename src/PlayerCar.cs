using System;
using UnityEngine;

/// <summary>
/// The player's car as the race scripts see it: the brake that the touch button sets and the boost
/// that a Nitro pickup hands over. Driving the car is the engine's physics.
/// </summary>
[System.Serializable]
public class PlayerCar : MonoBehaviour
{
	[NonSerialized]
	public static int BrakePower;

	[NonSerialized]
	public static int inputValue;

	public bool NitroOn;

	public float NitroSpeed;

	public float NitroAcceleration;

	public float NitroTime;
}
