/*
 * Ranks the player car and four opponent cars each frame from the waypoint and lap counters that
 * five position-tracking scripts publish as statics, and publishes the results as static position
 * fields. Update copies the ten counters into private fields, then DeterminePosition folds each
 * car's pair into one score and walks a fixed comparison tree to assign places 1 to 5, and finally
 * the player's place is copied into playerRanking. Start takes the same snapshot and restores the
 * starting order, which holds until the first Update. Every piece of state is written out by hand
 * for each of the five cars, so adding a car means touching every block.
 */
using UnityEngine;
using System;

[System.Serializable]
public class NascarLapScript : MonoBehaviour {
	/// <summary>
	/// Latest waypoint counter of each car, copied from its tracking script's static waypointCount;
	/// it orders cars that share the same lap count.
	/// </summary>
	private int playerWaypointNum;
	private int opp1WaypointNum;
	private int opp2WaypointNum;
	private int opp3WaypointNum;
	private int opp4WaypointNum;
	/// <summary>
	/// Latest lap counter of each car, copied from its tracking script's static lapCount; it
	/// dominates the score because it is multiplied by lapFactor.
	/// </summary>
	private int playerLapCount;
	private int opp1LapCount;
	private int opp2LapCount;
	private int opp3LapCount;
	private int opp4LapCount;
	/// <summary>
	/// Weight of one lap in the score. 1000 keeps laps ahead of waypoints only while waypoint
	/// counters stay below 1000; past that, a car with many waypoints could outrank a car one lap
	/// ahead.
	/// </summary>
	private int lapFactor;
	/// <summary>
	/// Copy of playerPosition taken at the end of Update; being static, it can be read from
	/// anywhere without a reference to this component.
	/// </summary>
	[System.NonSerialized]
	public static int playerRanking;
	
	/// <summary>
	/// Current place of each car, 1 being the leader. The initial values form the starting grid
	/// with the player last, and Start restores them because static fields keep their values across
	/// scene loads.
	/// </summary>
	[System.NonSerialized]
	public static int playerPosition  =  5;
	[System.NonSerialized]
	public static int opp1Position  =  1;
	[System.NonSerialized]
	public static int opp2Position  =  2;
	[System.NonSerialized]
	public static int opp3Position  =  3;
	[System.NonSerialized]
	public static int opp4Position  =  4;
	/// <summary>
	/// Per-car score: lap count times lapFactor plus waypoint count. Only meaningful right after a
	/// DeterminePosition call.
	/// </summary>
	private int playerFactor  ;
	private int opp1Factor    ;
	private int opp2Factor    ;
	private int opp3Factor    ;
	private int opp4Factor    ;
	
	public NascarLapScript()
	{
		// Start assigns lapFactor again, so this value only matters to code that runs before
		// Start.
		lapFactor    =   1000		;
	}

	/// <summary>
	/// Called by Unity once, before the first Update of this component.
	/// </summary>
	public virtual void Start()
	{
		// First snapshot of the counters, so the fields hold current values before any Update.
		playerWaypointNum = PlayerPosScript.waypointCount;
		opp1WaypointNum = AI1PositionScript.waypointCount;
		opp2WaypointNum = AI2PositionScript.waypointCount;
		opp3WaypointNum = AI3PositionScript.waypointCount;
		opp4WaypointNum = AI4PositionScript.waypointCount;
		playerLapCount = PlayerPosScript.lapCount;
		opp1LapCount = AI1PositionScript.lapCount;
		opp2LapCount = AI2PositionScript.lapCount;
		opp3LapCount = AI3PositionScript.lapCount;
		opp4LapCount = AI4PositionScript.lapCount;
		lapFactor = 1000;
		// Restores the starting order instead of ranking, so until Update runs the player shows as
		// fifth whatever the counters say.
		playerPosition = 5;
		opp1Position = 1;
		opp2Position = 2;
		opp3Position = 3;
		opp4Position = 4;
	}
	
	/// <summary>
	/// Called by Unity every frame. The ranking is rebuilt from scratch each time, so the result
	/// depends only on the current counters.
	/// </summary>
	public virtual void Update()
	{
		// Refreshes the snapshot. It must come before DeterminePosition, which reads only these
		// private copies and never the tracking scripts.
		playerWaypointNum = PlayerPosScript.waypointCount;
		opp1WaypointNum = AI1PositionScript.waypointCount;
		opp2WaypointNum = AI2PositionScript.waypointCount;
		opp3WaypointNum = AI3PositionScript.waypointCount;
		opp4WaypointNum = AI4PositionScript.waypointCount;
		playerLapCount = PlayerPosScript.lapCount;
		opp1LapCount = AI1PositionScript.lapCount;
		opp2LapCount = AI2PositionScript.lapCount;
		opp3LapCount = AI3PositionScript.lapCount;
		opp4LapCount = AI4PositionScript.lapCount;
		DeterminePosition();
		// Copied after ranking, so it carries this frame's player place; code that reads it
		// earlier in the same frame sees the previous frame's value.
		playerRanking = playerPosition;
	}
	
