/*
 * Nitro pickup trigger: when an object tagged Player enters it, this copies the pickup's settings
 * into that object's PlayerCar, turns on child emitters named NitroJet, and destroys the pickup.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class Nitro : MonoBehaviour
{
	public float NitroTime;
	public float NitroSpeed;
	public float NitroAcceleration;



	/// <summary>
	/// Defaults are 5 for NitroTime, 8 for NitroSpeed and 0.5 for NitroAcceleration; values set in
	/// the Inspector replace them.
	/// </summary>
	public Nitro()
	{
		NitroTime = 5;
		NitroSpeed = 8;
		NitroAcceleration = 0.5f;
	}

	public virtual void Start()
	{
		
	}


	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider collision)
	{
		if (collision.transform.tag == "Player")
		{
			print("Nitro On...");
			collision.transform.GetComponent<PlayerCar>().NitroOn = true;
			collision.transform.GetComponent<PlayerCar>().NitroSpeed = NitroSpeed;
			collision.transform.GetComponent<PlayerCar>().NitroAcceleration = NitroAcceleration;
			collision.transform.GetComponent<PlayerCar>().NitroTime = NitroTime;
			
			foreach (Transform child in collision.transform)
			{
				if (child.name == "NitroJet")
				{
					child.particleEmitter.emit = true;
				}
			}
			
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
