using System;
using UnityEngine;

[System.Serializable]
public class MobileCarController : MonoBehaviour
{
	[NonSerialized]
	public static float WIDTH = 1024f;

	[NonSerialized]
	public static float HEIGHT = 600f;

	public TouchButton brakeButton;

	public TouchButton handbrakeButton;

	private PlayerCar playerCarScript;

	private Color c;

	public virtual void Start()
	{
	}

	/// <summary>
	/// The car component is looked up on every frame, and one must already be present on this object.
	/// </summary>
	public virtual void Update()
	{
		playerCarScript = gameObject.GetComponent<PlayerCar>();
		Vector3 p = Input.mousePosition;
		// The brake is held while the mouse or touch is over the button texture, and lets go
		// otherwise.
		if (Input.GetMouseButton(0) && brakeButton != null && brakeButton.texture != null && brakeButton.texture.HitTest(p))
		{
			print("Brake Pressed");
			c = brakeButton.texture.color;
			c.a = brakeButton.alphaButtonDown;
			brakeButton.texture.color = c;
			PlayerCar.BrakePower = 40;
			PlayerCar.inputValue = 0;
		}
		else
		{
			if (brakeButton != null && brakeButton.texture != null)
			{
				c = brakeButton.texture.color;
				c.a = brakeButton.alphaButtonReleased;
				brakeButton.texture.color = c;
				PlayerCar.BrakePower = 0;
			}
		}
	}

	public virtual void OnGUI()
	{
		if (Screen.width <= 1000)
		{
			// On screens up to 1000 px wide, GUI is scaled from a 1024x600 design size to the real
			// screen.
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(Screen.width / WIDTH, Screen.height / HEIGHT, 1));
		}
	}
}
