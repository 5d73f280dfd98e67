/*
 * Runs a shop screen for blue skins, where the player steps through 57 entries: index 0, which is
 * always selectable, and indices 1 to 56, which must be bought. Each arrow press stores the index
 * in GameControl.control.BlueTexCount and refreshes the preview and both labels. displayBStore
 * checks the ownership flags Btex01 to Btex56 and records in pressdone whether the current entry
 * is owned. A confirm press sets choose briefly; Update then either saves and returns to scene 0
 * (when pressdone is true) or calls purchaseBtex, saves and redraws the labels (when it is false).
 * Coins, ownership flags, the index and saving all live on the shared GameControl.control object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Start calls loadscreen.SetActive, and displayBStore writes to both Text fields, so these
/// references must be assigned in the Inspector. If they are missing, the first frame throws before
/// the store is usable.
/// </summary>
public class _zShopStartBlue : MonoBehaviour {
	public static _zShopStartBlue shopcontrolblue;
	/// <summary>
	/// True when the entry on show can be picked now (index 0 or an owned skin) and false while it
	/// is still for sale. Only displayBStore sets it, so it describes the last redraw, and Update
	/// reads it to decide between selecting and buying.
	/// </summary>
	public bool pressdone;
	/// <summary>
	/// Short pulse flag for the confirm button. ChooseTrue sets it and ChooseFalse clears it, and
	/// Update polls it every frame. While it is false, Update does nothing at all.
	/// </summary>
	public bool choose;
	/// <summary>
	/// Shows either the word "select" for an entry that can be chosen, or the price followed by "
	/// coins" for one still for sale. displayBStore writes it on every redraw.
	/// </summary>
	public Text selecttext;
	/// <summary>
	/// Shows the display name of the entry at the current index. Every index from 0 to 56 writes a
	/// name here, whether the skin is owned or not.
	/// </summary>
	public Text texturetext;
	/// <summary>
	/// swipe plays on every arrow press, including presses that wrap around the ends. select plays
	/// only when an owned or default entry is confirmed, just before the scene changes.
	/// </summary>
	public AudioClip swipe;
	public AudioClip select;
	/// <summary>
	/// Overlay that Start hides and that is shown again just before either path that loads scene 0,
	/// so it covers the frame in which the scene switch completes.
	/// </summary>
	public GameObject loadscreen;
	/// <summary>
	/// buysound plays when a purchase succeeds and nobuysound when the balance is below the price.
	/// Each sound plays at the same fixed world position as the other clips.
	/// </summary>
	public AudioClip buysound;
	public AudioClip nobuysound;
	
	/// <summary>
	/// Prices for indices 1 to 56, read in two places: purchaseBtex compares and deducts them, and
	/// displayBStore prints them. Because the fields are public and serialized, values saved in the
	/// scene override these initializers. Changing a price in one place is therefore enough to keep
	/// the shown and charged amounts equal.
	/// </summary>
	public int Btex01cost = 35;
	public int Btex02cost = 25;
	public int Btex03cost = 25;
	public int Btex04cost = 25;
	public int Btex05cost = 50;
	public int Btex06cost = 35;
	public int Btex07cost = 75;
	public int Btex08cost = 90;
	/// <summary>
	/// Indices 9 and 10 default to the two highest prices, 600 and 1000. For example, a player with
	/// 599 coins gets nobuysound at index 9, and with 600 they end on exactly 0.
	/// </summary>
	public int Btex09cost = 600;
	public int Btex10cost = 1000;
	public int Btex11cost = 90;
	public int Btex12cost = 70;
	public int Btex13cost = 50;
	public int Btex14cost = 100;
	public int Btex15cost = 85;
	public int Btex16cost = 115;
	public int Btex17cost = 65;
	public int Btex18cost = 95;
	public int Btex19cost = 80;
	/// <summary>
	/// From index 20 to 56 every default price is 50, so with 120 coins a player can buy two of
	/// these entries and keep 20.
	/// </summary>
	public int Btex20cost = 50;
	public int Btex21cost = 50;
	public int Btex22cost = 50;
	public int Btex23cost = 50;
	public int Btex24cost = 50;
	public int Btex25cost = 50;
	public int Btex26cost = 50;
	public int Btex27cost = 50;
	public int Btex28cost = 50;
	public int Btex29cost = 50;
	public int Btex30cost = 50;
	public int Btex31cost = 50;
	public int Btex32cost = 50;
	public int Btex33cost = 50;
	public int Btex34cost = 50;
	public int Btex35cost = 50;
	public int Btex36cost = 50;
	public int Btex37cost = 50;
	public int Btex38cost = 50;
	public int Btex39cost = 50;
	public int Btex40cost = 50;
	public int Btex41cost = 50;
	public int Btex42cost = 50;
	public int Btex43cost = 50;
	public int Btex44cost = 50;
	public int Btex45cost = 50;
	public int Btex46cost = 50;
	public int Btex47cost = 50;
	public int Btex48cost = 50;
	public int Btex49cost = 50;
	public int Btex50cost = 50;
	public int Btex51cost = 50;
	public int Btex52cost = 50;
	public int Btex53cost = 50;
	public int Btex54cost = 50;
	public int Btex55cost = 50;
	public int Btex56cost = 50;
								
	/// <summary>
	/// Prepares the screen for whatever index GameControl already holds when the scene opens. Unity
	/// runs Start before this object's first Update, so pressdone is set before Update ever reads
	/// it.
	/// </summary>
	void Start () {
		// Refreshes the preview first so the model and the labels written next describe the same
		// index.
		GameControl.control.displayBtex();
		// Sets the labels and pressdone from the stored index. Without this call, pressdone would
		// keep its serialized value and the first confirm could take the wrong branch.
		displayBStore();
		SetBlueSkinCosts();
		// Hides the overlay that the select and quit paths show again before loading scene 0.
		loadscreen.SetActive(false);
	}
	void SetBlueSkinCosts() {
		
	}
	
	/// <summary>
	/// Polls the confirm pulse every frame. The pair of flags acts as a two-way switch: choose says
	/// a press happened, and pressdone, as left by the last displayBStore, says whether that press
	/// means select or buy.
	/// </summary>
	void Update () {
		// Select path, taken for index 0 or an owned skin. The entry is kept as the current
		// BlueTexCount rather than reset, unlike StoreQuit.
		if (choose == true && pressdone == true) {
			// PlayClipAtPoint creates a temporary audio source at this position, so the sound can
			// keep playing while the scene is being replaced.
			AudioSource.PlayClipAtPoint (select, new Vector3 (0, 1, -17), 1f);
			// Saves skin data before LoadScene is called, so the state held in GameControl is
			// written out before this scene is torn down.
			GameControl.control.SaveSkinData();
			// LoadScene finishes on a following frame rather than inside the call, so the overlay
			// enabled here is what shows during that frame.
			loadscreen.SetActive(true);
			// Build index 0, the same destination StoreQuit uses.
			SceneManager.LoadScene(0);
		} else if (choose == true && pressdone == false) {
			// May succeed or fail. On failure nothing but a sound and, for index 3, a counter
			// changes, yet the save and redraw below still run.
			purchaseBtex();
			// SaveSkinData in purchaseBtex writes the skins; the coins are in pData.bps.
			GameControl.control.Save();
			// After a successful buy, this redraw finds the flag at 1 and sets pressdone to true.
			// For example, with 40 coins at index 1 (cost 35), the first press leaves 5 coins and
			// shows "select", and the next press takes the select path.
			displayBStore();
		}
	}
	/// <summary>
	/// Meant to be wired to a UI button's click event, which is why it is public and takes no
	/// arguments.
	/// </summary>
	public void ChooseTrue () {
		choose = true;
		// The reset is scheduled by name with a very short delay instead of clearing the flag
		// here. This gives Update, which only polls, a chance to see choose as true before it goes
		// false again.
		Invoke ("ChooseFalse",0.001f);
	}
	/// <summary>
	/// Invoked by its name string from ChooseTrue. Renaming it without changing that string means
	/// the flag is never reset and Update keeps acting on every frame.
	/// </summary>
	public void ChooseFalse () {
		choose = false;
	}
	
	/// <summary>
	/// Moves one entry forward and wraps from the last entry back to the first. Both refreshes run
	/// after the change so the preview, the name, the price and pressdone all match the new index.
	/// </summary>
	public void ArrowRight () {
		AudioSource.PlayClipAtPoint (swipe, new Vector3 (0, 1, -17), 1f);		
		// Keeps the index inside 0 to 56. At 56, or at any larger value, it returns to 0;
		// otherwise it adds one, so 10 becomes 11 and 55 becomes 56.
		if (GameControl.control.BlueTexCount >= 56) {
			GameControl.control.BlueTexCount = 0;
			// displayBtex redraws the preview and displayBStore redraws the labels and recomputes
			// pressdone. Skipping the second call would leave pressdone describing the previous
			// entry.
			GameControl.control.displayBtex();
			displayBStore();
		} else {
			GameControl.control.BlueTexCount ++;
			GameControl.control.displayBtex();
			displayBStore();
		}
	}	
	/// <summary>
	/// Moves one entry back and wraps from the first entry to the last. The sound plays before the
	/// index test, so it plays even when neither branch changes anything.
	/// </summary>
	public void ArrowLeft () {
		AudioSource.PlayClipAtPoint (swipe, new Vector3 (0, 1, -17), 1f);
		// Any index of 1 or more steps down by one, so 1 becomes 0 (the default entry) and 56
		// becomes 55.
		if (GameControl.control.BlueTexCount >= 1) {
			GameControl.control.BlueTexCount--;
			GameControl.control.displayBtex();
			displayBStore();
		} else if (GameControl.control.BlueTexCount == 0) {
			GameControl.control.BlueTexCount = 56;
			GameControl.control.displayBtex();
			displayBStore();
		}
	}
	
	/// <summary>
	/// Charges for the skin at the current index if the balance covers its price. Each block pairs
	/// a success test with a shortfall test for one index, so for a given index only the matching
	/// pair can act. Index 0, and any value outside 1 to 56, matches no block and the call does
	/// nothing. Update only calls this method when pressdone is false, so the skin being charged
	/// for is one that the last redraw found unowned.
	/// </summary>
	void purchaseBtex() {
		// The check uses greater-or-equal, so an exact balance buys the skin. With 35 coins and a
		// price of 35, the player ends with 0 coins and owns the skin.
		if (GameControl.control.BlueTexCount == 1 && GameControl.control.playerCoins>= Btex01cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			// The balance drops before the ownership flag is set, and both changes happen before
			// anything is saved, so the saved skin data reflects the finished purchase.
			GameControl.control.playerCoins -= Btex01cost;
			GameControl.control.Btex01 = 1;
			// Refreshes the shared coin label so the lower balance shows immediately. This happens
			// before the save and redraw that Update performs after the method returns.
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			// Saves the ownership flag right away. Update then calls Save as well, so the purchase
			// is written by both calls.
			GameControl.control.SaveSkinData();
			// Redraws the preview for the same index after the flag change, so it can reflect the
			// newly owned skin.
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 1 && GameControl.control.playerCoins< Btex01cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 2 costs 25 by default. With 30 coins this leaves 5; with 24 it falls to the
		// shortfall branch below.
		if (GameControl.control.BlueTexCount == 2 && GameControl.control.playerCoins>= Btex02cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex02cost;
			GameControl.control.Btex02 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 2 && GameControl.control.playerCoins< Btex02cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}		

		// Index 3 costs 25 by default and follows the same success steps as the other indices;
		// only its shortfall branch differs.
		if (GameControl.control.BlueTexCount == 3 && GameControl.control.playerCoins>= Btex03cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex03cost;
			GameControl.control.Btex03 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();
		} else if (GameControl.control.BlueTexCount == 3 && GameControl.control.playerCoins< Btex03cost) {
			// Failed attempts at index 3 also drive a counter kept in GameControl, as well as
			// playing the failure sound.
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
			// Each failure adds one while the counter is below 30. Starting from 0, failures one
			// to thirty raise it to 30, and the thirty-first failure takes the else branch.
			if(GameControl.control.secretint2 < 30) {
				GameControl.control.secretint2 ++;
			} else {
				// The counter returns to 0 and the balance rises by 350, so another thirty-one
				// failures are needed for the next award. For example, 10 coins become 360, after
				// which a press at index 3 (cost 25) succeeds and leaves 335.
				GameControl.control.secretint2 = 0;
				GameControl.control.playerCoins += 350;
			}
		}
		// Index 4 costs 25 by default. Because each block only tests the current index, the order
		// of the blocks does not affect the result.
		if (GameControl.control.BlueTexCount == 4 && GameControl.control.playerCoins>= Btex04cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex04cost;
			GameControl.control.Btex04 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 4 && GameControl.control.playerCoins< Btex04cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 5 costs 50 by default, so a balance of 49 takes the shortfall branch and 50 buys
		// it with nothing left.
		if (GameControl.control.BlueTexCount == 5 && GameControl.control.playerCoins>= Btex05cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex05cost;
			GameControl.control.Btex05 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 5 && GameControl.control.playerCoins< Btex05cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 6 costs 35 by default, the same as index 1.
		if (GameControl.control.BlueTexCount == 6 && GameControl.control.playerCoins>= Btex06cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex06cost;
			GameControl.control.Btex06 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 6 && GameControl.control.playerCoins< Btex06cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 7 costs 75 by default. With 100 coins the purchase leaves 25, which is enough for
		// index 2, 3 or 4 next.
		if (GameControl.control.BlueTexCount == 7 && GameControl.control.playerCoins>= Btex07cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex07cost;
			GameControl.control.Btex07 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 7 && GameControl.control.playerCoins< Btex07cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 8 costs 90 by default, the same as index 11.
		if (GameControl.control.BlueTexCount == 8 && GameControl.control.playerCoins>= Btex08cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex08cost;
			GameControl.control.Btex08 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 8 && GameControl.control.playerCoins< Btex08cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 9 costs 600 by default, one of the two prices far above the rest.
		if (GameControl.control.BlueTexCount == 9 && GameControl.control.playerCoins>= Btex09cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex09cost;
			GameControl.control.Btex09 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 9 && GameControl.control.playerCoins< Btex09cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
		// Index 10 has the highest default price, 1000. A balance of 999 or less always takes the
		// shortfall branch here.
		if (GameControl.control.BlueTexCount == 10 && GameControl.control.playerCoins>= Btex10cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex10cost;
			GameControl.control.Btex10 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 10 && GameControl.control.playerCoins< Btex10cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}		
		
		// Index 11 costs 90 by default.
		if (GameControl.control.BlueTexCount == 11 && GameControl.control.playerCoins>= Btex11cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex11cost;
			GameControl.control.Btex11 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 11 && GameControl.control.playerCoins< Btex11cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 12 costs 70 by default.
		if (GameControl.control.BlueTexCount == 12 && GameControl.control.playerCoins>= Btex12cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex12cost;
			GameControl.control.Btex12 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 12 && GameControl.control.playerCoins< Btex12cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 13 costs 50 by default.
		if (GameControl.control.BlueTexCount == 13 && GameControl.control.playerCoins>= Btex13cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex13cost;
			GameControl.control.Btex13 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 13 && GameControl.control.playerCoins< Btex13cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 14 costs 100 by default.
		if (GameControl.control.BlueTexCount == 14 && GameControl.control.playerCoins>= Btex14cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex14cost;
			GameControl.control.Btex14 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 14 && GameControl.control.playerCoins< Btex14cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 15 costs 85 by default.
		if (GameControl.control.BlueTexCount == 15 && GameControl.control.playerCoins>= Btex15cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex15cost;
			GameControl.control.Btex15 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 15 && GameControl.control.playerCoins< Btex15cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 16 costs 115 by default, the highest default price outside indices 9 and 10.
		if (GameControl.control.BlueTexCount == 16 && GameControl.control.playerCoins>= Btex16cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex16cost;
			GameControl.control.Btex16 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 16 && GameControl.control.playerCoins< Btex16cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}			
		// Index 17 costs 65 by default.
		if (GameControl.control.BlueTexCount == 17 && GameControl.control.playerCoins>= Btex17cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex17cost;
			GameControl.control.Btex17 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 17 && GameControl.control.playerCoins< Btex17cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 18 costs 95 by default.
		if (GameControl.control.BlueTexCount == 18 && GameControl.control.playerCoins>= Btex18cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex18cost;
			GameControl.control.Btex18 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 18 && GameControl.control.playerCoins< Btex18cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 19 costs 80 by default, the last of the individually priced entries.
		if (GameControl.control.BlueTexCount == 19 && GameControl.control.playerCoins>= Btex19cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex19cost;
			GameControl.control.Btex19 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 19 && GameControl.control.playerCoins< Btex19cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// From this index to 56 every default price is 50, so each of these blocks charges the
		// same amount unless the Inspector values differ.
		if (GameControl.control.BlueTexCount == 20 && GameControl.control.playerCoins>= Btex20cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex20cost;
			GameControl.control.Btex20 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 20 && GameControl.control.playerCoins< Btex20cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 21 && GameControl.control.playerCoins>= Btex21cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex21cost;
			GameControl.control.Btex21 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 21 && GameControl.control.playerCoins< Btex21cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 22 && GameControl.control.playerCoins>= Btex22cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex22cost;
			GameControl.control.Btex22 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 22 && GameControl.control.playerCoins< Btex22cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 23 && GameControl.control.playerCoins>= Btex23cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex23cost;
			GameControl.control.Btex23 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 23 && GameControl.control.playerCoins< Btex23cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 24 && GameControl.control.playerCoins>= Btex24cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex24cost;
			GameControl.control.Btex24 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 24 && GameControl.control.playerCoins< Btex24cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 25 follows the same pattern: with 60 coins it leaves 10, and with 49 it only plays
		// the failure sound.
		if (GameControl.control.BlueTexCount == 25 && GameControl.control.playerCoins>= Btex25cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex25cost;
			GameControl.control.Btex25 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 25 && GameControl.control.playerCoins< Btex25cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 26 && GameControl.control.playerCoins>= Btex26cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex26cost;
			GameControl.control.Btex26 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 26 && GameControl.control.playerCoins< Btex26cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 27 && GameControl.control.playerCoins>= Btex27cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex27cost;
			GameControl.control.Btex27 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 27 && GameControl.control.playerCoins< Btex27cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 28 && GameControl.control.playerCoins>= Btex28cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex28cost;
			GameControl.control.Btex28 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 28 && GameControl.control.playerCoins< Btex28cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 29 && GameControl.control.playerCoins>= Btex29cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex29cost;
			GameControl.control.Btex29 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 29 && GameControl.control.playerCoins< Btex29cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 30 follows the same success and shortfall pattern as the blocks above it.
		if (GameControl.control.BlueTexCount == 30 && GameControl.control.playerCoins>= Btex30cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex30cost;
			GameControl.control.Btex30 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 30 && GameControl.control.playerCoins< Btex30cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 31 && GameControl.control.playerCoins>= Btex31cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex31cost;
			GameControl.control.Btex31 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 31 && GameControl.control.playerCoins< Btex31cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 32 && GameControl.control.playerCoins>= Btex32cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex32cost;
			GameControl.control.Btex32 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 32 && GameControl.control.playerCoins< Btex32cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 33 && GameControl.control.playerCoins>= Btex33cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex33cost;
			GameControl.control.Btex33 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 33 && GameControl.control.playerCoins< Btex33cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 34 && GameControl.control.playerCoins>= Btex34cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex34cost;
			GameControl.control.Btex34 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 34 && GameControl.control.playerCoins< Btex34cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}					
		// Index 35 follows the same pattern as every block from index 20 onward.
		if (GameControl.control.BlueTexCount == 35 && GameControl.control.playerCoins>= Btex35cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex35cost;
			GameControl.control.Btex35 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 35 && GameControl.control.playerCoins< Btex35cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 36 && GameControl.control.playerCoins>= Btex36cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex36cost;
			GameControl.control.Btex36 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 36 && GameControl.control.playerCoins< Btex36cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 37 && GameControl.control.playerCoins>= Btex37cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex37cost;
			GameControl.control.Btex37 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 37 && GameControl.control.playerCoins< Btex37cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 38 && GameControl.control.playerCoins>= Btex38cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex38cost;
			GameControl.control.Btex38 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 38 && GameControl.control.playerCoins< Btex38cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 39 && GameControl.control.playerCoins>= Btex39cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex39cost;
			GameControl.control.Btex39 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 39 && GameControl.control.playerCoins< Btex39cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 40 follows the same success and shortfall pattern.
		if (GameControl.control.BlueTexCount == 40 && GameControl.control.playerCoins>= Btex40cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex40cost;
			GameControl.control.Btex40 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 40 && GameControl.control.playerCoins< Btex40cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 41 && GameControl.control.playerCoins>= Btex41cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex41cost;
			GameControl.control.Btex41 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 41 && GameControl.control.playerCoins< Btex41cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 42 && GameControl.control.playerCoins>= Btex42cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex42cost;
			GameControl.control.Btex42 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 42 && GameControl.control.playerCoins< Btex42cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 43 && GameControl.control.playerCoins>= Btex43cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex43cost;
			GameControl.control.Btex43 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 43 && GameControl.control.playerCoins< Btex43cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 44 && GameControl.control.playerCoins>= Btex44cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex44cost;
			GameControl.control.Btex44 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 44 && GameControl.control.playerCoins< Btex44cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 45 follows the same pattern; an exact balance of 50 buys it and leaves 0.
		if (GameControl.control.BlueTexCount == 45 && GameControl.control.playerCoins>= Btex45cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex45cost;
			GameControl.control.Btex45 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 45 && GameControl.control.playerCoins< Btex45cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 46 && GameControl.control.playerCoins>= Btex46cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex46cost;
			GameControl.control.Btex46 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 46 && GameControl.control.playerCoins< Btex46cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 47 && GameControl.control.playerCoins>= Btex47cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex47cost;
			GameControl.control.Btex47 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 47 && GameControl.control.playerCoins< Btex47cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 48 && GameControl.control.playerCoins>= Btex48cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex48cost;
			GameControl.control.Btex48 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 48 && GameControl.control.playerCoins< Btex48cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 49 && GameControl.control.playerCoins>= Btex49cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex49cost;
			GameControl.control.Btex49 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 49 && GameControl.control.playerCoins< Btex49cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 50 follows the same success and shortfall pattern.
		if (GameControl.control.BlueTexCount == 50 && GameControl.control.playerCoins>= Btex50cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex50cost;
			GameControl.control.Btex50 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 50 && GameControl.control.playerCoins< Btex50cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 51 && GameControl.control.playerCoins>= Btex51cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex51cost;
			GameControl.control.Btex51 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 51 && GameControl.control.playerCoins< Btex51cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 52 && GameControl.control.playerCoins>= Btex52cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex52cost;
			GameControl.control.Btex52 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 52 && GameControl.control.playerCoins< Btex52cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 53 && GameControl.control.playerCoins>= Btex53cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex53cost;
			GameControl.control.Btex53 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 53 && GameControl.control.playerCoins< Btex53cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 54 && GameControl.control.playerCoins>= Btex54cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex54cost;
			GameControl.control.Btex54 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 54 && GameControl.control.playerCoins< Btex54cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		if (GameControl.control.BlueTexCount == 55 && GameControl.control.playerCoins>= Btex55cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex55cost;
			GameControl.control.Btex55 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 55 && GameControl.control.playerCoins< Btex55cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}	
		// Index 56 is the last entry reachable by the arrows, which wrap past it to 0, and it is
		// the last block in this method.
		if (GameControl.control.BlueTexCount == 56 && GameControl.control.playerCoins>= Btex56cost) {
			AudioSource.PlayClipAtPoint (buysound, new Vector3 (0, 1, -17), 1f);
			GameControl.control.playerCoins -= Btex56cost;
			GameControl.control.Btex56 = 1;
			_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
			GameControl.control.SaveSkinData();
			GameControl.control.displayBtex();			
		} else if (GameControl.control.BlueTexCount == 56 && GameControl.control.playerCoins< Btex56cost) {
			AudioSource.PlayClipAtPoint (nobuysound, new Vector3 (0, 1, -17), 1f);
		}
	}	
	/// <summary>
	/// Writes the name and status for the current index and sets pressdone, the flag that Update
	/// uses to choose between selecting and buying. Each index has one block that tests the
	/// ownership flag for exactly 1 or exactly 0. Any other flag value, or an index outside 0 to
	/// 56, writes nothing, so the labels and pressdone keep whatever the previous call left.
	/// </summary>
	public void displayBStore() {
		// The default entry has no ownership flag and no price, so it always shows "select" and
		// always makes the next confirm take the select path.
		if (GameControl.control.BlueTexCount == 0) {
			texturetext.text = "DEFAULT BLUE";
			selecttext.text = "select";
			pressdone = true;
		}
		
		// Owned case: the flag is 1, so the label reads "select" and pressdone is true. The same
		// name is written in both branches, so only the status text and pressdone depend on
		// ownership.
		if (GameControl.control.BlueTexCount == 1 && GameControl.control.Btex01 == 1) {
			texturetext.text = "ROCK ON";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 1 && GameControl.control.Btex01 == 0) {
			texturetext.text = "ROCK ON";
			selecttext.text = Btex01cost + " coins";
			pressdone = false;
		}
		
		// Index 2 shows its price of 25 until it is bought, then shows "select".
		if (GameControl.control.BlueTexCount == 2 && GameControl.control.Btex02 == 1) {
			texturetext.text = "RED CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 2 && GameControl.control.Btex02 == 0) {
			texturetext.text = "RED CAMO";
			selecttext.text = Btex02cost + " coins";
			pressdone = false;
		}
		// Index 3 is the entry whose shortfall branch in purchaseBtex also advances the counter.
		if (GameControl.control.BlueTexCount == 3 && GameControl.control.Btex03 == 1) {
			texturetext.text = "FOREST CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 3 && GameControl.control.Btex03 == 0) {
			texturetext.text = "FOREST CAMO";
			selecttext.text = Btex03cost + " coins";
			pressdone = false;
		}		
		if (GameControl.control.BlueTexCount == 4 && GameControl.control.Btex04 == 1) {
			texturetext.text = "ARCTIC CAMO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 4 && GameControl.control.Btex04 == 0) {
			texturetext.text = "ARCTIC CAMO";
			selecttext.text = Btex04cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 5 && GameControl.control.Btex05 == 1) {
			texturetext.text = "BLOCK PARTY";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 5 && GameControl.control.Btex05 == 0) {
			texturetext.text = "BLOCK PARTY";
			selecttext.text = Btex05cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 6 && GameControl.control.Btex06 == 1) {
			texturetext.text = "CHECKMATE";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 6 && GameControl.control.Btex06 == 0) {
			texturetext.text = "CHECKMATE";
			selecttext.text = Btex06cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 7 && GameControl.control.Btex07 == 1) {
			texturetext.text = "CYBER";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 7 && GameControl.control.Btex07 == 0) {
			texturetext.text = "CYBER";
			selecttext.text = Btex07cost + " coins";
			pressdone = false;
		} 
		if (GameControl.control.BlueTexCount == 8 && GameControl.control.Btex08 == 1) {
			texturetext.text = "GHOST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 8 && GameControl.control.Btex08 == 0) {
			texturetext.text = "GHOST";
			selecttext.text = Btex08cost + " coins";
			pressdone = false;
		}
		// Index 9 shows "600 coins" with the default price, and it reads the same field that
		// purchaseBtex charges.
		if (GameControl.control.BlueTexCount == 9 && GameControl.control.Btex09 == 1) {
			texturetext.text = "SILVER";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 9 && GameControl.control.Btex09 == 0) {
			texturetext.text = "SILVER";
			selecttext.text = Btex09cost + " coins";
			pressdone = false;
		}
		// Index 10 shows "1000 coins" with the default price. The concatenation adds no
		// separators, so the number appears exactly as the int prints.
		if (GameControl.control.BlueTexCount == 10 && GameControl.control.Btex10 == 1) {
			texturetext.text = "GOLD PLATED";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 10 && GameControl.control.Btex10 == 0) {
			texturetext.text = "GOLD PLATED";
			selecttext.text = Btex10cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 11 && GameControl.control.Btex11 == 1) {
			texturetext.text = "RAINBOW";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 11 && GameControl.control.Btex11 == 0) {
			texturetext.text = "RAINBOW";
			selecttext.text = Btex11cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 12 && GameControl.control.Btex12 == 1) {
			texturetext.text = "FUEGO";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 12 && GameControl.control.Btex12 == 0) {
			texturetext.text = "FUEGO";
			selecttext.text = Btex12cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 13 && GameControl.control.Btex13 == 1) {
			texturetext.text = "DUST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 13 && GameControl.control.Btex13 == 0) {
			texturetext.text = "DUST";
			selecttext.text = Btex13cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 14 && GameControl.control.Btex14 == 1) {
			texturetext.text = "LIME";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 14 && GameControl.control.Btex14 == 0) {
			texturetext.text = "LIME";
			selecttext.text = Btex14cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 15 && GameControl.control.Btex15 == 1) {
			texturetext.text = "SUPER BLAST";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 15 && GameControl.control.Btex15 == 0) {
			texturetext.text = "SUPER BLAST";
			selecttext.text = Btex15cost + " coins";
			pressdone = false;
		}
		// From this entry on, some names are written in mixed case rather than capitals, and the
		// label shows them exactly as written.
		if (GameControl.control.BlueTexCount == 16 && GameControl.control.Btex16 == 1) {
			texturetext.text = "Diamonds";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 16 && GameControl.control.Btex16 == 0) {
			texturetext.text = "Diamonds";
			selecttext.text = Btex16cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 17 && GameControl.control.Btex17 == 1) {
			texturetext.text = "Natural";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 17 && GameControl.control.Btex17 == 0) {
			texturetext.text = "Natural";
			selecttext.text = Btex17cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 18 && GameControl.control.Btex18 == 1) {
			texturetext.text = "Hyper Beam";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 18 && GameControl.control.Btex18 == 0) {
			texturetext.text = "Hyper Beam";
			selecttext.text = Btex18cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 19 && GameControl.control.Btex19 == 1) {
			texturetext.text = "Division";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 19 && GameControl.control.Btex19 == 0) {
			texturetext.text = "Division";
			selecttext.text = Btex19cost + " coins";
			pressdone = false;
		}
		// The entries from index 20 to 56 all use the default price of 50, so each shows "50
		// coins" until it is owned.
		if (GameControl.control.BlueTexCount == 20 && GameControl.control.Btex20 == 1) {
			texturetext.text = "Argentina";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 20 && GameControl.control.Btex20 == 0) {
			texturetext.text = "Argentina";
			selecttext.text = Btex20cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 21 && GameControl.control.Btex21 == 1) {
			texturetext.text = "Australia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 21 && GameControl.control.Btex21 == 0) {
			texturetext.text = "Australia";
			selecttext.text = Btex21cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 22 && GameControl.control.Btex22 == 1) {
			texturetext.text = "Bhutan";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 22 && GameControl.control.Btex22 == 0) {
			texturetext.text = "Bhutan";
			selecttext.text = Btex22cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 23 && GameControl.control.Btex23 == 1) {
			texturetext.text = "Bolivia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 23 && GameControl.control.Btex23 == 0) {
			texturetext.text = "Bolivia";
			selecttext.text = Btex23cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 24 && GameControl.control.Btex24 == 1) {
			texturetext.text = "Brazil";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 24 && GameControl.control.Btex24 == 0) {
			texturetext.text = "Brazil";
			selecttext.text = Btex24cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 25 && GameControl.control.Btex25 == 1) {
			texturetext.text = "Canada";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 25 && GameControl.control.Btex25 == 0) {
			texturetext.text = "Canada";
			selecttext.text = Btex25cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 26 && GameControl.control.Btex26 == 1) {
			texturetext.text = "Chile";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 26 && GameControl.control.Btex26 == 0) {
			texturetext.text = "Chile";
			selecttext.text = Btex26cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 27 && GameControl.control.Btex27 == 1) {
			texturetext.text = "China";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 27 && GameControl.control.Btex27 == 0) {
			texturetext.text = "China";
			selecttext.text = Btex27cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 28 && GameControl.control.Btex28 == 1) {
			texturetext.text = "Columbia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 28 && GameControl.control.Btex28 == 0) {
			texturetext.text = "Columbia";
			selecttext.text = Btex28cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 29 && GameControl.control.Btex29 == 1) {
			texturetext.text = "Cuba";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 29 && GameControl.control.Btex29 == 0) {
			texturetext.text = "Cuba";
			selecttext.text = Btex29cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 30 && GameControl.control.Btex30 == 1) {
			texturetext.text = "Denmark";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 30 && GameControl.control.Btex30 == 0) {
			texturetext.text = "Denmark";
			selecttext.text = Btex30cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 31 && GameControl.control.Btex31 == 1) {
			texturetext.text = "Egypt";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 31 && GameControl.control.Btex31 == 0) {
			texturetext.text = "Egypt";
			selecttext.text = Btex31cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 32 && GameControl.control.Btex32 == 1) {
			texturetext.text = "France";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 32 && GameControl.control.Btex32 == 0) {
			texturetext.text = "France";
			selecttext.text = Btex32cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 33 && GameControl.control.Btex33 == 1) {
			texturetext.text = "Germany";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 33 && GameControl.control.Btex33 == 0) {
			texturetext.text = "Germany";
			selecttext.text = Btex33cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 34 && GameControl.control.Btex34 == 1) {
			texturetext.text = "Greece";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 34 && GameControl.control.Btex34 == 0) {
			texturetext.text = "Greece";
			selecttext.text = Btex34cost + " coins";
			pressdone = false;
		}					
		// Index 35 follows the same two-branch pattern as the entries above it.
		if (GameControl.control.BlueTexCount == 35 && GameControl.control.Btex35 == 1) {
			texturetext.text = "Honduras";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 35 && GameControl.control.Btex35 == 0) {
			texturetext.text = "Honduras";
			selecttext.text = Btex35cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 36 && GameControl.control.Btex36 == 1) {
			texturetext.text = "India";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 36 && GameControl.control.Btex36 == 0) {
			texturetext.text = "India";
			selecttext.text = Btex36cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 37 && GameControl.control.Btex37 == 1) {
			texturetext.text = "Italy";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 37 && GameControl.control.Btex37 == 0) {
			texturetext.text = "Italy";
			selecttext.text = Btex37cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 38 && GameControl.control.Btex38 == 1) {
			texturetext.text = "Japan";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 38 && GameControl.control.Btex38 == 0) {
			texturetext.text = "Japan";
			selecttext.text = Btex38cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 39 && GameControl.control.Btex39 == 1) {
			texturetext.text = "Mexico";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 39 && GameControl.control.Btex39 == 0) {
			texturetext.text = "Mexico";
			selecttext.text = Btex39cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 40 && GameControl.control.Btex40 == 1) {
			texturetext.text = "Netherlands";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 40 && GameControl.control.Btex40 == 0) {
			texturetext.text = "Netherlands";
			selecttext.text = Btex40cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 41 && GameControl.control.Btex41 == 1) {
			texturetext.text = "South Korea";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 41 && GameControl.control.Btex41 == 0) {
			texturetext.text = "South Korea";
			selecttext.text = Btex41cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 42 && GameControl.control.Btex42 == 1) {
			texturetext.text = "Panama";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 42 && GameControl.control.Btex42 == 0) {
			texturetext.text = "Panama";
			selecttext.text = Btex42cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 43 && GameControl.control.Btex43 == 1) {
			texturetext.text = "Peru";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 43 && GameControl.control.Btex43 == 0) {
			texturetext.text = "Peru";
			selecttext.text = Btex43cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 44 && GameControl.control.Btex44 == 1) {
			texturetext.text = "Portugal";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 44 && GameControl.control.Btex44 == 0) {
			texturetext.text = "Portugal";
			selecttext.text = Btex44cost + " coins";
			pressdone = false;
		}
		// Index 45 follows the same two-branch pattern.
		if (GameControl.control.BlueTexCount == 45 && GameControl.control.Btex45 == 1) {
			texturetext.text = "Puerto Rico";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 45 && GameControl.control.Btex45 == 0) {
			texturetext.text = "Puerto Rico";
			selecttext.text = Btex45cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 46 && GameControl.control.Btex46 == 1) {
			texturetext.text = "Russia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 46 && GameControl.control.Btex46 == 0) {
			texturetext.text = "Russia";
			selecttext.text = Btex46cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 47 && GameControl.control.Btex47 == 1) {
			texturetext.text = "Slovakia";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 47 && GameControl.control.Btex47 == 0) {
			texturetext.text = "Slovakia";
			selecttext.text = Btex47cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 48 && GameControl.control.Btex48 == 1) {
			texturetext.text = "South Africa";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 48 && GameControl.control.Btex48 == 0) {
			texturetext.text = "South Africa";
			selecttext.text = Btex48cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 49 && GameControl.control.Btex49 == 1) {
			texturetext.text = "Spain";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 49 && GameControl.control.Btex49 == 0) {
			texturetext.text = "Spain";
			selecttext.text = Btex49cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 50 && GameControl.control.Btex50 == 1) {
			texturetext.text = "Sweden";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 50 && GameControl.control.Btex50 == 0) {
			texturetext.text = "Sweden";
			selecttext.text = Btex50cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 51 && GameControl.control.Btex51 == 1) {
			texturetext.text = "Switzerland";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 51 && GameControl.control.Btex51 == 0) {
			texturetext.text = "Switzerland";
			selecttext.text = Btex51cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 52 && GameControl.control.Btex52 == 1) {
			texturetext.text = "Ukraine";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 52 && GameControl.control.Btex52 == 0) {
			texturetext.text = "Ukraine";
			selecttext.text = Btex52cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 53 && GameControl.control.Btex53 == 1) {
			texturetext.text = "United Kingdom";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 53 && GameControl.control.Btex53 == 0) {
			texturetext.text = "United Kingdom";
			selecttext.text = Btex53cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 54 && GameControl.control.Btex54 == 1) {
			texturetext.text = "United States";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 54 && GameControl.control.Btex54 == 0) {
			texturetext.text = "United States";
			selecttext.text = Btex54cost + " coins";
			pressdone = false;
		}
		if (GameControl.control.BlueTexCount == 55 && GameControl.control.Btex55 == 1) {
			texturetext.text = "Uruguay";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 55 && GameControl.control.Btex55 == 0) {
			texturetext.text = "Uruguay";
			selecttext.text = Btex55cost + " coins";
			pressdone = false;
		}
		// Index 56 is the last entry. ArrowRight wraps from here to index 0, and ArrowLeft reaches
		// it by wrapping from index 0.
		if (GameControl.control.BlueTexCount == 56 && GameControl.control.Btex56 == 1) {
			texturetext.text = "Venezuela";
			selecttext.text = "select";
			pressdone = true;
		} else if (GameControl.control.BlueTexCount == 56 && GameControl.control.Btex56 == 0) {
			texturetext.text = "Venezuela";
			selecttext.text = Btex56cost + " coins";
			pressdone = false;
		}
	}
	/// <summary>
	/// Leaves the shop without selecting anything and is public so a UI button can call it. Nothing
	/// is saved here, so only what earlier purchases already wrote through SaveSkinData and Save is
	/// stored.
	/// </summary>
	public void StoreQuit () {
		// Shows the overlay before the scene load, which completes on a later frame.
		loadscreen.SetActive(true);
		// Resets the shared index so the next time the shop opens it starts at the default entry,
		// not the last one browsed. The select path in Update leaves the index unchanged instead.
		GameControl.control.BlueTexCount = 0;
		// Build index 0, the same scene that the select path loads.
		SceneManager.LoadScene(0);		
	}
}
