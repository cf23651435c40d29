/*
 * Pairs a GUI texture with pressed and released alpha values, defaulting 0.5 and 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TouchButton
{
	public GUITexture texture;

	public float alphaButtonDown;

	public float alphaButtonReleased;

	public TouchButton()
	{
		alphaButtonDown = 0.5f;
		alphaButtonReleased = 1f;
	}
}
