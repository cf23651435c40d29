/*
 * Draws an upgrade shop screen with Unity's immediate-mode GUI and applies purchases to members of
 * playerdata. Every OnGUI call paints the background, the coin balance and four upgrade columns,
 * then runs one switch per column, keyed on that column's level from 1 to 20. Each switch draws
 * either an active buy button or a faded one, plus the price of the next step. A click on an
 * active button raises that level by one, subtracts the price and clears all four purchase flags
 * en, st, fr and fl, so the rest of that call and later calls draw every buy button faded. Engine
 * purchases also write five tuning values; the play and back buttons load other scenes, and
 * Chartboost interstitials are requested on enable, on leaving the screen and after some
 * purchases.
 */
using UnityEngine;
using ChartboostSDK;
/// <summary>
/// Keeps no game state of its own. Each level, purchase flag, coin balance and tuning value it
/// reads or writes is a member of playerdata, reached through the type name, so other scripts that
/// read playerdata see a purchase as soon as this code makes it. Nothing in this class saves those
/// values.
/// </summary>
public class test : MonoBehaviour {

	
	/// <summary>
	/// Unity serializes these public fields, so the textures and the font are assigned on the
	/// component in the Inspector rather than loaded by code. coins is the icon drawn just left of
	/// the balance text at the top right.
	/// </summary>
	public Texture coins;
	public Texture engine;
	public Texture Stability;
	public Texture friction;
	/// <summary>
	/// gear, Steering, wheel and petrol are the four column pictures. They are drawn left to right
	/// above the engine, stability, friction and fuel buy slots, in the same order as the ENGINE,
	/// STABILITY, FRICTION and FUEL headings.
	/// </summary>
	public Texture gear;
	public Texture wheel;
	public Texture Steering;
	public Texture petrol;
	public Texture fuel;
	/// <summary>
	/// BUY1 to BUY4 are the active buy-button images for the engine, stability, friction and fuel
	/// columns, in that order. Each is passed to GUI.Button with GUIStyle.none, so the texture is
	/// the whole visible button, with no frame, padding or hover change.
	/// </summary>
	public Texture BUY1;
	public Texture BUY2;
	public Texture BUY3;
	public Texture BUY4;
	/// <summary>
	/// BUY1f to BUY4f are the faded images for the same four columns, shown when the column's flag
	/// is not 1 or its level is 20. They are drawn through GUI.Button too, but the result is
	/// dropped, so clicking them changes nothing.
	/// </summary>
	public Texture BUY1f;
	public Texture BUY2f;
	public Texture BUY3f;
	public Texture BUY4f;
	/// <summary>
	/// play and back are the images of the bottom-right race button and the bottom-left menu
	/// button. Both are drawn with GUIStyle.none, like the buy buttons.
	/// </summary>
	public Texture play;
	/// <summary>
	/// background is stretched over the full screen as the first draw of every OnGUI call.
	/// </summary>
	public Texture background;
	public Texture back;
	/// <summary>
	/// fonts is shared by both label styles built in OnGUI: the white one for the headings, balance
	/// and levels, and the black one for the prices.
	/// </summary>
	public Font fonts;
	

	/// <summary>
	/// Runs each time this component is enabled, including when its scene starts, and so before the
	/// first OnGUI call. It asks Chartboost to cache an interstitial for the Default location and
	/// then at once asks to show one at the same location.
	/// </summary>
	private void OnEnable()
	{
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.showInterstitial(CBLocation.Default);
    }
	void Start () {
	}
	void Update () {

	}