	/// <summary>
	/// Ranks all five cars by a hard-coded comparison tree, checking each car as possible leader
	/// and then narrowing down places 2 to 5.
	/// </summary>
	public virtual void DeterminePosition()
	{
		// Folds lap and waypoint into one comparable number: lap 2 at waypoint 15 gives 2*1000+15
		// = 2015, which beats lap 1 at waypoint 40, or 1040.
		playerFactor = playerWaypointNum + (playerLapCount * lapFactor);
		opp1Factor = opp1WaypointNum + (opp1LapCount * lapFactor);
		opp2Factor = opp2WaypointNum + (opp2LapCount * lapFactor);
		opp3Factor = opp3WaypointNum + (opp3LapCount * lapFactor);
		opp4Factor = opp4WaypointNum + (opp4LapCount * lapFactor);
		
		// Five leader blocks follow, one per car, as separate ifs rather than an else-if chain.
		// Each leader block that runs writes all five positions, because each level below it picks
		// the greatest remaining score with >= and the final pair is split by a test and its
		// strict opposite. On a tie for the lead several blocks run, and the last one taken
		// decides the whole order. For example, with the player and opp1 both at 3000, the player
		// block runs, then the opp1 block overwrites it, leaving opp1 first and the player second.
		if (playerFactor >= opp1Factor && playerFactor >= opp2Factor && playerFactor >= opp3Factor && playerFactor >= opp4Factor)
		{
			// The player has the top score here; the next level looks for the greatest of the four
			// opponents.
			playerPosition = 1;
			
			// Inside a block, ties go to the car tested first, because each test uses >= and the
			// first true branch wins: opp1 and opp2 both at 1500 put opp1 second.
			if (opp1Factor >= opp2Factor && opp1Factor >= opp3Factor && opp1Factor >= opp4Factor)
			{
				opp1Position = 2;
				
				// With places 1 and 2 settled, the greatest of the three cars left takes third.
				if (opp2Factor >= opp3Factor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						// The last two places need a single comparison. The branch below it tests
						// the strict opposite, so exactly one branch runs and both places get
						// written, with an equal pair ordering opp3 ahead of opp4.
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= opp2Factor && opp3Factor >= opp4Factor)
				{
					opp3Position = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= opp2Factor && opp4Factor >= opp3Factor)
				{
					// Reached only when opp4 is strictly ahead of both opp2 and opp3; a tie with
					// either would have matched that car's earlier branch.
					opp4Position = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp2Factor >= opp1Factor && opp2Factor >= opp3Factor && opp2Factor >= opp4Factor)
			{
				// Example: player 2015, opp1 1040, opp2 2003, opp3 1999, opp4 1040. The player
				// leads, opp1 loses to opp2, and opp2 beats the other three, landing here as
				// second.
				opp2Position = 2;
				
				if (opp1Factor >= opp3Factor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= opp1Factor && opp3Factor >= opp4Factor)
				{
					// Continuing the example: opp1 at 1040 loses to opp3 at 1999, so opp3 is
					// third. Then opp1 ties opp4 at 1040, and the >= below puts opp1 fourth and
					// opp4 fifth.
					opp3Position = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}	
					
				}
				else if (opp4Factor >= opp1Factor && opp4Factor >= opp3Factor)
				{
					opp4Position = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp3Factor >= opp1Factor && opp3Factor >= opp2Factor && opp3Factor >= opp4Factor)
			{
				// Same pattern with opp3 second; only the cars in each test change, and the
				// remaining order is chosen the same way.
				opp3Position = 2;
				
				if (opp1Factor >= opp2Factor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp2Factor >= opp1Factor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= opp1Factor && opp4Factor >= opp2Factor)
				{
					opp4Position = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
			}
			
			else if (opp4Factor >= opp1Factor && opp4Factor >= opp2Factor && opp4Factor >= opp3Factor)
			{
				// Reached only when opp4 is strictly ahead of the other three opponents, since an
				// opponent tied with it at the top would have matched an earlier branch.
				opp4Position = 2;
				
				if (opp1Factor >= opp2Factor && opp1Factor >= opp3Factor)
				{
					opp1Position = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp2Factor >= opp1Factor && opp2Factor >= opp3Factor)
				{
					opp2Position = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= opp1Factor && opp3Factor >= opp2Factor)
				{
					opp3Position = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
			}
		}
		
		// opp1 leads. When opp1 ties the player at the top, this block also runs after the player
		// block and overwrites every position that block wrote.
		if (opp1Factor >= playerFactor && opp1Factor >= opp2Factor && opp1Factor >= opp3Factor && opp1Factor >= opp4Factor)
		{
			opp1Position = 1;
			
			// The player is now one of the four chasers and is tested first, so it wins any tie
			// for second within this block.
			if (playerFactor >= opp2Factor && playerFactor >= opp3Factor && playerFactor >= opp4Factor)
			{
				playerPosition = 2;
				
				if (opp2Factor >= opp3Factor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= opp2Factor && opp3Factor >= opp4Factor)
				{
					opp3Position = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= opp2Factor && opp4Factor >= opp3Factor)
				{
					opp4Position = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp2Factor >= playerFactor && opp2Factor >= opp3Factor && opp2Factor >= opp4Factor)
			{
				opp2Position = 2;
				
				// Example: opp1 3010, opp2 2500, player 2020, opp3 2020, opp4 900. opp1 leads, the
				// player fails against opp2, and opp2 is second. The player ties opp3 and, being
				// tested first, takes third; opp3 is fourth and opp4 fifth.
				if (playerFactor >= opp3Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp4Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp3Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp3Factor >= playerFactor && opp3Factor >= opp2Factor && opp3Factor >= opp4Factor)
			{
				opp3Position = 2;
				
				if (playerFactor >= opp2Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp2Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
			}
			
			else if (opp4Factor >= playerFactor && opp4Factor >= opp2Factor && opp4Factor >= opp3Factor)
			{
				// Example: opp1 5000, opp4 4100, player 4020, opp2 4020, opp3 3000 ends up here.
				// The player ties opp2 and, tested first, is third; opp2 is fourth and opp3 fifth.
				opp4Position = 2;
				
				if (playerFactor >= opp2Factor && playerFactor >= opp3Factor)
				{
					playerPosition = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp3Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp2Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
			}
		}
		
		// opp2 leads. This block also runs on a tie with the player or opp1 at the top, and then
		// replaces the results of their blocks; the same holds for the opp3 and opp4 blocks below.
		if (opp2Factor >= playerFactor && opp2Factor >= opp1Factor && opp2Factor >= opp3Factor && opp2Factor >= opp4Factor)
		{
			opp2Position = 1;
			
			// The player is tested ahead of opp1 for second here, so on a tie the player takes the
			// higher place.
			if (playerFactor >= opp1Factor && playerFactor >= opp3Factor && playerFactor >= opp4Factor)
			{
				playerPosition = 2;
				
				if (opp1Factor >= opp3Factor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= opp1Factor && opp3Factor >= opp4Factor)
				{
					opp3Position = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= opp1Factor && opp4Factor >= opp3Factor)
				{
					opp4Position = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp1Factor >= playerFactor && opp1Factor >= opp3Factor && opp1Factor >= opp4Factor)
			{
				opp1Position = 2;
				
				if (playerFactor >= opp3Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp3Factor >= opp4Factor)
						{
							opp3Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp3Factor)
						{
							opp3Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp4Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp3Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
			}
			
			else if (opp3Factor >= playerFactor && opp3Factor >= opp1Factor && opp3Factor >= opp4Factor)
			{
				opp3Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp1Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}
			
			else if (opp4Factor >= playerFactor && opp4Factor >= opp1Factor && opp4Factor >= opp3Factor)
			{
				opp4Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp3Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp3Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp1Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}	
		}
		
		// opp3 leads. On a tie with opp4 at the top, the opp4 block still runs after this one and
		// takes the lead instead.
		if (opp3Factor >= playerFactor && opp3Factor >= opp1Factor && opp3Factor >= opp2Factor && opp3Factor >= opp4Factor)
		{
			opp3Position = 1;
			
			if (playerFactor >= opp1Factor && playerFactor >= opp2Factor && playerFactor >= opp4Factor)
			{
				playerPosition = 2;
				
				if (opp1Factor >= opp2Factor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp2Factor >= opp1Factor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= opp1Factor && opp4Factor >= opp2Factor)
				{
					opp4Position = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
			}
           
			else if (opp1Factor >= playerFactor && opp1Factor >= opp2Factor && opp1Factor >= opp4Factor)
			{
				opp1Position = 2;
				
				if (playerFactor >= opp2Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp2Factor >= opp4Factor)
						{
							opp2Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp2Factor)
						{
							opp2Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp4Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp2Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
			}
			
			else if (opp2Factor >= playerFactor && opp2Factor >= opp1Factor && opp2Factor >= opp4Factor)
			{
				opp2Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp4Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp4Factor)
						{
							opp1Position = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > opp1Factor)
						{
							opp1Position = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp4Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp4Factor)
						{
							playerPosition = 4;
							opp4Position = 5;
						}
						else if (opp4Factor > playerFactor)
						{
							playerPosition = 5;
							opp4Position = 4;
						}
					
				}
				else if (opp4Factor >= playerFactor && opp4Factor >= opp1Factor)
				{
					opp4Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}
			
			else if (opp4Factor >= playerFactor && opp4Factor >= opp1Factor && opp4Factor >= opp2Factor)
			{
				opp4Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp2Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp2Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp1Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}	
		}
		
		// opp4 leads. As the last leader block, it has the final say whenever it shares the top
		// score with any car. A five-way tie therefore ends with opp4 first, the player second,
		// then opp1, opp2 and opp3.
		if (opp4Factor >= playerFactor && opp4Factor >= opp1Factor && opp4Factor >= opp2Factor && opp4Factor >= opp3Factor)
		{
			opp4Position = 1;
			
			if (playerFactor >= opp1Factor && playerFactor >= opp2Factor && playerFactor >= opp3Factor)
			{
				playerPosition = 2;
				
				if (opp1Factor >= opp2Factor && opp1Factor >= opp3Factor)
				{
					opp1Position = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp2Factor >= opp1Factor && opp2Factor >= opp3Factor)
				{
					opp2Position = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= opp1Factor && opp3Factor >= opp2Factor)
				{
					opp3Position = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
			}
			
			else if (opp1Factor >= playerFactor && opp1Factor >= opp2Factor && opp1Factor >= opp3Factor)
			{
				// Example: opp4 6000, opp1 5500, opp3 5200, player 5100, opp2 5100 gives opp1
				// second and opp3 third. The player, tested first in its tie with opp2, is fourth.
				opp1Position = 2;
				
				if (playerFactor >= opp2Factor && playerFactor >= opp3Factor)
				{
					playerPosition = 3;
					
						if (opp2Factor >= opp3Factor)
						{
							opp2Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp2Factor)
						{
							opp2Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp3Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp2Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
			}
			
			else if (opp2Factor >= playerFactor && opp2Factor >= opp1Factor && opp2Factor >= opp3Factor)
			{
				opp2Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp3Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp3Factor)
						{
							opp1Position = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > opp1Factor)
						{
							opp1Position = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp3Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp3Factor)
						{
							playerPosition = 4;
							opp3Position = 5;
						}
						else if (opp3Factor > playerFactor)
						{
							playerPosition = 5;
							opp3Position = 4;
						}
					
				}
				else if (opp3Factor >= playerFactor && opp3Factor >= opp1Factor)
				{
					opp3Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}
			
			else if (opp3Factor >= playerFactor && opp3Factor >= opp1Factor && opp3Factor >= opp2Factor)
			{
				// Example: opp4 4000, opp3 3500, opp1 3200, opp2 3200, player 3100. opp3 is
				// second. opp1 ties opp2 and, tested first, is third. The player loses to opp2, so
				// opp2 is fourth and the player fifth.
				opp3Position = 2;
				
				if (playerFactor >= opp1Factor && playerFactor >= opp2Factor)
				{
					playerPosition = 3;
					
						if (opp1Factor >= opp2Factor)
						{
							opp1Position = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > opp1Factor)
						{
							opp1Position = 5;
							opp2Position = 4;
						}
					
				}
				else if (opp1Factor >= playerFactor && opp1Factor >= opp2Factor)
				{
					opp1Position = 3;
					
						if (playerFactor >= opp2Factor)
						{
							playerPosition = 4;
							opp2Position = 5;
						}
						else if (opp2Factor > playerFactor)
						{
							playerPosition = 5;
							opp2Position = 4;
						}
					
				}
				else if (opp2Factor >= playerFactor && opp2Factor >= opp1Factor)
				{
					opp2Position = 3;
					
						if (playerFactor >= opp1Factor)
						{
							playerPosition = 4;
							opp1Position = 5;
						}
						else if (opp1Factor > playerFactor)
						{
							playerPosition = 5;
							opp1Position = 4;
						}
					
				}
			}	
		}
	}
}
