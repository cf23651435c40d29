using UnityEngine;

/// <summary>
/// Screens are bool flags read in OnGUI. isCredits and isHelp are the mouse screens with a back
/// button, and isCredits1 and isHelp1 are the keyboard screens, which are left with M.
/// </summary>
public class MainMenu : MonoBehaviour {

	public static float WIDTH = 800;
	public static float HEIGHT = 600;
	public Texture2D playButton;
	public Texture2D loadGameButton;
	public Texture2D creditsButton;
	public Texture2D exitButton;
	public Texture2D infoButton;
	public Texture2D facebookButton;
	public Texture2D moreGames;
	public Texture2D pridaniaGames;
	public Texture2D pridaniaGamesBG;
	public Texture2D pridaniaMoreGamesButton;
	public Texture2D[] moreGameIcons;
	public Texture2D creditsBG;
	public Texture2D helpBG;
	public Texture2D loadingBG;
	public Texture2D backToMain;
	bool isMain;
	bool isCredits;
	bool isHelp;
	bool isCredits1;
	bool isHelp1;
	bool isLoadGame;
	bool isLoading;
	bool isPridaniaGames;
	bool showAd;
	int adCounter;

	
	//SOUNDS
	public AudioClip menuClick;
	bool isMenuClick;
	
	// Use this for initialization
	void OnEnable()
	{
        // OnEnable runs before Start and again on every re-enable, so an interstitial is requested
        // each time the menu is enabled.
        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	}
	
	void Start () {
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		isMain = true;
		isCredits = false;
		isHelp = false;
		isLoadGame = false;
		isLoading = false;
		isPridaniaGames = false;
		isMenuClick = false;
		// timeScale is global and persists across level loads, so this keeps the menu at normal
		// speed whatever the previous scene left.
		Time.timeScale = 1;
		WIDTH = Screen.width;
		showAd = false;
		adCounter = 0;
	}



	public GUISkin keyboard;
	public bool iskeyboard;
	public bool iskeyboard1;

	// Update is called once per frame
	void Update () {
		if(!showAd)
		{
			adCounter++;
		}

		if(adCounter == 1 && !showAd)
		{
			showAd = true;
			adCounter = 0;
		}

		// Keys are read only on a frame where iskeyboard1 is true, and it is cleared below, so
		// each setting gives a single check.
		if(iskeyboard1)
		{
			if(isMain)
			{
				// GetKey reports held keys, not presses, so several held keys can each act in the
				// same frame.
				if(Input.GetKey(KeyCode.Return))
				{
					isMenuClick = true;
					isMain = false;
					isLoading = true;
					Resources.UnloadUnusedAssets();
					Application.LoadLevel("CarSelect");
				}

				if(Input.GetKey(KeyCode.L))
				{
					isMenuClick = true;
				}
				
				if(Input.GetKey(KeyCode.C))
				{
					isMenuClick = true;
					isMain = false;
					isCredits1 = true;
				}
				
				if(Input.GetKey(KeyCode.X))
				{
					isMenuClick = true;
					Application.Quit();
				}
				
				if(Input.GetKey(KeyCode.I))
				{
					isMenuClick = true;
					isMain = false;
					isHelp1 = true;
				}
			}
			
			iskeyboard1 = false;
		}
		
		// The click plays here, so several triggers in one frame, including those set in OnGUI,
		// give a single sound. audio needs an AudioSource on this object.
		if(isMenuClick)
		{
			audio.clip = menuClick;
			audio.PlayOneShot(menuClick);
			isMenuClick = false;
		}
		
	}

	void OnGUI()
	{

		if(isMain)
		{


			// Positions and sizes are fractions of the screen, so the layout scales. At 1280x720
			// this is x 80, y 128.6, size 426x72, since width/3 is integer division.
			if (GUI.Button(new Rect(Screen.width/16, Screen.height/5.6f, Screen.width/3, Screen.height/10),playButton,string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				isMain = false;
				isLoading = true;
				Resources.UnloadUnusedAssets();
				Application.LoadLevel("CarSelect");
			}

			
			if (GUI.Button(new Rect(Screen.width/16, Screen.height/3.2f, Screen.width/3, Screen.height/10), loadGameButton, string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
			}
			
			if (GUI.Button(new Rect(Screen.width/16, Screen.height/2.2f, Screen.width/3, Screen.height/10), creditsButton, string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				isMain = false;
				isCredits = true;
			}
			
			
			if (GUI.Button(new Rect(Screen.width/16, Screen.height/2 +  Screen.height/12, Screen.width/3, Screen.height/10),exitButton,string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				Application.Quit();
			}
			
			if (GUI.Button(new Rect(Screen.width/16, Screen.height/2 +Screen.height/3.1f, Screen.width/8, Screen.height/10), infoButton,string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				isMain = false;
				isHelp = true;
			}

			
		}
		
		
		if(isCredits)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), creditsBG);
			// The button is centred horizontally, with its bottom edge 5% of its own height above
			// the screen bottom. A 64 px tall texture on a 720 px screen gives y 652.8.
			if (GUI.Button(new Rect(Screen.width/2 - backToMain.width/2, Screen.height - backToMain.height*1.05f, backToMain.width, backToMain.height),backToMain,string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				isCredits = false;
				isMain = true;
			}
		}
		
		if(isHelp)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), helpBG);
			
			if (GUI.Button(new Rect(Screen.width/2 - backToMain.width/2, Screen.height - backToMain.height*1.05f, backToMain.width, backToMain.height),backToMain,string.Empty))
			{
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				isMenuClick = true;
				isHelp = false;
				isMain = true;
				
			}
		}
		
		if(isLoading)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingBG);
		}


		if(isCredits1)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), creditsBG);
			// This is a label, not a button, because the keyboard screens have nothing to click.
			GUI.Label(new Rect(Screen.width/2 - backToMain.width/2, Screen.height - backToMain.height*1.05f, backToMain.width, backToMain.height),backToMain,string.Empty);
			if(Input.GetKey(KeyCode.M))
			{
				isMenuClick = true;
				isCredits1 = false;
				isMain = true;
			}
		}
		
		if(isHelp1)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), helpBG);
			GUI.Label(new Rect(Screen.width/2 - backToMain.width/2, Screen.height - backToMain.height*1.05f, backToMain.width, backToMain.height),backToMain,string.Empty);
			if(Input.GetKey(KeyCode.M))
			{
				isMenuClick = true;
				isHelp1 = false;
				isMain = true;
			}
		}
	}
}
