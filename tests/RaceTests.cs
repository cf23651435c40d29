/*
 * Plays races in NascarScene by reporting car-on-trigger touches through Host.Touch and reading
 * the static lap, waypoint and place counters of the lap and position scripts. Each test starts
 * from a freshly loaded scene, so counters raised by one test must not carry into the next. The
 * nitro pickup and the on-screen brake are checked through PlayerCar fields, console output and
 * the objects left in the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests
{
	/// <summary>
	/// xUnit builds a new instance for every test, so this reload runs before each one.
	/// </summary>
	public RaceTests()
	{
		Play.Load("NascarScene");
	}

	[Fact]
	public void WaypointsRankTheCarsAndALapOutranksThem()
	{
		// One waypoint puts the player alone in the lead; a single finish crossing by AI1 counts
		// as a lap and outranks it, dropping the player to second.
		Host.Touch("Player", "Waypoint1");
		Assert.Equal(1, NascarLapScript.playerRanking);
		Host.Touch("AI1", "Finish");
		Assert.Equal(2, NascarLapScript.playerRanking);
	}

	[Fact]
	public void DistinctProgressGivesEachCarItsOwnPlace()
	{
		// The finish line starts a lap's waypoints again: AI3 (lap 1, waypoint 1) leads AI4 (lap 1).
		Host.Touch("AI4", "Waypoint1");
		Host.Touch("AI4", "Waypoint2");
		Host.Touch("AI4", "Finish");
		Host.Touch("AI3", "Finish");
		Host.Touch("AI3", "Waypoint1");
		Host.Touch("Player", "Waypoint1");
		Host.Touch("Player", "Waypoint2");
		Host.Touch("AI2", "Waypoint1");
		// Traced: AI3 has lap 1 and waypoint 1, AI4 lap 1, the player waypoint 2, AI2 waypoint 1
		// and AI1 nothing, giving places 1 to 5 in that order; the expected array matches this
		// when opp1 to opp4 are read as AI1 to AI4.
		int[] places = { NascarLapScript.playerPosition, NascarLapScript.opp1Position, NascarLapScript.opp2Position, NascarLapScript.opp3Position, NascarLapScript.opp4Position };
		Assert.Equal(new[] { 3, 5, 4, 1, 2 }, places);
	}

	[Fact]
	public void TiedCarsStillTakeDistinctPlaces()
	{
		int[] places = { NascarLapScript.playerPosition, NascarLapScript.opp1Position, NascarLapScript.opp2Position, NascarLapScript.opp3Position, NascarLapScript.opp4Position };
		Assert.Equal(new[] { 1, 2, 3, 4, 5 }, places.OrderBy(p => p));
		Host.Touch("AI1", "Waypoint1");
		Host.Touch("AI2", "Waypoint1");
		Host.Touch("AI2", "Waypoint2");
		Host.Touch("AI3", "Waypoint1");
		// AI1, AI2 and AI3 are now ahead, leaving the player tied at zero with AI4, so either of
		// the last two places is accepted.
		Assert.InRange(NascarLapScript.playerRanking, 4, 5);
	}

	[Fact]
	public void ANewRaceStartsFromZero()
	{
		Host.Touch("AI1", "Finish");
		Host.Touch("AI2", "Waypoint1");
		// Reloading must clear the static counters that the touches above raised.
		Play.Load("NascarScene");
		Assert.Equal(0, AI1PositionScript.lapCount);
		Assert.Equal(0, AI2PositionScript.waypointCount);
		Host.Touch("Player", "Waypoint1");
		Assert.Equal(1, NascarLapScript.playerRanking);
	}

	[Fact]
	public void NitroBoostsThePlayerLightsTheJetAndIsUsedUp()
	{
		string output = Play.Output(() => Host.Touch("Nitro", "Player"));
		Assert.Contains("Nitro On...", output);
		PlayerCar car = Play.Component<PlayerCar>("Player");
		Assert.True(car.NitroOn);
		Assert.Equal(new[] { 5f, 8f, 0.5f }, new[] { car.NitroTime, car.NitroSpeed, car.NitroAcceleration });
		Assert.True(Play.Component<ParticleEmitter>("NitroJet").emit);
		// The pickup is removed from the scene once the player has used it.
		Assert.Null(GameObject.Find("Nitro"));
	}

	[Fact]
	public void AnotherCarLeavesTheNitroInPlace()
	{
		Host.Touch("Nitro", "AI1");
		Assert.NotNull(GameObject.Find("Nitro"));
		Assert.False(Play.Component<PlayerCar>("Player").NitroOn);
	}

	[Fact]
	public void BrakeHeldOnTheTextureBrakesAndOffItReleases()
	{
		GUITexture brake = Play.Component<GUITexture>("BrakeButton");
		// Set to 1 first so that the press resetting it to 0 can be seen.
		PlayerCar.inputValue = 1;
		// At the default 1280 by 720 resolution this point falls on the brake texture.
		string output = Play.Output(() => Host.Click(1150f, 620f));
		Assert.Contains("Brake Pressed", output);
		Assert.Equal(40, PlayerCar.BrakePower);
		Assert.Equal(0, PlayerCar.inputValue);
		Assert.Equal(0.5f, brake.color.a);

		// Let go with the pointer still over the texture, as a finger lifts off a touch screen.
		Host.Frame();
		Assert.Equal(0, PlayerCar.BrakePower);
		Assert.Equal(1f, brake.color.a);

		// A click away from the texture leaves the brake released.
		Host.Click(100f, 100f);
		Assert.Equal(0, PlayerCar.BrakePower);
		Assert.Equal(1f, brake.color.a);
	}
}
