/*
 * A component whose Start and Update methods have empty bodies.
 */
using System;
using UnityEngine;

[System.Serializable]
public class NascarCarSelection : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