	/// <summary>
	/// Unity calls OnGUI once per GUI event, several times a frame (Layout, Repaint, mouse and key
	/// events), so the whole screen is rebuilt on each call and no widget state is kept between
	/// calls. GUI.Button returns true only in the event that completes a click inside its rect, so
	/// each purchase block below runs once per click, not once per call.
	/// </summary>
	void OnGUI(){
// Immediate-mode GUI paints in call order, so the background has to come first; anything drawn
// before it would be covered by it.
GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height),background);
		// Positions are fractions of the screen size, so the layout scales with resolution.
		// Screen.width and Screen.height are ints, so division by an int literal truncates. At
		// 1920x1080 the coin icon sits at x = 960 + 480 = 1440 and y = 1080/30 = 36, and is
		// 1920/26 = 73 wide (73.8 truncated) by 54 high.
		GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/4,Screen.height/30,Screen.width/26,Screen.height/20), coins);
		// A new style is built on every call, so nothing set on it carries over between calls. Its
		// font size follows the screen width: 1920/36 = 53 at 1920 wide (53.3 truncated). Its text
		// is white.
		GUIStyle s = new GUIStyle();
		// GUI.color tints everything drawn after it, and the value persists between GUI calls.
		// Setting it to white keeps the textures and labels in their own colors, whatever an
		// earlier GUI call left there.
		GUI.color = Color.white;
		s.fontSize = Screen.width/36;
		s.font= fonts;
		s.normal.textColor = Color.white;
		// The float divisor 3.45f makes this x a float: at 1920 wide it is 960 + 556.5 = 1516.5,
		// just right of the coin icon, which ends at 1440 + 73 = 1513. The tab after the colon
		// spaces the number off the icon. The value shown is playercoins as it stands at this
		// point, so a purchase later in the same call shows on the next call.
		GUI.Label(new Rect(Screen.width/2+Screen.width/3.45f,Screen.height/36,Screen.width/12,Screen.height/8), ":\t" + playerdata.playercoins, s);
		// gg is the second style, black and smaller: 1920/48 = 40 at 1920 wide. Only the price and
		// max texts under the buy buttons use it; the headings just below are drawn with s.
		GUIStyle gg = new GUIStyle();
		GUI.color=Color.white;
		gg.fontSize =Screen.width/48;
		gg.font = fonts;
		gg.normal.textColor =Color.black;
		// All four headings share the row y = 1080/3 = 360 at 1080 tall. Their x values at 1920
		// wide are 1920/13 = 147 for ENGINE, 564.7 for STABILITY, 960 + 68 = 1028 for FRICTION and
		// 960 + 573.1 = 1533.1 for FUEL, so the order of these calls is not the left-to-right
		// order on screen.
		GUI.Label(new Rect(Screen.width/13,Screen.height/3f,Screen.width/12,Screen.height/8), "ENGINE", s);
		GUI.Label(new Rect(Screen.width/2+Screen.width/28,Screen.height/3f,Screen.width/12,Screen.height/8), "FRICTION", s);
		GUI.Label(new Rect(Screen.width/3.4f,Screen.height/3f,Screen.width/12,Screen.height/8), "STABILITY", s);
		GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/3f,Screen.width/12,Screen.height/8), "FUEL", s);




