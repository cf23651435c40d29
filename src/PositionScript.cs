using System;
using UnityEngine;

/// <summary>
/// Counts one car's progress for NascarLapScript: waypoints passed on this lap and laps finished.
/// Each car's script derives with itself as T, so each car has its own static counters.
/// </summary>
[System.Serializable]
public class PositionScript<T> : MonoBehaviour
{
	[NonSerialized]
	public static int waypointCount;

	[NonSerialized]
	public static int lapCount;

	/// <summary>
	/// Statics outlive a scene load, so each race starts from zero.
	/// </summary>
	public virtual void Start()
	{
		waypointCount = 0;
		lapCount = 0;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Waypoint")
		{
			waypointCount++;
		}
		if (other.tag == "Finish")
		{
			lapCount++;
			waypointCount = 0;
		}
	}
}
