/*
 * Runs a main menu as a set of boolean screen flags that Update and OnGUI both read and change.
 * OnGUI draws the mouse buttons in one of two layouts, picked by whether the screen is at least
 * 1000 pixels wide, and also draws the credits, help and loading screens. Update polls keyboard
 * shortcuts on the main screen while a keyboard flag is set. Choosing play unloads unused assets
 * and loads the "CarSelection" scene. Every choice sets isMenuClick, which Update turns into one
 * click sound and then clears.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class MainMenu : MonoBehaviour
{
	public Texture2D playButton;

	public Texture2D loadGameButton;

	public Texture2D creditsButton;

	public Texture2D exitButton;

	public Texture2D infoButton;

	public Texture2D facebookButton;

	public Texture2D moreGames;

	public Texture2D evbeNex;

	public Texture2D evbeNexBG;

	public Texture2D vicMoreGamesButton;

	public Texture2D[] moreGameIcons;

	public Texture2D creditsBG;

	public Texture2D helpBG;

	public Texture2D loadingBG;

	public Texture2D backToMain;

	private bool isMain;

	private bool isCredits;

	private bool isHelp;

	/// <summary>
	/// Credits opened by the C key use this flag instead of isCredits; that screen shows the back
	/// image as a plain label and returns on the M key.
	/// </summary>
	private bool isCredits1;

	private bool isHelp1;

	private bool isLoadGame;

	private bool isLoading;

	private bool isEvbeNex;

	private bool showAd;

	private int adCounter;

	public AudioClip menuClick;

	private bool isMenuClick;

	public GUISkin keyboard;

	public bool iskeyboard;

	public bool iskeyboard1;

	[NonSerialized]
	public static float WIDTH = 800f;

	[NonSerialized]
	public static float HEIGHT = 600f;

	public virtual void Start()
	{
		isMain = true;
		isCredits = false;
		isHelp = false;
		isLoadGame = false;
		isLoading = false;
		isEvbeNex = false;
		isMenuClick = false;
		// Time.timeScale is global and keeps its value across scene loads, so it is put back to 1
		// here along with the pause flag.
		playerdata.pause = false;
		Time.timeScale = 1f;
		// Only the width is taken from the screen; HEIGHT keeps its 600 default.
		WIDTH = Screen.width;
		showAd = false;
		adCounter = 0;
	}

	public virtual void Update()
	{
		// On the first Update adCounter goes from 0 to 1, which sets showAd and resets the counter
		// to 0; after that neither branch runs while showAd stays true.
		if (!showAd)
		{
			adCounter++;
		}
		if (adCounter == 1 && !showAd)
		{
			showAd = true;
			adCounter = 0;
		}
		// iskeyboard1 is latched from iskeyboard and cleared after the key checks, so keys are
		// polled only on frames where either flag is true.
		iskeyboard1 = iskeyboard1 || iskeyboard;
		if (iskeyboard1)
		{
			if (isMain)
			{
				if (Input.GetKey(KeyCode.Return))
				{
					isMenuClick = true;
					isMain = false;
					isLoading = true;
					Resources.UnloadUnusedAssets();
					Application.LoadLevel("CarSelection");
				}
				if (Input.GetKey(KeyCode.L))
				{
					isMenuClick = true;
				}
				if (Input.GetKey(KeyCode.C))
				{
					isMenuClick = true;
					isMain = false;
					isCredits1 = true;
				}
				if (Input.GetKey(KeyCode.X))
				{
					isMenuClick = true;
					Application.Quit();
				}
				if (Input.GetKey(KeyCode.I))
				{
					isMenuClick = true;
					isMain = false;
					isHelp1 = true;
				}
			}
			iskeyboard1 = false;
		}
		if (isMenuClick)
		{
			// Uses the AudioSource on this GameObject; PlayOneShot does not stop a sound that is
			// already playing.
			audio.clip = menuClick;
			audio.PlayOneShot(menuClick);
			isMenuClick = false;
		}
	}

	public virtual void OnGUI()
	{
		if (isMain)
		{
			// Wide layout: buttons sit 1.25 widths left of centre and step down 100 pixels from a
			// top set by the play button's height. With a 1280x720 screen and 200x60 buttons, play
			// is at x 390, y 198, then rows at 298, 398 and 498.
			if (Screen.width >= 1000)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - playButton.width * 1.25f, Screen.height / 2 - playButton.height * 2.70f, playButton.width, playButton.height), playButton, string.Empty))
				{
					isMenuClick = true;
					isMain = false;
					isLoading = true;
					Resources.UnloadUnusedAssets();
					Application.LoadLevel("CarSelection");
				}
				if (GUI.Button(new Rect(Screen.width / 2 - loadGameButton.width * 1.25f, Screen.height / 2 - playButton.height * 2.70f + 100, loadGameButton.width, loadGameButton.height), loadGameButton, string.Empty))
				{
					isMenuClick = true;
				}
				if (GUI.Button(new Rect(Screen.width / 2 - creditsButton.width * 1.25f, Screen.height / 2 - playButton.height * 2.70f + 200, creditsButton.width, creditsButton.height), creditsButton, string.Empty))
				{
					isMenuClick = true;
					isMain = false;
					isCredits = true;
				}
				if (GUI.Button(new Rect(Screen.width / 2 - exitButton.width * 1.25f, Screen.height / 2 - playButton.height * 2.70f + 300, exitButton.width, exitButton.height), exitButton, string.Empty))
				{
					isMenuClick = true;
					Application.Quit();
				}
				if (GUI.Button(new Rect(infoButton.width / 30, Screen.height - infoButton.height * 1.05f, infoButton.width, infoButton.height), infoButton, string.Empty))
				{
					isMenuClick = true;
					isMain = false;
					isHelp = true;
				}
			}
			else
			{
				// Narrow layout: each button is one width left of centre and its row comes from
				// its own height, with integer division inside the casts. With 800x600 and 200x60
				// buttons, play is at y 138, load 210, credits 285 (60/4 is 15) and exit 468.
				if (Screen.width < 1000)
				{
					if (GUI.Button(new Rect((float)(Screen.width / 2 - playButton.width), Screen.height / 2 - playButton.height * 2.70f, playButton.width, playButton.height), playButton, string.Empty))
					{
						isMenuClick = true;
						isMain = false;
						isLoading = true;
						Resources.UnloadUnusedAssets();
						Application.LoadLevel("CarSelection");
					}
					if (GUI.Button(new Rect((float)(Screen.width / 2 - loadGameButton.width), Screen.height / 2 - loadGameButton.height * 1.5f, loadGameButton.width, loadGameButton.height), loadGameButton, string.Empty))
					{
						isMenuClick = true;
					}
					if (GUI.Button(new Rect((float)(Screen.width / 2 - creditsButton.width), (float)(Screen.height / 2 - creditsButton.height / 4), creditsButton.width, creditsButton.height), creditsButton, string.Empty))
					{
						isMenuClick = true;
						isMain = false;
						isCredits = true;
					}
					if (GUI.Button(new Rect((float)(Screen.width / 2 - exitButton.width), Screen.height - exitButton.height * 2.2f, exitButton.width, exitButton.height), exitButton, string.Empty))
					{
						isMenuClick = true;
						Application.Quit();
					}
					if (GUI.Button(new Rect(infoButton.width / 13, Screen.height - infoButton.height * 1.1f, infoButton.width, infoButton.height), infoButton, string.Empty))
					{
						isMenuClick = true;
						isMain = false;
						isHelp = true;
					}
				}
			}
		}
		// Each screen flag is checked on its own, so any that are set draw in this order, later
		// ones on top.
		if (isCredits)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), creditsBG);
			if (GUI.Button(new Rect(Screen.width / 2 - backToMain.width / 2, Screen.height - backToMain.height * 1.05f, backToMain.width, backToMain.height), backToMain, string.Empty))
			{
				isMenuClick = true;
				isCredits = false;
				isMain = true;
			}
		}
		if (isHelp)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), helpBG);
			if (GUI.Button(new Rect(Screen.width / 2 - backToMain.width / 2, Screen.height - backToMain.height * 1.05f, backToMain.width, backToMain.height), backToMain, string.Empty))
			{
				isMenuClick = true;
				isHelp = false;
				isMain = true;
			}
		}
		if (isLoading)
		{
			// isLoading is never cleared in this class, so the loading image stays up for the rest
			// of this scene.
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingBG);
		}
		if (isCredits1)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), creditsBG);
			// A label takes no clicks, unlike the button on the mouse credits screen; only holding
			// M leaves this screen.
			GUI.Label(new Rect(Screen.width / 2 - backToMain.width / 2, Screen.height - backToMain.height * 1.05f, backToMain.width, backToMain.height), backToMain, string.Empty);
			if (Input.GetKey(KeyCode.M))
			{
				isMenuClick = true;
				isCredits1 = false;
				isMain = true;
			}
		}
		if (isHelp1)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), helpBG);
			GUI.Label(new Rect(Screen.width / 2 - backToMain.width / 2, Screen.height - backToMain.height * 1.05f, backToMain.width, backToMain.height), backToMain, string.Empty);
			if (Input.GetKey(KeyCode.M))
			{
				isMenuClick = true;
				isHelp1 = false;
				isMain = true;
			}
		}
	}
}
