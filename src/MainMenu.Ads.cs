/*
 * Each time the menu is enabled, caches a Chartboost interstitial for the default location and
 * then asks for it to be shown.
 */
using UnityEngine;

public partial class MainMenu : MonoBehaviour {

	public Texture2D pridaniaGames;
	public Texture2D pridaniaGamesBG;
	public Texture2D pridaniaMoreGamesButton;
	bool isPridaniaGames;

	// Use this for initialization
	void OnEnable()
	{
        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	}
}
