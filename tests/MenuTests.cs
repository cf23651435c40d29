using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Theory]
	[InlineData(1280, 720)]
	[InlineData(800, 600)]
	public void MouseButtonsOpenTheirScreensAndEachClickPlaysTheSound(int width, int height)
	{
		Play.Load("MainMenu", width, height);
		string output = Play.Output(() =>
		{
			Play.ClickOn("loadGameButton");
			Play.ClickOn("creditsButton");
			Assert.True(Play.Drew("DrawTexture", "creditsBG"));
			Play.ClickOn("backToMain");
			// A frame redraws the main buttons before ClickOn looks them up in the last frame's
			// draws.
			Host.Frame();
			Play.ClickOn("infoButton");
			Assert.True(Play.Drew("DrawTexture", "helpBG"));
			Play.ClickOn("backToMain");
			Host.Frame();
			Play.ClickOn("exitButton");
			Host.Frame();
		});
		// There are six clicks above (load, credits, back, info, back, exit), and each must play
		// the sound once.
		Assert.Equal(6, Regex.Matches(output, "PlayOneShot menuClick").Count);
		Assert.Contains("Quit", output);

		// Found before the click, while the menu scene is still loaded.
		GameObject menu = GameObject.Find("MainMenu");
		string loading = Play.Output(() => Play.ClickOn("playButton"));
		Assert.Contains("LoadLevel CarSelection", loading);
		Assert.Equal("CarSelection", Application.loadedLevelName);
		// The old menu, as it stood when the load began, draws the loading screen.
		GUI.BeginFrame();
		menu.SendMessage("OnGUI");
		Assert.True(Play.Drew("DrawTexture", "loadingBG"));
	}

	[Fact]
	public void KeyboardShortcutsActAsTheButtons()
	{
		Play.Load("MainMenu");
		string output = Play.Output(() =>
		{
			Host.Key(KeyCode.C);
			Assert.True(Play.Drew("DrawTexture", "creditsBG"));
			Assert.True(Play.Drew("Label", "backToMain"));
			Host.Key(KeyCode.M);
			Host.Key(KeyCode.I);
			Assert.True(Play.Drew("DrawTexture", "helpBG"));
			Host.Key(KeyCode.M);
			Host.Key(KeyCode.L);
			// A frame lets Drew see the screen that L leads to.
			Host.Frame();
			Assert.True(Play.Drew("Button", "playButton"));
			Host.Key(KeyCode.X);
			Host.Key(KeyCode.Return);
		});
		Assert.Contains("PlayOneShot menuClick", output);
		Assert.Contains("Quit", output);
		Assert.Equal("CarSelection", Application.loadedLevelName);
	}

	[Fact]
	public void ShortcutsAreIgnoredWithoutTheKeyboardSwitch()
	{
		Play.Load("MainMenu");
		// With the switch off, C must neither open the credits nor leave the main buttons.
		Play.Component<MainMenu>("MainMenu").iskeyboard = false;
		Host.Key(KeyCode.C);
		Assert.False(Play.Drew("DrawTexture", "creditsBG"));
		Assert.True(Play.Drew("Button", "playButton"));
	}

	[Theory]
	[InlineData("MainMenu")]
	[InlineData("CarSelection")]
	public void MenuAndShopRequestAnInterstitialWhenEnabled(string scene)
	{
		// The interstitial requests are printed during loading, so the load runs inside Output.
		string output = Play.Output(() => Play.Load(scene));
		Assert.Contains("Chartboost.cacheInterstitial Default", output);
		Assert.Contains("Chartboost.showInterstitial Default", output);
	}
}