// Each picture is width/5.5f wide (349.1 at 1920) and a quarter of the height (270 at 1080), with
// its top at 1080/3 + 1080/16 = 360 + 67 = 427. This line and the petrol line use the int form
// Screen.height/3 and the other two use the float form; the two can differ by less than one pixel.
GUI.DrawTexture(new Rect(Screen.width/24,Screen.height/3+Screen.height/16,Screen.width/5.5f,Screen.height/4), gear);
GUI.DrawTexture(new Rect(Screen.width/3.7f,Screen.height/3f+Screen.height/16,Screen.width/5.5f,Screen.height/4), Steering);
GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/64,Screen.height/3f+Screen.height/16,Screen.width/5.5f,Screen.height/4), wheel);
GUI.DrawTexture(new Rect(Screen.width/2+Screen.width/4,Screen.height/3+Screen.height/16,Screen.width/5.5f,Screen.height/4), petrol);
		// Each level line shows the column's current level over a fixed 20, the level at which the
		// switches below stop offering purchases. The row sits at 1080/2.3 + 1080/4.7 = 469.6 +
		// 229.8 = 699.4 at 1080 tall. The stability line puts its tab before Level instead of
		// after the word.
		GUI.Label(new Rect(Screen.width/16,Screen.height/2.3f+Screen.height/4.7f,Screen.width/12,Screen.height/8), "Level\t:" + playerdata.en_level+"/20", s);
		GUI.Label(new Rect(Screen.width/3.5f,Screen.height/2.3f+Screen.height/4.7f,Screen.width/12,Screen.height/8), "\tLevel:" + playerdata.st_level+"/20", s);
		GUI.Label(new Rect(Screen.width/2+Screen.width/24,Screen.height/2.3f+Screen.height/4.7f,Screen.width/12,Screen.height/8), "Level\t:" + playerdata.fr_level+"/20", s);
		GUI.Label(new Rect(Screen.width/2+Screen.width/3.636f,Screen.height/2.3f+Screen.height/4.7f,Screen.width/12,Screen.height/8), "Level\t:" + playerdata.fl_level+"/20", s);
		// Starts the race on a click or an Enter press. The key is read from the KeyDown event,
		// which comes once per press, so the ad request and the load run once. The scene name must
		// match a scene included in the build.
		if(GUI.Button(new Rect(Screen.width/2+Screen.width/4.3f,Screen.height/2+Screen.height/2.6f,Screen.width/4,Screen.height/6),play,GUIStyle.none)||(Event.current.type==EventType.KeyDown&&Event.current.keyCode==KeyCode.Return)){
			// The interstitial request is issued in the same call that starts the scene change,
			// while this screen's objects are still active.
			Chartboost.showInterstitial(CBLocation.Default);
			// Execution carries on after this call, so the four purchase switches below still run
			// in this same OnGUI call.
			Application.LoadLevel("NascarScene");
			
		}
			// Returns to the menu on a click or an M press, read from the KeyDown event like Enter
			// above.
			if(GUI.Button(new Rect(Screen.width/49,Screen.height/2+Screen.height/2.6f,Screen.width/4,Screen.height/6),back,GUIStyle.none)||(Event.current.type==EventType.KeyDown&&Event.current.keyCode==KeyCode.M)){
			// The menu button leaves the same way as play: an interstitial request, then a load by
			// scene name.
			Chartboost.showInterstitial(CBLocation.Default);
			Application.LoadLevel("MainMenu");
		}
		// Picks the engine slot by en_level. Cases 1 to 19 each offer the step to the next level
		// at a fixed price, and case 20 shows only the faded button and MAX LEVEL. Any other
		// value, such as 0 or 21, falls to default and leaves the slot with no button and no
		// price.
		switch (playerdata.en_level) {
		case 1:
	// The active button needs en to be exactly 1. Any other value draws the faded BUY1f in the
	// same rect, so the slot does not look empty while the level is from 1 to 19.
	if (playerdata.en==1){
				// Every engine button shares one rect: at 1920x1080, x = 1920/21 = 91, y = 469.6 +
				// 291.9 = 761.5, 320 wide and 86.4 high. As fractions of the width, the four
				// columns' rects span about 0.05 to 0.21, 0.28 to 0.44, 0.53 to 0.69 and 0.76 to
				// 0.93, so they do not overlap and one click lands on at most one buy button.
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
						// In this case the interstitial request comes before the state changes.
						// Engine purchases at levels 1, 4, 6, 9, 12, 15, 17 and 19 make one; the
						// others make none.
						Chartboost.showInterstitial(CBLocation.Default);
						// Clearing all four flags, not only en, means that after a purchase every
						// column draws its faded button until a flag is set back to 1. That
						// includes the stability, friction and fuel switches later in this same
						// call.
						playerdata.en=0;
						playerdata.st=0;
						playerdata.fr=0;
						playerdata.fl=0;
						// Raises en_level from 1 to 2. The switch has already chosen case 1 for
						// this call, so the 1000 label below still draws now, and the next OnGUI
						// call selects case 2 with its 2000 price.
						playerdata.en_level = 2;
						// The price is written twice, once as this subtraction and once as the
						// label text further down. Both have to change together, or the screen
						// shows a different amount from the one taken.
						playerdata.playercoins -=1000;
				        // The five tuning values are absolute numbers for the new level, not
				        // increments. Reaching level 2 leaves stangle 29, highsplvl 80, engtorq
				        // 100, maxengrpm 2000 and brktrq 280, whatever they held before.
				        playerdata.stangle = 29f;
				        playerdata.highsplvl = 80f;
				        playerdata.engtorq = 100f;
				        playerdata.maxengrpm = 2000f;
				        playerdata.brktrq = 280f;
					
					}
					}
		else{
				 // In the faded slot, GUI.Button still draws BUY1f and reacts to the mouse, but
				 // its return value is ignored, so a click here neither buys anything nor changes
				 // any field.
				 GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
				// The price text sits at x = 1920/12 = 160, y = 469.6 + 313.0 = 782.6 at
				// 1920x1080. That lies inside the button's band from 761.5 to 847.9, so the number
				// is printed over the button image.
				GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1000", gg);
			break;
		case 2:
			// Case 2 buys level 3 for 2000 and writes a complete new row: stangle 28, highsplvl
			// 100, engtorq 120, maxengrpm 1700, brktrq 270. maxengrpm here is lower than the 2000
			// set at level 2, because each case writes its own fixed row rather than adding to the
			// last one.
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 28f;
					playerdata.highsplvl = 100f;
					playerdata.engtorq = 120f;
					playerdata.maxengrpm = 1700f;
					playerdata.brktrq = 270f;
					// Unlike case 1, the level is raised after the tuning values. Nothing between
					// these assignments reads playerdata, so the order does not change the
					// outcome.
					playerdata.en_level = 3;
					playerdata.playercoins -=2000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2000", gg);
			break;
		case 3:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// This is the level 4 row. stangle drops by exactly 1 per purchase, from 29 at
					// level 2 to 21 at level 10, then by 0.5 down to 19 at level 14, then in steps
					// of 0.1 to 0.3 down to 18 at level 20.
					playerdata.stangle = 27f;
					playerdata.highsplvl = 120f;
					playerdata.engtorq = 125f;
					playerdata.maxengrpm = 1800f;
					playerdata.brktrq = 260f;
					playerdata.en_level = 4;
					playerdata.playercoins -=3000;
				}
				}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3000", gg);
			
			break;
		case 4:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 26f;
					// highsplvl rises 80, 100, 120, 135 over levels 2 to 5, and keeps rising in
					// smaller steps in every later row, up to 250 at level 20.
					playerdata.highsplvl = 135f;
					playerdata.engtorq = 135f;
					playerdata.maxengrpm = 1900f;
					playerdata.brktrq = 255f;
					playerdata.en_level = 5;
					playerdata.playercoins -=5000;
					// Here the interstitial request comes after the state changes. Nothing after
					// it in this block reads playerdata, so the stored result is the same as in
					// the cases that ask first.
					Chartboost.showInterstitial(CBLocation.Default);
				}
				}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			// The price shown for the step from 4 to 5 is 5000. Prices follow 1000, 2000, 3000,
			// 5000, 8000 for levels 1 to 5, then 10,000 to 90,000 in steps of 10,000 for levels 6
			// to 14, then 100,000, 200,000, 300,000, 500,000 and 800,000.
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5000", gg);
			break;
		case 5:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 25f;
					playerdata.highsplvl = 143f;
					playerdata.engtorq = 143f;
					playerdata.maxengrpm = 2000f;
					// brktrq is 247 at level 6 and 256 at level 7, then falls again to 240, 230
					// and onward to 180 at level 20. Each value comes only from its own case.
					playerdata.brktrq = 247f;
					playerdata.en_level = 6;
					playerdata.playercoins -=8000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8000", gg);
			break;
		case 6:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					// Level 6 is one of the engine cases that requests an interstitial before
					// changing any field.
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 24f;
					playerdata.highsplvl = 155f;
					playerdata.engtorq = 155f;
					playerdata.maxengrpm = 2100f;
					playerdata.brktrq = 256f;
					playerdata.en_level = 7;
					playerdata.playercoins -=10000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
				// From 10,000 on, the label text uses comma grouping while the subtracted amounts
				// stay plain numbers. The text is for display only and is never parsed.
				GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "10,000", gg);
			break;
		case 7:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 23f;
					playerdata.highsplvl = 163f;
					// engtorq stays at 155 from level 7 to level 8, so in this row only stangle,
					// highsplvl, maxengrpm and brktrq change value.
					playerdata.engtorq = 155f;
					playerdata.maxengrpm = 2200f;
					playerdata.brktrq = 240f;
					playerdata.en_level = 8;
					playerdata.playercoins -=20000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "20,000", gg);
			break;
		case 8:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 22f;
					playerdata.highsplvl = 180f;
					playerdata.engtorq = 160f;
					playerdata.maxengrpm = 2300f;
					playerdata.brktrq = 230f;
					// The next OnGUI call reads 9 in the switch and offers the 9 to 10 step at
					// 40,000.
					playerdata.en_level = 9;
					playerdata.playercoins -=30000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "30,000", gg);
			break;
		case 9:
			if (playerdata.en==1){

				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 21f;
					playerdata.highsplvl = 190f;
					playerdata.engtorq = 165f;
					playerdata.maxengrpm = 2350f;
					playerdata.brktrq = 225f;
					// After this purchase stangle is 21, the end of the whole-number steps. The
					// next row is the first to use a fractional value, 20.5.
					playerdata.en_level = 10;
					playerdata.playercoins -=40000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "40,000", gg);
			break;
		case 10:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// 20.5f is the first fractional stangle. The f suffix keeps the literal a
					// float; a double literal would not compile against a float field.
					playerdata.stangle = 20.5f;
					playerdata.highsplvl = 195f;
					playerdata.engtorq = 170f;
					playerdata.maxengrpm = 2400f;
					playerdata.brktrq = 220f;
					playerdata.en_level = 11;
					// The step from 10 to 11 costs 50,000, the midpoint of the 10,000 to 90,000
					// band.
					playerdata.playercoins -=50000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "50,000", gg);
			break;
		case 11:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 20f;
					playerdata.highsplvl = 200f;
					playerdata.engtorq = 175f;
					playerdata.maxengrpm = 2450f;
					playerdata.brktrq = 215f;
					playerdata.en_level = 12;
					playerdata.playercoins -=60000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "60,000", gg);
			break;
		case 12:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 19.5f;
					playerdata.highsplvl = 205f;
					playerdata.engtorq = 180f;
					// maxengrpm repeats 2450 from level 12 to level 13, while the other four
					// values still move.
					playerdata.maxengrpm = 2450f;
					playerdata.brktrq = 210f;
					playerdata.en_level = 13;
					playerdata.playercoins -=70000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "70,000", gg);
			break;
		case 13:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// Here en_level is assigned before the tuning values, the reverse of most
					// cases. With no reads in between, the stored result is the same.
					playerdata.en_level = 14;
					playerdata.stangle = 19f;
					playerdata.highsplvl = 210f;
					playerdata.engtorq = 185f;
					playerdata.maxengrpm = 2500f;
					playerdata.brktrq = 205f;
					playerdata.playercoins -=80000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "80,000", gg);
			break;
		case 14:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 18.9f;
					playerdata.highsplvl = 215f;
					playerdata.engtorq = 190f;
					playerdata.maxengrpm = 2550f;
					playerdata.brktrq = 200f;
					playerdata.en_level = 15;
					// After this purchase the engine sits at 15, where the next price jumps from
					// 90,000 to 100,000.
					playerdata.playercoins -=90000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "90,000", gg);
			break;
		case 15:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.stangle = 18.75f;
					playerdata.highsplvl = 220f;
					playerdata.engtorq = 195f;
					playerdata.maxengrpm = 2600f;
					playerdata.brktrq = 195f;
					playerdata.en_level = 16;
					// 100,000 is the first six-figure price. The following engine steps double,
					// then rise to 300,000, 500,000 and 800,000.
					playerdata.playercoins -=100000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			// The label groups the digits as 1,00,000 while the amount subtracted is 100000. Only
			// the number in the subtraction affects the balance.
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1,00,000", gg);
			break;
		case 16:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 18.6f;
					playerdata.highsplvl = 225f;
					playerdata.engtorq = 200f;
					playerdata.maxengrpm = 2650f;
					playerdata.brktrq = 190f;
					playerdata.en_level = 17;
					// The step from 16 to 17 costs 200,000 and is written as 2,00,000 in the label
					// below.
					playerdata.playercoins -=200000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2,00,000", gg);
			break;
		case 17:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 18.45f;
					playerdata.highsplvl = 230f;
					playerdata.engtorq = 210f;
					playerdata.maxengrpm = 2700f;
					playerdata.brktrq = 185f;
					playerdata.en_level = 18;
					// At level 18, engtorq reaches 210 and brktrq drops to 185.
					playerdata.playercoins -=300000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3,00,000", gg);
			break;
		case 18:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 18.3f;
					playerdata.highsplvl = 240f;
					playerdata.engtorq = 220f;
					playerdata.maxengrpm = 2750f;
					playerdata.brktrq = 183f;
					playerdata.en_level = 19;
					// 500,000 for the step from 18 to 19; only the 800,000 step remains after this
					// one.
					playerdata.playercoins -=500000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5,00,000", gg);
			break;
		case 19:
			if (playerdata.en==1){
				if(GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.stangle = 18f;
					playerdata.highsplvl = 250f;
					playerdata.engtorq = 230f;
					// maxengrpm rises by 250 to 3000 for the final level. That is the largest
					// single increase in this column's rows; most steps are 50 or 100.
					playerdata.maxengrpm = 3000f;
					playerdata.brktrq = 180f;
					playerdata.en_level = 20;
					// This is the last engine step. Summing every case, raising a column from 1 to
					// 20 costs 19,000 for steps 1 to 5, 450,000 for steps 6 to 14 and 1,900,000
					// for steps 15 to 19: 2,369,000 coins in all. The other three columns use the
					// same price list.
					playerdata.playercoins -=800000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8,00,000", gg);
			break;
		case 20:
			// At level 20 the faded button is drawn whatever en holds, so no further engine
			// purchase can be made from this screen.
			GUI.Button(new Rect(Screen.width/21,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY1f,GUIStyle.none);
			GUI.Label(new Rect(Screen.width/12,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "MAX LEVEL", gg);
			break;
		// Levels outside 1 to 20 draw nothing in the engine slot, neither button nor price.
		default:
			break;
		}

//STABILITY BUTTON
		switch (playerdata.st_level) {
		// The stability switch mirrors the engine one, with st_level, st, BUY2 and BUY2f and the
		// same prices. A purchase here changes only the level, the four flags and the coin
		// balance; no tuning value is written.
		case 1:
			if(playerdata.st==1){
				// Stability rect: x = 1920/3.6f = 533.3 at 1920 wide, with the same y, width and
				// height as the engine button, so the buy buttons line up in one row.
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 2;
					// The first stability step costs the same 1000 as the first engine step.
					playerdata.playercoins -=1000;
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			// The price text sits at x = 1920/3.2f = 600, about 67 pixels right of the button's
			// left edge, the same offset as the engine column's 160 against 91.
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1000", gg);
			break;
		case 2:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					// Stability purchases request an interstitial at levels 2, 5, 7, 11 and 16, in
					// each case before the state changes.
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// The switch value read on the next call becomes 3, so that call offers the
					// 3000 step.
					playerdata.st_level = 3;
					playerdata.playercoins -=2000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2000", gg);
			break;
		case 3:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 4;
					playerdata.playercoins -=3000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3000", gg);
			break;
		case 4:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 5;
					playerdata.playercoins -=5000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5000", gg);
			break;
		case 5:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 6;
					playerdata.playercoins -=8000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8000", gg);
			break;
		case 6:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 7;
					// Level 7 starts the band of 10,000-wide price steps for stability, matching
					// the engine column.
					playerdata.playercoins -=10000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "10,000", gg);
			break;
		case 7:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// This purchase also clears en, fr and fl, so an engine, friction or fuel
					// purchase is offered again only once its flag is set back to 1.
					playerdata.st_level = 8;
					playerdata.playercoins -=20000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "20,000", gg);
			break;
		case 8:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 9;
					playerdata.playercoins -=30000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "30,000", gg);
			break;
		case 9:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 10;
					playerdata.playercoins -=40000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "40,000", gg);
			break;
		case 10:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 11;
					playerdata.playercoins -=50000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "50,000", gg);
			break;
		case 11:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 12;
					playerdata.playercoins -=60000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "60,000", gg);
			break;
		case 12:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 13;
					playerdata.playercoins -=70000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "70,000", gg);
			break;
		case 13:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 14;
					playerdata.playercoins -=80000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "80,000", gg);
			break;
		case 14:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 15;
					playerdata.playercoins -=90000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "90,000", gg);
			break;
		case 15:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 16;
					// From level 15 the stability price jumps from 90,000 to 100,000, and then
					// rises faster: 200,000, 300,000, 500,000 and 800,000.
					playerdata.playercoins -=100000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1,00,000", gg);
			break;
		case 16:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 17;
					playerdata.playercoins -=200000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2,00,000", gg);
			break;
		case 17:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 18;
					playerdata.playercoins -=300000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3,00,000", gg);
			break;
		case 18:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.st_level = 19;
					playerdata.playercoins -=500000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5,00,000", gg);
			break;
		case 19:
			if(playerdata.st==1){
				if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// Reaching 20 moves this column to case 20 on the next call, which has no
					// active button.
					playerdata.st_level = 20;
					playerdata.playercoins -=800000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8,00,000", gg);
			break;
		case 20:
			// At the top level the faded BUY2f is drawn regardless of st, and the label reads MAX
			// LEVEL in place of a price.
			GUI.Button(new Rect(Screen.width/3.6f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY2f,GUIStyle.none);
			GUI.Label(new Rect(Screen.width/3.2f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "MAX LEVEL", gg);
			break;
		// Levels outside 1 to 20 leave the stability slot empty.
		default:
			break;
		}	
		//FRICTION BUTTON
		
		switch (playerdata.fr_level) {
		// The friction switch follows the same pattern, with fr_level, fr, BUY3 and BUY3f and the
		// same price list. Like stability, it records only the level, the flags and the coins.
		case 1:
			if(playerdata.fr==1){
				// Friction rect: x = 960 + 1920/36 = 960 + 53 = 1013 at 1920 wide. The int
				// division truncates 53.3.
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 2;
					playerdata.playercoins -=1000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			// The price text is at x = 960 + 1920/16 = 1080, inside the button, which spans 1013
			// to 1333.
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1000", gg);
			break;
		case 2:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 3;
					playerdata.playercoins -=2000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2000", gg);
			break;
		case 3:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 4;
					playerdata.playercoins -=3000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3000", gg);
			break;
		case 4:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 5;
					playerdata.playercoins -=5000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5000", gg);
			break;
		case 5:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					// Friction purchases request an interstitial at levels 5, 12 and 18, fewer
					// than any other column.
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 6;
					playerdata.playercoins -=8000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8000", gg);
			break;
		case 6:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 7;
					playerdata.playercoins -=10000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "10,000", gg);
			break;
		case 7:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// As in every column, the level rises by exactly one per click: 7 to 8 here,
					// for 20,000.
					playerdata.fr_level = 8;
					playerdata.playercoins -=20000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "20,000", gg);
			break;
		case 8:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 9;
					playerdata.playercoins -=30000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "30,000", gg);
			break;
		case 9:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 10;
					playerdata.playercoins -=40000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "40,000", gg);
			break;
		case 10:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 11;
					playerdata.playercoins -=50000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "50,000", gg);
			break;
		case 11:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 12;
					playerdata.playercoins -=60000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "60,000", gg);
			break;
		case 12:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// The request for an ad comes first in this block; the level and balance then
					// change as in the neighbouring cases.
					playerdata.fr_level = 13;
					playerdata.playercoins -=70000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "70,000", gg);
			break;
		case 13:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 14;
					playerdata.playercoins -=80000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "80,000", gg);
			break;
		case 14:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 15;
					playerdata.playercoins -=90000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "90,000", gg);
			break;
		case 15:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// The first six-figure friction price, at 100,000.
					playerdata.fr_level = 16;
					playerdata.playercoins -=100000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1,00,000", gg);
			break;
		case 16:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 17;
					playerdata.playercoins -=200000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2,00,000", gg);
			break;
		case 17:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 18;
					playerdata.playercoins -=300000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3,00,000", gg);
			break;
		case 18:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fr_level = 19;
					playerdata.playercoins -=500000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5,00,000", gg);
			break;
		case 19:
			if(playerdata.fr==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// The last friction step costs 800,000. After it, case 20 shows MAX LEVEL.
					playerdata.fr_level = 20;
					playerdata.playercoins -=800000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8,00,000", gg);
			break;
		case 20:
			// With fr_level at 20 the faded BUY3f is drawn regardless of fr, so no friction
			// purchase is possible.
			GUI.Button(new Rect(Screen.width/2+Screen.width/36,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY3f,GUIStyle.none);
			GUI.Label(new Rect(Screen.width/2+Screen.width/16,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "MAX LEVEL", gg);
			break;
		default:
			break;
		}
		
		// The fuel switch uses fl_level, fl, BUY4 and BUY4f and the same price list. A purchase
		// changes only the level, the flags and the coins.
		switch (playerdata.fl_level) {
		case 1:
			if (playerdata.fl==1){
				// Fuel rect: x = 960 + 1920/3.8f = 960 + 505.3 = 1465.3 at 1920 wide, the
				// rightmost buy button, ending at 1785.3.
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 2;
					playerdata.playercoins -=1000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			// The price text sits at x = 960 + 573.1 = 1533.1, the same x as the FUEL heading, so
			// the price sits under the heading.
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1000", gg);
			break;
		case 2:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					// Fuel purchases request an interstitial at levels 2, 9, 15 and 19, before the
					// state changes.
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 3;
					playerdata.playercoins -=2000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2000", gg);
			break;
		case 3:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 4;
					playerdata.playercoins -=3000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3000", gg);
			break;
		case 4:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 5;
					// The fuel step from 4 to 5 costs 5000, the same as in every other column.
					playerdata.playercoins -=5000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5000", gg);
			break;
		case 5:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 6;
					playerdata.playercoins -=8000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8000", gg);
			break;
		case 6:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 7;
					playerdata.playercoins -=10000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "10,000", gg);
			break;
		case 7:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 8;
					playerdata.playercoins -=20000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "20,000", gg);
			break;
		case 8:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 9;
					playerdata.playercoins -=30000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "30,000", gg);
			break;
		case 9:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					// At level 9, fuel is one of the columns that requests an ad on purchase.
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 10;
					playerdata.playercoins -=40000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "40,000", gg);
			break;
		case 10:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 11;
					playerdata.playercoins -=50000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "50,000", gg);
			break;
		case 11:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 12;
					playerdata.playercoins -=60000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "60,000", gg);
			break;
		case 12:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 13;
					playerdata.playercoins -=70000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "70,000", gg);
			break;
		case 13:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 14;
					// This step takes 80,000; the next one takes 90,000, then the prices leave the
					// 10,000-step band.
					playerdata.playercoins -=80000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "80,000", gg);
			break;
		case 14:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 15;
					playerdata.playercoins -=90000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "90,000", gg);
			break;
		case 15:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 16;
					// 100,000 for the fuel step from 15 to 16.
					playerdata.playercoins -=100000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "1,00,000", gg);
			break;
		case 16:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 17;
					playerdata.playercoins -=200000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "2,00,000", gg);
			break;
		case 17:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 18;
					playerdata.playercoins -=300000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "3,00,000", gg);
			break;
		case 18:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					playerdata.fl_level = 19;
					playerdata.playercoins -=500000;
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "5,00,000", gg);
			break;
		case 19:
			if (playerdata.fl==1){
				if(GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4,GUIStyle.none)){
					Chartboost.showInterstitial(CBLocation.Default);
					playerdata.en=0;
					playerdata.st=0;
					playerdata.fr=0;
					playerdata.fl=0;
					// Setting fl_level to 20 makes the next call pick case 20 and stop offering
					// fuel purchases.
					playerdata.fl_level = 20;
					playerdata.playercoins -=800000;
					
					
				}
			}
			else{
				GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			}
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "8,00,000", gg);
			break; 
		case 20:
			GUI.Button(new Rect(Screen.width/2+Screen.width/3.8f,Screen.height/2.3f+Screen.height/3.7f,Screen.width/6,Screen.height/12.5f),BUY4f,GUIStyle.none);
			// The fuel column's top-level text reads MAX LIMIT, while the other three columns read
			// MAX LEVEL.
			GUI.Label(new Rect(Screen.width/2+Screen.width/3.35f,Screen.height/2.3f+Screen.height/3.45f,Screen.width/12,Screen.height/8), "MAX LIMIT", gg);
			break;
		// Levels outside 1 to 20 leave the fuel slot without a button or text.
		default:
			break;
		}
	}
}
