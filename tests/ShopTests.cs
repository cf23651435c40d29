/*
 * Checks the upgrade shop in CarSelection: the labels and BUY buttons drawn for the four upgrade
 * tracks, how a purchase changes the static playerdata levels, coins and tuning values, and the
 * play and back buttons that switch scenes. A button drawn with an f-suffixed texture is the
 * greyed one and ignores clicks.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	public ShopTests()
	{
		// Static playerdata is set before loading so the first drawn frame reflects these values.
		playerdata.playercoins = 5000;
		playerdata.en_level = playerdata.st_level = playerdata.fr_level = playerdata.fl_level = 1;
		Play.Load("CarSelection");
	}

	[Fact]
	public void BuyRaisesTheTrackTakesItsPriceAndTunesTheEngine()
	{
		Assert.True(Play.Drew("Label", ":\t5000"));
		foreach (string header in new[] { "ENGINE", "STABILITY", "FRICTION", "FUEL" })
		{
			Assert.True(Play.Drew("Label", header));
		}
		Assert.True(Play.Drew("Label", "Level\t:1/20"));
		Assert.True(Play.Drew("Label", "1000"));

		// The 1000 price is taken from 5000 coins, leaving 4000, and the label then shows the next
		// level's price of 2000.
		Play.ClickOn("BUY1");
		Host.Frame();
		Assert.Equal(2, playerdata.en_level);
		Assert.Equal(4000, playerdata.playercoins);
		// Each engine level here lowers the steering angle by one, 29 after this purchase and 28
		// after the next.
		Assert.Equal(29f, playerdata.stangle);
		Assert.Equal(280f, playerdata.brktrq);
		Assert.True(Play.Drew("Label", "Level\t:2/20"));
		Assert.True(Play.Drew("Label", "2000"));

		// The purchase cleared every flag; the next frame's playerdata sets them back.
		Play.ClickOn("BUY1");
		Assert.Equal(3, playerdata.en_level);
		Assert.Equal(2000, playerdata.playercoins);
		Assert.Equal(28f, playerdata.stangle);
	}

	[Fact]
	public void ATrackTheCoinsDoNotCoverIsGreyedAndIgnoresClicks()
	{
		playerdata.playercoins = 999;
		Host.Frame();
		Play.ClickOn("BUY2f");
		Assert.Equal(1, playerdata.st_level);
		Assert.Equal(999, playerdata.playercoins);

		playerdata.playercoins = 1000;
		Host.Frame();
		Play.ClickOn("BUY2");
		Assert.Equal(2, playerdata.st_level);
		// A price equal to the coins held is accepted and leaves exactly zero.
		Assert.Equal(0, playerdata.playercoins);
	}

	[Fact]
	public void ATrackAtLevel20IsGreyedAndIgnoresClicks()
	{
		playerdata.fr_level = 20;
		Host.Frame();
		Assert.True(Play.Drew("Label", "MAX LEVEL"));
		Play.ClickOn("BUY3f");
		Assert.Equal(20, playerdata.fr_level);
		Assert.Equal(5000, playerdata.playercoins);
	}

	[Fact]
	public void PlayLoadsTheRaceAndBackTheMenu()
	{
		Play.ClickOn("play");
		Assert.Equal("NascarScene", Application.loadedLevelName);
		Play.Load("CarSelection");
		Play.ClickOn("back");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
