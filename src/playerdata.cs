using UnityEngine;

/// <summary>
/// The player's shop state, kept in statics so that it outlives scene loads: coins, each track's
/// level and buy flag, and the engine tuning the shop writes. Tracks are engine (en), stability
/// (st), friction (fr) and fuel (fl).
/// </summary>
public class playerdata : MonoBehaviour {

	public static bool pause;
	public static int playercoins = 5000;
	// Buy flags: the shop's BUY button for a track acts only while its flag is 1.
	public static int en;
	public static int st;
	public static int fr;
	public static int fl;
	// Levels run from 1 to 20; the shop draws nothing for a track outside that range.
	public static int en_level = 1;
	public static int st_level = 1;
	public static int fr_level = 1;
	public static int fl_level = 1;
	public static float stangle;
	public static float highsplvl;
	public static float engtorq;
	public static float maxengrpm;
	public static float brktrq;

	// The shop's price ladder, the same for every track: level n to n+1 costs prices[n-1].
	static readonly int[] prices = {1000, 2000, 3000, 5000, 8000, 10000, 20000, 30000, 40000, 50000,
		60000, 70000, 80000, 90000, 100000, 200000, 300000, 500000, 800000};

	// A purchase clears every flag; this sets each one back while its track can still be bought.
	void Update () {
		en = CanBuy(en_level);
		st = CanBuy(st_level);
		fr = CanBuy(fr_level);
		fl = CanBuy(fl_level);
	}

	// 1 while the track is below level 20 and the coins cover its next level, else 0.
	static int CanBuy(int level) {
		return (level < 20 && playercoins >= prices[level - 1]) ? 1 : 0;
	}
}
