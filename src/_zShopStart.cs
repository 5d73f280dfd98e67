/*
 * Runs a shop screen for a list of red skins, indexed by GameControl.control.RedTexCount from 0 to
 * 56, where index 0 is free and indices 1 to 56 each have a price field here and an ownership
 * flag, Rtex01 to Rtex56, on the shared GameControl.control object. The arrow handlers move the
 * index with wraparound, and after each move displayRStore rewrites the two labels and sets
 * pressdone to say whether the shown skin can be taken or must be bought. A confirm press goes
 * through ChooseTrue, which raises choose briefly. Update then either leaves for scene 0 keeping
 * the skin, or runs purchaseRtex, which deducts coins, marks the skin owned and calls the save
 * methods. Start loads skin data before any display step, since every display branch reads the
 * ownership flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Sits on an object in the shop scene. Apart from pressdone, choose and the prices, it keeps no
/// skin state of its own: it reads and writes ownership, coins and the current index on
/// GameControl.control.
/// </summary>
public class _zShopStart : MonoBehaviour {

	public static _zShopStart shopcontrol;

	/// <summary>
	/// True when the skin at the current index may be taken as is (index 0, or its flag equals 1),
	/// and false when it is for sale. Only displayRStore writes it, and Update reads it to decide
	/// whether a confirm press leaves the shop or tries a purchase. If a flag holds a value other
	/// than 0 or 1, no display branch matches, so the value left from the previous index stays.
	/// </summary>
	public bool pressdone;
	/// <summary>
	/// Short-lived confirm signal. ChooseTrue sets it and schedules ChooseFalse, and Update acts on
	/// every frame in which it is still true.
	/// </summary>
	public bool choose;

	/// <summary>
	/// Shows "select" for a skin that can be taken, or the price followed by " coins" for one that
	/// must be bought.
	/// </summary>
	public Text selecttext;
	/// <summary>
	/// Shows the display name of the skin at the current index; both branches of each display block
	/// write the same name.
	/// </summary>
	public Text texturetext;

	/// <summary>
	/// Played by both arrow handlers on every press, including presses that wrap around the ends of
	/// the list.
	/// </summary>
	public AudioClip swipe;
	/// <summary>
	/// Played when a confirm press takes an owned or default skin, just before the scene change.
	/// </summary>
	public AudioClip select;

	/// <summary>
	/// Cover shown while a scene loads. Start hides it once set-up is done, and both exits (the
	/// select path in Update and StoreQuit) show it before calling SceneManager.LoadScene.
	/// </summary>
	public GameObject loadscreen;

	//purchase controls

	public int Rtex01cost = 35;
	/// <summary>
	/// Each RtexNNcost is the price of index NN. Because the fields are public, Unity serializes
	/// them, and values set in the Inspector take the place of these initializers. purchaseRtex and
	/// displayRStore read the same field for an index, so the price a player sees is the amount
	/// taken from playerCoins.
	/// </summary>
	public int Rtex02cost = 25;
	public int Rtex03cost = 25;
	public int Rtex04cost = 25;
	public int Rtex05cost = 50;
	public int Rtex06cost = 35;
	public int Rtex07cost = 75;
	public int Rtex08cost = 90;
	/// <summary>
	/// Rtex09cost and Rtex10cost, at 600 and 1000, are the two highest defaults in the list. With
	/// fewer coins than the price, a confirm press on these indices only plays nobuysound.
	/// </summary>
	public int Rtex09cost = 600;
	public int Rtex10cost = 1000;
	public int Rtex11cost = 90;
	public int Rtex12cost = 70;
	public int Rtex13cost = 50;
	public int Rtex14cost = 100;
	public int Rtex15cost = 85;
	public int Rtex16cost = 115;
	public int Rtex17cost = 65;
	public int Rtex18cost = 95;
	/// <summary>
	/// Indices 20 to 56 below all default to 50 each, so buying all 37 of them at default prices
	/// takes 1850 coins.
	/// </summary>
	public int Rtex19cost = 80;
	//Argentina
	public int Rtex20cost = 50;
	//Australia
	public int Rtex21cost = 50;
	//Bhutan
	public int Rtex22cost = 50;
	//Bolivia
	public int Rtex23cost = 50;
	//Brazil
	public int Rtex24cost = 50;
	//Canada
	public int Rtex25cost = 50;
	//Chile
	public int Rtex26cost = 50;
	//China
	public int Rtex27cost = 50;
	//Columbia
	public int Rtex28cost = 50;
	//Cuba
	public int Rtex29cost = 50;
	//Denmark
	public int Rtex30cost = 50;
	//Egypt
	public int Rtex31cost = 50;
	//France
	public int Rtex32cost = 50;
	//Germany
	public int Rtex33cost = 50;
	//Greece
	public int Rtex34cost = 50;
	//Honduras
	public int Rtex35cost = 50;
	//India
	public int Rtex36cost = 50;
	//Italy
	public int Rtex37cost = 50;
	//Japan
	public int Rtex38cost = 50;
	//Mexico
	public int Rtex39cost = 50;
	//Netherlands
	public int Rtex40cost = 50;
	//Korea
	public int Rtex41cost = 50;
	//Panama
	public int Rtex42cost = 50;
	//Peru
	public int Rtex43cost = 50;
	//Portugal
	public int Rtex44cost = 50;
	//Puerto Rico
	public int Rtex45cost = 50;
	//Russia
	public int Rtex46cost = 50;
	//Slovakia
	public int Rtex47cost = 50;
	//South Africa
	public int Rtex48cost = 50;
	//Spain
	public int Rtex49cost = 50;
	//Sweden
	public int Rtex50cost = 50;
	//Switzerland
	public int Rtex51cost = 50;
	//Ukraine
	public int Rtex52cost = 50;
	//UK
	public int Rtex53cost = 50;
	//USA
	public int Rtex54cost = 50;
	//Uruguay
	public int Rtex55cost = 50;
	//Venezuela
	public int Rtex56cost = 50;

	/// <summary>
	/// Played in purchaseRtex when playerCoins covers the price and the purchase goes ahead.
	/// </summary>
	public AudioClip buysound;
	/// <summary>
	/// Played in purchaseRtex when playerCoins is below the price; no field changes in that case.
	/// </summary>
	public AudioClip nobuysound;

	/// <summary>
	/// Sets up the screen when the scene starts, in an order that matters. Skin data is loaded
	/// first because both display calls read the ownership flags, and the cover is removed only
	/// after the labels have been written.
	/// </summary>
	void Start () {
		// Runs ahead of both display calls, which read the Rtex flags on GameControl.control.
		GameControl.control.LoadSkinData ();
		// Called with whatever RedTexCount already holds on GameControl.control, so the shop opens
		// on that index rather than always on 0.
		GameControl.control.displayRtex ();
		// Fills both labels and sets pressdone for the opening index, so a confirm press in the
		// first frames already has a defined path.
		displayRStore ();
		SetSkinCost ();
		loadscreen.SetActive (false);
	}
	
	private void SetSkinCost() {
	}

	/// <summary>
	/// Polls the confirm signal each frame and uses pressdone to pick one of two paths: take the
	/// shown skin and leave, or try to buy it. While choose is false nothing happens here.
	/// </summary>
	void Update () {
		if (choose && pressdone) {
			// Select path: plays the confirm clip at a fixed world point at full volume, through
			// the temporary source that PlayClipAtPoint creates.
			AudioSource.PlayClipAtPoint (select, new Vector3 (0, 1, -17), 1f);
			// Called before the scene change. RedTexCount is not reset on this path, so the chosen
			// index stays on GameControl.control when scene 0 loads.
			GameControl.control.SaveSkinData ();
			// The cover goes on before the load call, in the same order as in StoreQuit.
			loadscreen.SetActive (true);
			// Build index 0 is the scene that both exits of this shop return to.
			SceneManager.LoadScene (0);
		} else if (choose && !pressdone) {
			// Reached only when pressdone is false, that is when the flag for the index is 0, so
			// an owned skin is not charged again through this path. Index 0 never gets here,
			// because displayRStore always sets pressdone true for it.
			purchaseRtex();
			// SaveSkinData in purchaseRtex writes the skins; the coins are in pData.bps.
			GameControl.control.Save();
			// Refreshes the labels and pressdone after the attempt. On success the flag is now 1,
			// so the label changes to "select" and pressdone turns true, and the next confirm
			// press takes the skin and leaves instead of buying. On a refused purchase the flag is
			// still 0 and the screen stays as it was.
			displayRStore ();
		}
	}

	/// <summary>
	/// Entry point for the confirm control. It only raises choose, and the actual work is left to
	/// Update.
	/// </summary>
	public void ChooseTrue() {
		choose = true;
		// Invoke runs ChooseFalse once the 0.001 second delay has passed, so choose stays true
		// only briefly, and each Update that sees it true runs its branch. Calling ChooseTrue
		// again before then schedules a second ChooseFalse.
		Invoke ("ChooseFalse", 0.001f);
	}

	/// <summary>
	/// Target of the Invoke in ChooseTrue, which finds it by its name string, so renaming this
	/// method also means changing that string.
	/// </summary>
	public void ChooseFalse() {
		choose = false;
	}

	/// <summary>
	/// Moves the shop one skin forward and redraws. The index runs from 0 to 56 and wraps from the
	/// last skin back to the default.
	/// </summary>
	public void ArrowRight () {
		// The swipe clip plays before the index check, so it sounds on every press.
		AudioSource.PlayClipAtPoint (swipe, new Vector3 (0, 1, -17), 1f);
		// Uses >= rather than ==, so any index of 56 or above returns to 0. For example, 56 goes
		// to 0, while 55 goes to 56.
		if (GameControl.control.RedTexCount >= 56) {
			GameControl.control.RedTexCount = 0;
			// Both branches in this handler call displayRtex and then displayRStore, so the model
			// and the labels move together with the index.
			GameControl.control.displayRtex ();
			displayRStore ();
		} else {
			// Ordinary step: an index of 12 becomes 13, and the following calls show index 13.
			GameControl.control.RedTexCount++;
			GameControl.control.displayRtex ();
			displayRStore ();
		}
	}

	/// <summary>
	/// Moves one skin back, wrapping from the default at 0 to the last skin at 56.
	/// </summary>
	public void ArrowLeft () {
		AudioSource.PlayClipAtPoint (swipe, new Vector3 (0, 1, -17), 1f);
		// Any index of 1 or more steps down by one; for example, 1 becomes 0 and shows the
		// default.
		if (GameControl.control.RedTexCount >= 1) {
			GameControl.control.RedTexCount--;
			GameControl.control.displayRtex ();
			displayRStore ();
		} else if (GameControl.control.RedTexCount == 0) {
			// Wraps from the default to 56, the last index. A negative index matches neither
			// branch, so only the sound plays and nothing is redrawn.
			GameControl.control.RedTexCount = 56;
			GameControl.control.displayRtex ();
			displayRStore ();
		}
	}

	//purchase skins

	private void purchaseRtex() {
		
		// Runs only from Update, when pressdone is false. Each of the 56 blocks below tests
		// RedTexCount against one index, and no step written in this method changes RedTexCount,
		// so at most one block runs per call. Index 0 has no block and makes no sound. A block
		// buys when playerCoins is at least the price, so an exact match leaves 0 coins; otherwise
		// it plays the refusal clip without touching any state. For index 1 at the default 35, 100
		// coins become 65 and Rtex01 becomes 1.
		if (GameControl.control.RedTexCount == 1 && GameControl.control.playerCoins >= Rtex01cost) {
			// Order of the success path in each block: sound, deduction, flag set, coin label
			// refresh, skin save, skin display. Every block below repeats this order.
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			// Coins are subtracted before the flag is set and before any save or refresh call, so
			// each later step already sees the lowered balance.
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex01cost;  
			// displayRStore later reads this value of 1 to show "select" and set pressdone true
			// for this index.
			GameControl.control.Rtex01 = 1;
			// Refreshes the coin count through the static _CoinsMainMenu.cointextcontrol
			// reference. It runs after the deduction, so the balance is already lowered when it
			// runs.
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			// Runs after the flag change, so it sees the new ownership; Update calls
			// GameControl.control.Save right after this method returns.
			GameControl.control.SaveSkinData();
			// Redraws the skin for the same index, now with its flag set to 1.
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 1 && GameControl.control.playerCoins < Rtex01cost) {
			// Refusal path: with playerCoins below the price (35 by default), for example 34, this
			// clip plays and coins, flag and labels stay unchanged.
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 2, default price 25: with 40 coins the block takes 25, leaving 15, and sets Rtex02
		// to 1.
		if (GameControl.control.RedTexCount == 2 && GameControl.control.playerCoins >= Rtex02cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex02cost;  
			GameControl.control.Rtex02 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 2 && GameControl.control.playerCoins < Rtex02cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 3 shares the default price of 25 with indices 2 and 4. Exactly 25 coins are enough
		// and leave 0, because the test is >=.
		if (GameControl.control.RedTexCount == 3 && GameControl.control.playerCoins >= Rtex03cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex03cost; 
			GameControl.control.Rtex03 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 3 && GameControl.control.playerCoins < Rtex03cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 4 at 25 by default: 24 coins fall to the else branch, and only the refusal clip
		// plays.
		if (GameControl.control.RedTexCount == 4 && GameControl.control.playerCoins >= Rtex04cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex04cost;  
			GameControl.control.Rtex04 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 4 && GameControl.control.playerCoins < Rtex04cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 5 at 50 by default: 120 coins become 70 after the purchase.
		if (GameControl.control.RedTexCount == 5 && GameControl.control.playerCoins >= Rtex05cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex05cost;
			GameControl.control.Rtex05 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 5 && GameControl.control.playerCoins < Rtex05cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 6 at 35 by default: a player with 60 coins keeps 25, and Rtex06 is set to 1.
		if (GameControl.control.RedTexCount == 6 && GameControl.control.playerCoins >= Rtex06cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex06cost;  
			GameControl.control.Rtex06 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			 GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 6 && GameControl.control.playerCoins < Rtex06cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 7 at 75 by default: 75 coins are just enough and end at 0.
		if (GameControl.control.RedTexCount == 7 && GameControl.control.playerCoins >= Rtex07cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex07cost;
			GameControl.control.Rtex07 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 7 && GameControl.control.playerCoins < Rtex07cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 8 at 90 by default: 100 coins become 10.
		if (GameControl.control.RedTexCount == 8 && GameControl.control.playerCoins >= Rtex08cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex08cost; 
			GameControl.control.Rtex08 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 8 && GameControl.control.playerCoins < Rtex08cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 9 is priced 600 by default, so 599 coins are refused and 650 coins leave 50.
		if (GameControl.control.RedTexCount == 9 && GameControl.control.playerCoins >= Rtex09cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex09cost;
			GameControl.control.Rtex09 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 9 && GameControl.control.playerCoins < Rtex09cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 10 at 1000 by default, the highest default price in the list: 1200 coins become
		// 200.
		if (GameControl.control.RedTexCount == 10 && GameControl.control.playerCoins >= Rtex10cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex10cost;  
			GameControl.control.Rtex10 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 10 && GameControl.control.playerCoins < Rtex10cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 11 at 90 by default, the same as index 8: 95 coins leave 5.
		if (GameControl.control.RedTexCount == 11 && GameControl.control.playerCoins >= Rtex11cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex11cost;  
			GameControl.control.Rtex11 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 11 && GameControl.control.playerCoins < Rtex11cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 12 at 70 by default: 70 coins succeed and end at 0, while 69 are refused.
		if (GameControl.control.RedTexCount == 12 && GameControl.control.playerCoins >= Rtex12cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex12cost; 
			GameControl.control.Rtex12 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 12 && GameControl.control.playerCoins < Rtex12cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 13 at 50 by default: 80 coins become 30.
		if (GameControl.control.RedTexCount == 13 && GameControl.control.playerCoins >= Rtex13cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex13cost;  
			GameControl.control.Rtex13 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 13 && GameControl.control.playerCoins < Rtex13cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 14 at 100 by default: 99 coins are refused with nobuysound.
		if (GameControl.control.RedTexCount == 14 && GameControl.control.playerCoins >= Rtex14cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex14cost;  
			GameControl.control.Rtex14 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 14 && GameControl.control.playerCoins < Rtex14cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 15 at 85 by default: 200 coins leave 115.
		if (GameControl.control.RedTexCount == 15 && GameControl.control.playerCoins >= Rtex15cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex15cost;  
			GameControl.control.Rtex15 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 15 && GameControl.control.playerCoins < Rtex15cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 16 at 115 by default: exactly 115 coins succeed and leave 0.
		if (GameControl.control.RedTexCount == 16 && GameControl.control.playerCoins >= Rtex16cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex16cost;  
			GameControl.control.Rtex16 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 16 && GameControl.control.playerCoins < Rtex16cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 17 at 65 by default: 100 coins leave 35.
		if (GameControl.control.RedTexCount == 17 && GameControl.control.playerCoins >= Rtex17cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex17cost;  
			GameControl.control.Rtex17 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 17 && GameControl.control.playerCoins < Rtex17cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 18 at 95 by default: 94 coins are refused.
		if (GameControl.control.RedTexCount == 18 && GameControl.control.playerCoins >= Rtex18cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex18cost;  
			GameControl.control.Rtex18 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 18 && GameControl.control.playerCoins < Rtex18cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}

		// Index 19 at 80 by default: 90 coins leave 10, and Rtex19 becomes 1.
		if (GameControl.control.RedTexCount == 19 && GameControl.control.playerCoins >= Rtex19cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex19cost;  
			GameControl.control.Rtex19 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 19 && GameControl.control.playerCoins < Rtex19cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// From index 20 up to 56 every default price is 50, so each of these blocks buys with 50
		// coins or more and takes 50. With 130 coins here, the balance ends at 80.
		if (GameControl.control.RedTexCount == 20 && GameControl.control.playerCoins >= Rtex20cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex20cost;  
			GameControl.control.Rtex20 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 20 && GameControl.control.playerCoins < Rtex20cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 21: 49 coins are refused, while 50 succeed and leave 0.
		if (GameControl.control.RedTexCount == 21 && GameControl.control.playerCoins >= Rtex21cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex21cost;  
			GameControl.control.Rtex21 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 21 && GameControl.control.playerCoins < Rtex21cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 22: 75 coins become 25 after buying.
		if (GameControl.control.RedTexCount == 22 && GameControl.control.playerCoins >= Rtex22cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex22cost;  
			GameControl.control.Rtex22 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 22 && GameControl.control.playerCoins < Rtex22cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 23 runs the same steps with Rtex23 as the flag: 100 coins become 50.
		if (GameControl.control.RedTexCount == 23 && GameControl.control.playerCoins >= Rtex23cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex23cost;  
			GameControl.control.Rtex23 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 23 && GameControl.control.playerCoins < Rtex23cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 24: a refused attempt changes no field, so the label still shows the price after
		// Update redraws.
		if (GameControl.control.RedTexCount == 24 && GameControl.control.playerCoins >= Rtex24cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex24cost;  
			GameControl.control.Rtex24 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 24 && GameControl.control.playerCoins < Rtex24cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 25: after a buy, the displayRStore call in Update turns pressdone true for this
		// index.
		if (GameControl.control.RedTexCount == 25 && GameControl.control.playerCoins >= Rtex25cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex25cost;  
			GameControl.control.Rtex25 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 25 && GameControl.control.playerCoins < Rtex25cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 26: 60 coins leave 10.
		if (GameControl.control.RedTexCount == 26 && GameControl.control.playerCoins >= Rtex26cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex26cost;  
			GameControl.control.Rtex26 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 26 && GameControl.control.playerCoins < Rtex26cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 27: only the flag named Rtex27 changes, and all other flags are left as they are.
		if (GameControl.control.RedTexCount == 27 && GameControl.control.playerCoins >= Rtex27cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex27cost;  
			GameControl.control.Rtex27 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 27 && GameControl.control.playerCoins < Rtex27cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 28: 51 coins leave 1.
		if (GameControl.control.RedTexCount == 28 && GameControl.control.playerCoins >= Rtex28cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex28cost;  
			GameControl.control.Rtex28 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 28 && GameControl.control.playerCoins < Rtex28cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 29: 500 coins become 450.
		if (GameControl.control.RedTexCount == 29 && GameControl.control.playerCoins >= Rtex29cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex29cost;  
			GameControl.control.Rtex29 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 29 && GameControl.control.playerCoins < Rtex29cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 30: after buying, a second press goes to the select path in Update, not here,
		// because pressdone is then true.
		if (GameControl.control.RedTexCount == 30 && GameControl.control.playerCoins >= Rtex30cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex30cost;  
			GameControl.control.Rtex30 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 30 && GameControl.control.playerCoins < Rtex30cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 31: exactly 50 coins end at 0.
		if (GameControl.control.RedTexCount == 31 && GameControl.control.playerCoins >= Rtex31cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex31cost;  
			GameControl.control.Rtex31 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 31 && GameControl.control.playerCoins < Rtex31cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 32: 90 coins leave 40.
		if (GameControl.control.RedTexCount == 32 && GameControl.control.playerCoins >= Rtex32cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex32cost;  
			GameControl.control.Rtex32 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 32 && GameControl.control.playerCoins < Rtex32cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 33: with 0 coins the else branch plays nobuysound.
		if (GameControl.control.RedTexCount == 33 && GameControl.control.playerCoins >= Rtex33cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex33cost;  
			GameControl.control.Rtex33 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 33 && GameControl.control.playerCoins < Rtex33cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 34: 150 coins become 100.
		if (GameControl.control.RedTexCount == 34 && GameControl.control.playerCoins >= Rtex34cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex34cost;  
			GameControl.control.Rtex34 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 34 && GameControl.control.playerCoins < Rtex34cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}

		// Index 35: 55 coins leave 5.
		if (GameControl.control.RedTexCount == 35 && GameControl.control.playerCoins >= Rtex35cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex35cost; 
			GameControl.control.Rtex35 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 35 && GameControl.control.playerCoins < Rtex35cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 36: SaveSkinData is called with Rtex36 already set to 1.
		if (GameControl.control.RedTexCount == 36 && GameControl.control.playerCoins >= Rtex36cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex36cost;  
			GameControl.control.Rtex36 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 36 && GameControl.control.playerCoins < Rtex36cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 37: 49 coins are refused.
		if (GameControl.control.RedTexCount == 37 && GameControl.control.playerCoins >= Rtex37cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex37cost;  
			GameControl.control.Rtex37 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 37 && GameControl.control.playerCoins < Rtex37cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 38: 70 coins become 20.
		if (GameControl.control.RedTexCount == 38 && GameControl.control.playerCoins >= Rtex38cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex38cost;  
			GameControl.control.Rtex38 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 38 && GameControl.control.playerCoins < Rtex38cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 39: 250 coins leave 200.
		if (GameControl.control.RedTexCount == 39 && GameControl.control.playerCoins >= Rtex39cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex39cost;  
			GameControl.control.Rtex39 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 39 && GameControl.control.playerCoins < Rtex39cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 40: the coin label refresh comes before the skin save, as in every block here.
		if (GameControl.control.RedTexCount == 40 && GameControl.control.playerCoins >= Rtex40cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex40cost; 
			GameControl.control.Rtex40 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 40 && GameControl.control.playerCoins < Rtex40cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 41: 65 coins leave 15.
		if (GameControl.control.RedTexCount == 41 && GameControl.control.playerCoins >= Rtex41cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex41cost;
			GameControl.control.Rtex41 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 41 && GameControl.control.playerCoins < Rtex41cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 42: 100 coins become 50. Another purchase of the same index cannot start, because
		// pressdone turns true.
		if (GameControl.control.RedTexCount == 42 && GameControl.control.playerCoins >= Rtex42cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex42cost;  
			GameControl.control.Rtex42 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 42 && GameControl.control.playerCoins < Rtex42cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 43: 52 coins leave 2.
		if (GameControl.control.RedTexCount == 43 && GameControl.control.playerCoins >= Rtex43cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex43cost;
			GameControl.control.Rtex43 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 43 && GameControl.control.playerCoins < Rtex43cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 44: 1 coin is refused.
		if (GameControl.control.RedTexCount == 44 && GameControl.control.playerCoins >= Rtex44cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex44cost; 
			GameControl.control.Rtex44 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 44 && GameControl.control.playerCoins < Rtex44cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 45: 80 coins leave 30.
		if (GameControl.control.RedTexCount == 45 && GameControl.control.playerCoins >= Rtex45cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex45cost;  
			GameControl.control.Rtex45 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 45 && GameControl.control.playerCoins < Rtex45cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 46: 300 coins become 250.
		if (GameControl.control.RedTexCount == 46 && GameControl.control.playerCoins >= Rtex46cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex46cost;
			GameControl.control.Rtex46 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 46 && GameControl.control.playerCoins < Rtex46cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 47: a different price set in the Inspector changes this test and the shop label
		// together, since both read Rtex47cost.
		if (GameControl.control.RedTexCount == 47 && GameControl.control.playerCoins >= Rtex47cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex47cost;  
			GameControl.control.Rtex47 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 47 && GameControl.control.playerCoins < Rtex47cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 48: 99 coins leave 49.
		if (GameControl.control.RedTexCount == 48 && GameControl.control.playerCoins >= Rtex48cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex48cost; 
			GameControl.control.Rtex48 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 48 && GameControl.control.playerCoins < Rtex48cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 49: exactly 50 coins end at 0.
		if (GameControl.control.RedTexCount == 49 && GameControl.control.playerCoins >= Rtex49cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex49cost;  
			GameControl.control.Rtex49 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 49 && GameControl.control.playerCoins < Rtex49cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 50: 75 coins become 25.
		if (GameControl.control.RedTexCount == 50 && GameControl.control.playerCoins >= Rtex50cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex50cost;
			GameControl.control.Rtex50 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 50 && GameControl.control.playerCoins < Rtex50cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 51: 45 coins are refused.
		if (GameControl.control.RedTexCount == 51 && GameControl.control.playerCoins >= Rtex51cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex51cost;  
			GameControl.control.Rtex51 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 51 && GameControl.control.playerCoins < Rtex51cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 52: 110 coins leave 60.
		if (GameControl.control.RedTexCount == 52 && GameControl.control.playerCoins >= Rtex52cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex52cost; 
			GameControl.control.Rtex52 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 52 && GameControl.control.playerCoins < Rtex52cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 53: 58 coins leave 8.
		if (GameControl.control.RedTexCount == 53 && GameControl.control.playerCoins >= Rtex53cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex53cost; 
			GameControl.control.Rtex53 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 53 && GameControl.control.playerCoins < Rtex53cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 54: 1000 coins become 950.
		if (GameControl.control.RedTexCount == 54 && GameControl.control.playerCoins >= Rtex54cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex54cost; 
			GameControl.control.Rtex54 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 54 && GameControl.control.playerCoins < Rtex54cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	
		// Index 55: 49 coins fall to the refusal clip.
		if (GameControl.control.RedTexCount == 55 && GameControl.control.playerCoins >= Rtex55cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex55cost;
			GameControl.control.Rtex55 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 55 && GameControl.control.playerCoins < Rtex55cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		
		// Index 56, the last index the arrows reach: 60 coins leave 10, and Rtex56 becomes 1.
		if (GameControl.control.RedTexCount == 56 && GameControl.control.playerCoins >= Rtex56cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins = GameControl.control.playerCoins - Rtex56cost;  
			GameControl.control.Rtex56 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayRtex ();
		} else if (GameControl.control.RedTexCount == 56 && GameControl.control.playerCoins < Rtex56cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	}
	
	/// <summary>
	/// Writes the name and action labels for the current index and sets pressdone from its
	/// ownership flag. Each index has its own pair of branches: flag 1 shows "select" and sets
	/// pressdone true, and flag 0 shows the price with " coins" and sets pressdone false. The
	/// blocks are separate if statements, but only the block for the current index can match. An
	/// index outside 0 to 56, or a flag other than 0 or 1, matches no branch, so the labels and
	/// pressdone keep whatever they held before.
	/// </summary>
	public void displayRStore () {
		//default red
		if (GameControl.control.RedTexCount == 0) {
			// Index 0 needs no flag and is always selectable, which is also why purchaseRtex has
			// no block for it.
			texturetext.text = "DEFAULT RED";
			selecttext.text = "select";
			pressdone = true;
		}

		// For index 1 with Rtex01 at 0 and the default price, the label reads "35 coins"; once
		// Rtex01 is 1, it reads "select".
		if (GameControl.control.RedTexCount == 1 && GameControl.control.Rtex01 == 1) {
			texturetext.text = "ROCK ON";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 1 && GameControl.control.Rtex01 == 0) {
			texturetext.text = "ROCK ON";
			// Concatenation turns the int price into text, so 35 becomes "35 coins", and a price
			// changed in the Inspector shows up here with no other edit.
			selecttext.text = Rtex01cost + " coins";
			pressdone = false;
		}
		// Index 2 unowned shows "25 coins" at the default price and leaves pressdone false, so the
		// next confirm press goes to purchaseRtex.
		if (GameControl.control.RedTexCount == 2 && GameControl.control.Rtex02 == 1) {
			texturetext.text = "RED CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 2 && GameControl.control.Rtex02 == 0) {
			texturetext.text = "RED CAMO";
			selecttext.text = Rtex02cost + " coins";
			pressdone = false;
		}
		// Index 3: the name label is the same in both branches; only the action label and
		// pressdone depend on Rtex03.
		if (GameControl.control.RedTexCount == 3 && GameControl.control.Rtex03 == 1) {
			texturetext.text = "FOREST CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 3 && GameControl.control.Rtex03 == 0) {
			texturetext.text = "FOREST CAMO";
			selecttext.text = Rtex03cost + " coins";
			pressdone = false;
		}
		// Index 4: owned shows "select" with pressdone true, and unowned shows "25 coins".
		if (GameControl.control.RedTexCount == 4 && GameControl.control.Rtex04 == 1) {
			texturetext.text = "ARCTIC CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 4 && GameControl.control.Rtex04 == 0) {
			texturetext.text = "ARCTIC CAMO";
			selecttext.text = Rtex04cost + " coins";
			pressdone = false;
		}
		// Index 5 unowned reads "50 coins" by default.
		if (GameControl.control.RedTexCount == 5 && GameControl.control.Rtex05 == 1) {
			texturetext.text = "BLOCK PARTY";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 5 && GameControl.control.Rtex05 == 0) {
			texturetext.text = "BLOCK PARTY";
			selecttext.text = Rtex05cost + " coins";
			pressdone = false;
		}
		// Index 6 unowned reads "35 coins" by default.
		if (GameControl.control.RedTexCount == 6 && GameControl.control.Rtex06 == 1) {
			texturetext.text = "CHECKMATE";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 6 && GameControl.control.Rtex06 == 0) {
			texturetext.text = "CHECKMATE";
			selecttext.text = Rtex06cost + " coins";
			pressdone = false;
		}
		// Index 7 unowned reads "75 coins" by default.
		if (GameControl.control.RedTexCount == 7 && GameControl.control.Rtex07 == 1) {
			texturetext.text = "CYBER";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 7 && GameControl.control.Rtex07 == 0) {
			texturetext.text = "CYBER";
			selecttext.text = Rtex07cost + " coins";
			pressdone = false;
		}
		// Index 8 unowned reads "90 coins" by default.
		if (GameControl.control.RedTexCount == 8 && GameControl.control.Rtex08 == 1) {
			texturetext.text = "GHOST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 8 && GameControl.control.Rtex08 == 0) {
			texturetext.text = "GHOST";
			selecttext.text = Rtex08cost + " coins";
			pressdone = false;
		}
		// Index 9 unowned reads "600 coins" by default.
		if (GameControl.control.RedTexCount == 9 && GameControl.control.Rtex09 == 1) {
			texturetext.text = "SILVER";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 9 && GameControl.control.Rtex09 == 0) {
			texturetext.text = "SILVER";
			selecttext.text = Rtex09cost + " coins";
			pressdone = false;
		}
		// Index 10 unowned reads "1000 coins" by default.
		if (GameControl.control.RedTexCount == 10 && GameControl.control.Rtex10 == 1) {
			texturetext.text = "GOLD PLATED";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 10 && GameControl.control.Rtex10 == 0) {
			texturetext.text = "GOLD PLATED";
			selecttext.text = Rtex10cost + " coins";
			pressdone = false;
		}
		// Index 11 reads "90 coins" until Rtex11 is 1.
		if (GameControl.control.RedTexCount == 11 && GameControl.control.Rtex11 == 1) {
			texturetext.text = "RAINBOW";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 11 && GameControl.control.Rtex11 == 0) {
			texturetext.text = "RAINBOW";
			selecttext.text = Rtex11cost + " coins";
			pressdone = false;
		}
		// Index 12 reads "70 coins" until Rtex12 is 1.
		if (GameControl.control.RedTexCount == 12 && GameControl.control.Rtex12 == 1) {
			texturetext.text = "FUEGO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 12 && GameControl.control.Rtex12 == 0) {
			texturetext.text = "FUEGO";
			selecttext.text = Rtex12cost + " coins";
			pressdone = false;
		}
		// Index 13 reads "50 coins" by default while Rtex13 is 0.
		if (GameControl.control.RedTexCount == 13 && GameControl.control.Rtex13 == 1) {
			texturetext.text = "DUST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 13 && GameControl.control.Rtex13 == 0) {
			texturetext.text = "DUST";
			selecttext.text = Rtex13cost + " coins";
			pressdone = false;
		}
		// Index 14 reads "100 coins" by default while Rtex14 is 0.
		if (GameControl.control.RedTexCount == 14 && GameControl.control.Rtex14 == 1) {
			texturetext.text = "LIME";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 14 && GameControl.control.Rtex14 == 0) {
			texturetext.text = "LIME";
			selecttext.text = Rtex14cost + " coins";
			pressdone = false;
		}
		// Index 15 reads "85 coins" by default while Rtex15 is 0.
		if (GameControl.control.RedTexCount == 15 && GameControl.control.Rtex15 == 1) {
			texturetext.text = "SUPER BLAST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 15 && GameControl.control.Rtex15 == 0) {
			texturetext.text = "SUPER BLAST";
			selecttext.text = Rtex15cost + " coins";
			pressdone = false;
		}
		// Index 16 reads "115 coins" by default while Rtex16 is 0. This name and the ones after it
		// use mixed case, unlike the upper-case names above.
		if (GameControl.control.RedTexCount == 16 && GameControl.control.Rtex16 == 1) {
			texturetext.text = "Diamonds";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 16 && GameControl.control.Rtex16 == 0) {
			texturetext.text = "Diamonds";
			selecttext.text = Rtex16cost + " coins";
			pressdone = false;
		}
		// Index 17 reads "65 coins" by default while Rtex17 is 0.
		if (GameControl.control.RedTexCount == 17 && GameControl.control.Rtex17 == 1) {
			texturetext.text = "Natural";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 17 && GameControl.control.Rtex17 == 0) {
			texturetext.text = "Natural";
			selecttext.text = Rtex17cost + " coins";
			pressdone = false;
		}
		// Index 18 reads "95 coins" by default while Rtex18 is 0.
		if (GameControl.control.RedTexCount == 18 && GameControl.control.Rtex18 == 1) {
			texturetext.text = "Hyper Beam";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 18 && GameControl.control.Rtex18 == 0) {
			texturetext.text = "Hyper Beam";
			selecttext.text = Rtex18cost + " coins";
			pressdone = false;
		}
		// Index 19 reads "80 coins" by default while Rtex19 is 0.
		if (GameControl.control.RedTexCount == 19 && GameControl.control.Rtex19 == 1) {
			texturetext.text = "Division";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 19 && GameControl.control.Rtex19 == 0) {
			texturetext.text = "Division";
			selecttext.text = Rtex19cost + " coins";
			pressdone = false;
		}
		//Argentina
		if (GameControl.control.RedTexCount == 20 && GameControl.control.Rtex20 == 1) {
			// Indices 20 to 56 follow the same two branches; at the default price of 50, each
			// unowned one reads "50 coins".
			texturetext.text = "Argentina";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 20 && GameControl.control.Rtex20 == 0) {
			texturetext.text = "Argentina";
			selecttext.text = Rtex20cost + " coins";
			pressdone = false;
		}

		//Australia
		if (GameControl.control.RedTexCount == 21 && GameControl.control.Rtex21 == 1) {
			// Owned index 21 reads "select" with pressdone true.
			texturetext.text = "Australia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 21 && GameControl.control.Rtex21 == 0) {
			texturetext.text = "Australia";
			selecttext.text = Rtex21cost + " coins";
			pressdone = false;
		}

		//Bhutan
		if (GameControl.control.RedTexCount == 22 && GameControl.control.Rtex22 == 1) {
			// Index 22 owned: pressdone is true, so a confirm press runs the select path in
			// Update.
			texturetext.text = "Bhutan";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 22 && GameControl.control.Rtex22 == 0) {
			texturetext.text = "Bhutan";
			selecttext.text = Rtex22cost + " coins";
			pressdone = false;
		}

		//Bolivia
		if (GameControl.control.RedTexCount == 23 && GameControl.control.Rtex23 == 1) {
			texturetext.text = "Bolivia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 23 && GameControl.control.Rtex23 == 0) {
			texturetext.text = "Bolivia";
			// Index 23 unowned: the price comes from Rtex23cost, 50 by default.
			selecttext.text = Rtex23cost + " coins";
			pressdone = false;
		}

		//Brazil
		if (GameControl.control.RedTexCount == 24 && GameControl.control.Rtex24 == 1) {
			texturetext.text = "Brazil";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 24 && GameControl.control.Rtex24 == 0) {
			texturetext.text = "Brazil";
			selecttext.text = Rtex24cost + " coins";
			// Index 24 unowned: pressdone false sends the next confirm press to purchaseRtex.
			pressdone = false;
		}

		//Canada
		if (GameControl.control.RedTexCount == 25 && GameControl.control.Rtex25 == 1) {
			// Index 25 owned: the action label switches to "select".
			texturetext.text = "Canada";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 25 && GameControl.control.Rtex25 == 0) {
			texturetext.text = "Canada";
			selecttext.text = Rtex25cost + " coins";
			pressdone = false;
		}

		//Chile
		if (GameControl.control.RedTexCount == 26 && GameControl.control.Rtex26 == 1) {
			texturetext.text = "Chile";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 26 && GameControl.control.Rtex26 == 0) {
			texturetext.text = "Chile";
			// Index 26 unowned: the label reads "50 coins" at the default price.
			selecttext.text = Rtex26cost + " coins";
			pressdone = false;
		}

		//China
		if (GameControl.control.RedTexCount == 27 && GameControl.control.Rtex27 == 1) {
			// Index 27 owned: pressdone true, and no coins are taken on confirm.
			texturetext.text = "China";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 27 && GameControl.control.Rtex27 == 0) {
			texturetext.text = "China";
			selecttext.text = Rtex27cost + " coins";
			pressdone = false;
		}

		//Columbia
		if (GameControl.control.RedTexCount == 28 && GameControl.control.Rtex28 == 1) {
			texturetext.text = "Columbia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 28 && GameControl.control.Rtex28 == 0) {
			texturetext.text = "Columbia";
			// Index 28 unowned: the price label is built from Rtex28cost.
			selecttext.text = Rtex28cost + " coins";
			pressdone = false;
		}

		//Cuba
		if (GameControl.control.RedTexCount == 29 && GameControl.control.Rtex29 == 1) {
			// Index 29 owned: the label reads "select".
			texturetext.text = "Cuba";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 29 && GameControl.control.Rtex29 == 0) {
			texturetext.text = "Cuba";
			selecttext.text = Rtex29cost + " coins";
			pressdone = false;
		}

		//Denmark
		if (GameControl.control.RedTexCount == 30 && GameControl.control.Rtex30 == 1) {
			texturetext.text = "Denmark";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 30 && GameControl.control.Rtex30 == 0) {
			texturetext.text = "Denmark";
			// Index 30 unowned: pressdone false until a purchase sets Rtex30 to 1.
			selecttext.text = Rtex30cost + " coins";
			pressdone = false;
		}

		//Egypt
		if (GameControl.control.RedTexCount == 31 && GameControl.control.Rtex31 == 1) {
			// Index 31 owned: pressdone true.
			texturetext.text = "Egypt";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 31 && GameControl.control.Rtex31 == 0) {
			texturetext.text = "Egypt";
			selecttext.text = Rtex31cost + " coins";
			pressdone = false;
		}

		//France
		if (GameControl.control.RedTexCount == 32 && GameControl.control.Rtex32 == 1) {
			texturetext.text = "France";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 32 && GameControl.control.Rtex32 == 0) {
			texturetext.text = "France";
			// Index 32 unowned: the label reads "50 coins" by default.
			selecttext.text = Rtex32cost + " coins";
			pressdone = false;
		}

		//Germany
		if (GameControl.control.RedTexCount == 33 && GameControl.control.Rtex33 == 1) {
			// Index 33 owned: a confirm press leaves the shop with this index kept.
			texturetext.text = "Germany";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 33 && GameControl.control.Rtex33 == 0) {
			texturetext.text = "Germany";
			selecttext.text = Rtex33cost + " coins";
			pressdone = false;
		}

		//Greece
		if (GameControl.control.RedTexCount == 34 && GameControl.control.Rtex34 == 1) {
			texturetext.text = "Greece";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 34 && GameControl.control.Rtex34 == 0) {
			texturetext.text = "Greece";
			// Index 34 unowned: the price comes from Rtex34cost.
			selecttext.text = Rtex34cost + " coins";
			pressdone = false;
		}

		//Honduras
		if (GameControl.control.RedTexCount == 35 && GameControl.control.Rtex35 == 1) {
			// Index 35 owned: the label reads "select".
			texturetext.text = "Honduras";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 35 && GameControl.control.Rtex35 == 0) {
			texturetext.text = "Honduras";
			selecttext.text = Rtex35cost + " coins";
			pressdone = false;
		}

		//India
		if (GameControl.control.RedTexCount == 36 && GameControl.control.Rtex36 == 1) {
			texturetext.text = "India";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 36 && GameControl.control.Rtex36 == 0) {
			texturetext.text = "India";
			// Index 36 unowned: pressdone false.
			selecttext.text = Rtex36cost + " coins";
			pressdone = false;
		}

		//Italy
		if (GameControl.control.RedTexCount == 37 && GameControl.control.Rtex37 == 1) {
			// Index 37 owned: pressdone true.
			texturetext.text = "Italy";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 37 && GameControl.control.Rtex37 == 0) {
			texturetext.text = "Italy";
			selecttext.text = Rtex37cost + " coins";
			pressdone = false;
		}

		//Japan
		if (GameControl.control.RedTexCount == 38 && GameControl.control.Rtex38 == 1) {
			texturetext.text = "Japan";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 38 && GameControl.control.Rtex38 == 0) {
			texturetext.text = "Japan";
			// Index 38 unowned: the label reads "50 coins" by default.
			selecttext.text = Rtex38cost + " coins";
			pressdone = false;
		}

		//Mexico
		if (GameControl.control.RedTexCount == 39 && GameControl.control.Rtex39 == 1) {
			// Index 39 owned: the label reads "select".
			texturetext.text = "Mexico";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 39 && GameControl.control.Rtex39 == 0) {
			texturetext.text = "Mexico";
			selecttext.text = Rtex39cost + " coins";
			pressdone = false;
		}

		//Netherlands
		if (GameControl.control.RedTexCount == 40 && GameControl.control.Rtex40 == 1) {
			texturetext.text = "Netherlands";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 40 && GameControl.control.Rtex40 == 0) {
			texturetext.text = "Netherlands";
			// Index 40 unowned: the price comes from Rtex40cost.
			selecttext.text = Rtex40cost + " coins";
			pressdone = false;
		}

		//Korea
		if (GameControl.control.RedTexCount == 41 && GameControl.control.Rtex41 == 1) {
			// Index 41 owned: pressdone true, read from Rtex41.
			texturetext.text = "South Korea";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 41 && GameControl.control.Rtex41 == 0) {
			texturetext.text = "South Korea";
			selecttext.text = Rtex41cost + " coins";
			pressdone = false;
		}

		//Panama
		if (GameControl.control.RedTexCount == 42 && GameControl.control.Rtex42 == 1) {
			texturetext.text = "Panama";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 42 && GameControl.control.Rtex42 == 0) {
			texturetext.text = "Panama";
			// Index 42 unowned: pressdone false sends confirm to purchaseRtex.
			selecttext.text = Rtex42cost + " coins";
			pressdone = false;
		}

		//Peru
		if (GameControl.control.RedTexCount == 43 && GameControl.control.Rtex43 == 1) {
			// Index 43 owned: the label reads "select".
			texturetext.text = "Peru";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 43 && GameControl.control.Rtex43 == 0) {
			texturetext.text = "Peru";
			selecttext.text = Rtex43cost + " coins";
			pressdone = false;
		}

		//Portugal
		if (GameControl.control.RedTexCount == 44 && GameControl.control.Rtex44 == 1) {
			texturetext.text = "Portugal";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 44 && GameControl.control.Rtex44 == 0) {
			texturetext.text = "Portugal";
			// Index 44 unowned: the label reads "50 coins" by default.
			selecttext.text = Rtex44cost + " coins";
			pressdone = false;
		}

		//Puerto Rico
		if (GameControl.control.RedTexCount == 45 && GameControl.control.Rtex45 == 1) {
			// Index 45 owned: pressdone true.
			texturetext.text = "Puerto Rico";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 45 && GameControl.control.Rtex45 == 0) {
			texturetext.text = "Puerto Rico";
			selecttext.text = Rtex45cost + " coins";
			pressdone = false;
		}

		//Russia
		if (GameControl.control.RedTexCount == 46 && GameControl.control.Rtex46 == 1) {
			texturetext.text = "Russia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 46 && GameControl.control.Rtex46 == 0) {
			texturetext.text = "Russia";
			// Index 46 unowned: the price comes from Rtex46cost.
			selecttext.text = Rtex46cost + " coins";
			pressdone = false;
		}

		//Slovakia
		if (GameControl.control.RedTexCount == 47 && GameControl.control.Rtex47 == 1) {
			// Index 47 owned: the label reads "select".
			texturetext.text = "Slovakia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 47 && GameControl.control.Rtex47 == 0) {
			texturetext.text = "Slovakia";
			selecttext.text = Rtex47cost + " coins";
			pressdone = false;
		}

		//South Africa
		if (GameControl.control.RedTexCount == 48 && GameControl.control.Rtex48 == 1) {
			texturetext.text = "South Africa";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 48 && GameControl.control.Rtex48 == 0) {
			texturetext.text = "South Africa";
			// Index 48 unowned: pressdone false.
			selecttext.text = Rtex48cost + " coins";
			pressdone = false;
		}

		//Spain
		if (GameControl.control.RedTexCount == 49 && GameControl.control.Rtex49 == 1) {
			// Index 49 owned: pressdone true.
			texturetext.text = "Spain";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 49 && GameControl.control.Rtex49 == 0) {
			texturetext.text = "Spain";
			selecttext.text = Rtex49cost + " coins";
			pressdone = false;
		}

		//Sweden
		if (GameControl.control.RedTexCount == 50 && GameControl.control.Rtex50 == 1) {
			texturetext.text = "Sweden";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 50 && GameControl.control.Rtex50 == 0) {
			texturetext.text = "Sweden";
			// Index 50 unowned: the label reads "50 coins" by default.
			selecttext.text = Rtex50cost + " coins";
			pressdone = false;
		}

		//Switzerland
		if (GameControl.control.RedTexCount == 51 && GameControl.control.Rtex51 == 1) {
			// Index 51 owned: the label reads "select".
			texturetext.text = "Switzerland";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 51 && GameControl.control.Rtex51 == 0) {
			texturetext.text = "Switzerland";
			selecttext.text = Rtex51cost + " coins";
			pressdone = false;
		}

		//Ukraine
		if (GameControl.control.RedTexCount == 52 && GameControl.control.Rtex52 == 1) {
			texturetext.text = "Ukraine";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 52 && GameControl.control.Rtex52 == 0) {
			texturetext.text = "Ukraine";
			// Index 52 unowned: the price comes from Rtex52cost.
			selecttext.text = Rtex52cost + " coins";
			pressdone = false;
		}

		//Uk
		if (GameControl.control.RedTexCount == 53 && GameControl.control.Rtex53 == 1) {
			// Index 53 owned: pressdone true, read from Rtex53.
			texturetext.text = "United Kingdom";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 53 && GameControl.control.Rtex53 == 0) {
			texturetext.text = "United Kingdom";
			selecttext.text = Rtex53cost + " coins";
			pressdone = false;
		}

		//USA
		if (GameControl.control.RedTexCount == 54 && GameControl.control.Rtex54 == 1) {
			texturetext.text = "United States";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 54 && GameControl.control.Rtex54 == 0) {
			texturetext.text = "United States";
			// Index 54 unowned: pressdone false.
			selecttext.text = Rtex54cost + " coins";
			pressdone = false;
		}

		//Uruguay
		if (GameControl.control.RedTexCount == 55 && GameControl.control.Rtex55 == 1) {
			// Index 55 owned: the label reads "select".
			texturetext.text = "Uruguay";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 55 && GameControl.control.Rtex55 == 0) {
			texturetext.text = "Uruguay";
			selecttext.text = Rtex55cost + " coins";
			pressdone = false;
		}

		//Venezuela
		if (GameControl.control.RedTexCount == 56 && GameControl.control.Rtex56 == 1) {
			// Index 56, the last block; ArrowLeft from index 0 lands here. Owned shows "select".
			texturetext.text = "Venezuela";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.RedTexCount == 56 && GameControl.control.Rtex56 == 0) {
			texturetext.text = "Venezuela";
			selecttext.text = Rtex56cost + " coins";
			pressdone = false;
		}
	}

	/// <summary>
	/// Leaves the shop without taking a skin: it shows the cover, resets the shared index to the
	/// default at 0 and loads scene 0. Unlike the select path in Update, it makes no save call and
	/// plays no clip.
	/// </summary>
	public void StoreQuit() {
		loadscreen.SetActive (true);
		// After this reset, any later reader of RedTexCount on GameControl.control sees the
		// default index instead of the one last browsed in the shop.
		GameControl.control.RedTexCount = 0;
		// Same target scene as the select path in Update.
		SceneManager.LoadScene (0);
	}
}
