using UnityEngine;
using UnityEngine.SceneManagement;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Single controller kept alive across scene loads. Other scripts reach it through the static
/// control field. It holds coins, level unlock flags, win and loss counts and skin choices, and
/// writes them to two files under Application.persistentDataPath: pData.bps for player data and
/// pSkinData.bps for skins.
/// </summary>
public class GameControl : MonoBehaviour {

	//This script gets referenced by any other script that requires information from Gamecontrol.

	/// <summary>
	/// The game control. (This 3 lines allows this script to reference data from other scripts.
	/// </summary>
	public static GameControl control; //you can reference this information in other scripts;

	/// <summary>
	/// Any value set in the Inspector is replaced in Awake before the ads service is initialised,
	/// so the id used at runtime is the one assigned there.
	/// </summary>
	public string gameId; /// <summary>
	/// The enable test mode.
	/// </summary>

	public bool enableTestMode = false;


	/// <summary>
	/// The ads purchase (this is checked against on each ad show script).
	/// </summary>
	public int adsPurchase = 0; 

	/// <summary>
	/// The first player tags.
	/// </summary>
	public GameObject[] P1s;

	/// <summary>
	/// The second player tags.
	/// </summary>
	public GameObject[] P2s;

	/// <summary>
	/// (Music on/off bool).
	/// </summary>
	public bool musicOn;

	/// <summary>
	/// The player coins. (Amount of coins the player has, option can be used to allow for coins to be used as in-game currency).
	/// </summary>
	public int playerCoins;

	/// <summary>
	/// System to display a total amount of coins the player has collected.
	/// </summary>
	public int totalplayercoins;

	/// <summary>
	/// Secretint, (The stored count of games played, checked against maxGames to decide when to show an ad).
	/// </summary>
	public int secretint;

	/// <summary>
	/// The secretint2. (Does not appear to be used anymore).
	/// </summary>
	public int secretint2;
	/// <summary>
	/// The minimum amount games.
	/// </summary>
	public int minGames = 0;

	/// <summary>
	/// The max games. (Amount of games to be played before the ad scene is shown).
	/// </summary>
	public int maxGames;

	/// <summary>
	/// The max games minus one.
	/// </summary>
	public int maxGamesMinusOne;

	/// <summary>
	/// The current game. (tells which game in the current run is being played).
	/// </summary>
	public int currentGame = 0;

	/// <summary>
	/// The game mode. (0 = single player random, 1 = single player level by level, 2 = 2 player VS, 3 = 2 player CO-OP).
	/// </summary>
	public int gameMode;

	/// <summary>
	/// The wins01.  (Stored Data for game results).
	/// </summary>
	public int wins01;

	/// <summary>
	/// The losses01. (Stored Data for game results) .
	/// </summary>
	public int losses01;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins02;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses02;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins03;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses03;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins04;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses04;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins05;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses05;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins06;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses06;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins07;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses07;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins08;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses08;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins09;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses09;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int wins10;
	/// <summary>
	/// (Stored Data for game results).
	/// </summary>
	public int losses10;

	/// <summary>
	/// The level12. Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level12;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level13;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level14;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level15;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level16;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level17;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level18;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level19;
	/// <summary>
	/// Flag (0/1) whether this level is unlocked.
	/// </summary>
	public int level20;

	/// <summary>
	/// The dynamic game total.
	/// </summary>
	private int gameTotal;

	/// <summary>
	/// The game number.
	/// </summary>
	private int adNumber;

	/// <summary>
	/// The selected level for random builds.
	/// </summary>
	private int selectlevel;

	/// <summary>
	/// The purchase sound. (audio clip selector for sounds if required).
	/// </summary>
	public AudioClip buysound;

	/// <summary>
	/// The error sound. (audio clip selector for error sound if required).
	/// </summary>
	public AudioClip nobuysound;


	/// <summary>
	/// The red tex count. (Used to select between the numbered values of Rtex's).
	/// </summary>
	public int RedTexCount;

	/// <summary>
	/// The Rtex00. (Each Rtex value is a store value to number of textures)
	/// </summary>
	public int Rtex00;
	/// <summary>
	/// The Rtex01.
	/// </summary>
	public int Rtex01;
	/// <summary>
	/// The Rtex02.
	/// </summary>
	public int Rtex02;
	/// <summary>
	/// The Rtex03.
	/// </summary>
	public int Rtex03;
	/// <summary>
	/// The Rtex04.
	/// </summary>
	public int Rtex04;
	/// <summary>
	/// The Rtex05.
	/// </summary>
	public int Rtex05;
	/// <summary>
	/// The Rtex06.
	/// </summary>
	public int Rtex06;
	/// <summary>
	/// The Rtex07.
	/// </summary>
	public int Rtex07;
	/// <summary>
	/// The Rtex08.
	/// </summary>
	public int Rtex08;
	/// <summary>
	/// The Rtex09.
	/// </summary>
	public int Rtex09;
	/// <summary>
	/// The Rtex10.
	/// </summary>
	public int Rtex10;
	/// <summary>
	/// The Rtex11.
	/// </summary>
	public int Rtex11;
	/// <summary>
	/// The Rtex12.
	/// </summary>
	public int Rtex12;
	/// <summary>
	/// The Rtex13.
	/// </summary>
	public int Rtex13;
	/// <summary>
	/// The Rtex14.
	/// </summary>
	public int Rtex14;
	/// <summary>
	/// The Rtex15.
	/// </summary>
	public int Rtex15;
	/// <summary>
	/// The Rtex16.
	/// </summary>
	public int Rtex16;
	/// <summary>
	/// The Rtex17.
	/// </summary>
	public int Rtex17;
	/// <summary>
	/// The Rtex18.
	/// </summary>
	public int Rtex18;
	/// <summary>
	/// The Rtex19.
	/// </summary>
	public int Rtex19;
	/// <summary>
	/// The Rtex20.
	/// </summary>
	public int Rtex20;
	/// <summary>
	/// The Rtex21.
	/// </summary>
	public int Rtex21;
	/// <summary>
	/// The Rtex22.
	/// </summary>
	public int Rtex22;
	/// <summary>
	/// The Rtex23.
	/// </summary>
	public int Rtex23;
	/// <summary>
	/// The Rtex24.
	/// </summary>
	public int Rtex24;
	/// <summary>
	/// The Rtex25.
	/// </summary>
	public int Rtex25;
	/// <summary>
	/// The Rtex26.
	/// </summary>
	public int Rtex26;
	/// <summary>
	/// The Rtex27.
	/// </summary>
	public int Rtex27;
	/// <summary>
	/// The Rtex28.
	/// </summary>
	public int Rtex28;
	/// <summary>
	/// The Rtex29.
	/// </summary>
	public int Rtex29;
	/// <summary>
	/// The Rtex30.
	/// </summary>
	public int Rtex30;
	/// <summary>
	/// The Rtex31.
	/// </summary>
	public int Rtex31;
	/// <summary>
	/// The Rtex32.
	/// </summary>
	public int Rtex32;
	/// <summary>
	/// The Rtex33.
	/// </summary>
	public int Rtex33;
	/// <summary>
	/// The Rtex34.
	/// </summary>
	public int Rtex34;
	/// <summary>
	/// The Rtex35.
	/// </summary>
	public int Rtex35;
	/// <summary>
	/// The Rtex36.
	/// </summary>
	public int Rtex36;
	/// <summary>
	/// The Rtex37.
	/// </summary>
	public int Rtex37;
	/// <summary>
	/// The Rtex38.
	/// </summary>
	public int Rtex38;
	/// <summary>
	/// The Rtex39.
	/// </summary>
	public int Rtex39;
	/// <summary>
	/// The Rtex40.
	/// </summary>
	public int Rtex40;
	/// <summary>
	/// The Rtex41.
	/// </summary>
	public int Rtex41;
	/// <summary>
	/// The Rtex42.
	/// </summary>
	public int Rtex42;
	/// <summary>
	/// The Rtex43.
	/// </summary>
	public int Rtex43;
	/// <summary>
	/// The Rtex44.
	/// </summary>
	public int Rtex44;
	/// <summary>
	/// The Rtex45.
	/// </summary>
	public int Rtex45;
	/// <summary>
	/// The Rtex46.
	/// </summary>
	public int Rtex46;
	/// <summary>
	/// The Rtex47.
	/// </summary>
	public int Rtex47;
	/// <summary>
	/// The Rtex48.
	/// </summary>
	public int Rtex48;
	/// <summary>
	/// The Rtex49.
	/// </summary>
	public int Rtex49;
	/// <summary>
	/// The Rtex50.
	/// </summary>
	public int Rtex50;
	/// <summary>
	/// The Rtex51.
	/// </summary>
	public int Rtex51;
	/// <summary>
	/// The Rtex52.
	/// </summary>
	public int Rtex52;
	/// <summary>
	/// The Rtex53.
	/// </summary>
	public int Rtex53;
	/// <summary>
	/// The Rtex54.
	/// </summary>
	public int Rtex54;
	/// <summary>
	/// The Rtex55.
	/// </summary>
	public int Rtex55;
	/// <summary>
	/// The Rtex56.
	/// </summary>
	public int Rtex56;

	/// <summary>
	/// The Rtex00mat. (These values are all the material values a store item stores to. eg 01 = steel red, 02 = wood red.)
	/// </summary>
	public Material Rtex00mat;
	/// <summary>
	/// Rtex01mat to Rtex56mat pair with RedTexCount values 1 to 56 in displayRtex. For example,
	/// RedTexCount 7 applies Rtex07mat. A slot added here also needs its own branch in displayRtex.
	/// </summary>
	public Material Rtex01mat;
	public Material Rtex02mat;
	public Material Rtex03mat;
	public Material Rtex04mat;
	public Material Rtex05mat;
	public Material Rtex06mat;
	public Material Rtex07mat;
	public Material Rtex08mat;
	public Material Rtex09mat;
	public Material Rtex10mat;
	public Material Rtex11mat;
	public Material Rtex12mat;
	public Material Rtex13mat;
	public Material Rtex14mat;
	public Material Rtex15mat;
	public Material Rtex16mat;
	public Material Rtex17mat;
	public Material Rtex18mat;
	public Material Rtex19mat;
	public Material Rtex20mat;
	public Material Rtex21mat;
	public Material Rtex22mat;
	public Material Rtex23mat;
	public Material Rtex24mat;
	public Material Rtex25mat;
	public Material Rtex26mat;
	public Material Rtex27mat;
	public Material Rtex28mat;
	public Material Rtex29mat;
	public Material Rtex30mat;
	public Material Rtex31mat;
	public Material Rtex32mat;
	public Material Rtex33mat;
	public Material Rtex34mat;
	public Material Rtex35mat;
	public Material Rtex36mat;
	public Material Rtex37mat;
	public Material Rtex38mat;
	public Material Rtex39mat;
	public Material Rtex40mat;
	public Material Rtex41mat;
	public Material Rtex42mat;
	public Material Rtex43mat;
	public Material Rtex44mat;
	public Material Rtex45mat;
	public Material Rtex46mat;
	public Material Rtex47mat;
	public Material Rtex48mat;
	public Material Rtex49mat;
	public Material Rtex50mat;
	public Material Rtex51mat;
	public Material Rtex52mat;
	public Material Rtex53mat;
	public Material Rtex54mat;
	public Material Rtex55mat;
	public Material Rtex56mat;


	/// <summary>
	/// The blue tex count. (Used to select between the numbered values of Btex's).
	/// </summary>
	public int BlueTexCount;

	/// <summary>
	/// The Btex00. (Each Btex value is a store value to number of textures).
	/// </summary>
	public int Btex00;
	/// <summary>
	/// The Btex01.
	/// </summary>
	public int Btex01;
	/// <summary>
	/// The Btex02.
	/// </summary>
	public int Btex02;
	/// <summary>
	/// The Btex03.
	/// </summary>
	public int Btex03;
	/// <summary>
	/// The Btex04.
	/// </summary>
	public int Btex04;
	/// <summary>
	/// The Btex05.
	/// </summary>
	public int Btex05;
	/// <summary>
	/// The Btex06.
	/// </summary>
	public int Btex06;
	/// <summary>
	/// The Btex07.
	/// </summary>
	public int Btex07;
	/// <summary>
	/// The Btex08.
	/// </summary>
	public int Btex08;
	/// <summary>
	/// The Btex09.
	/// </summary>
	public int Btex09;
	/// <summary>
	/// The Btex10.
	/// </summary>
	public int Btex10;
	/// <summary>
	/// The Btex11.
	/// </summary>
	public int Btex11;
	/// <summary>
	/// The Btex12.
	/// </summary>
	public int Btex12;
	/// <summary>
	/// The Btex13.
	/// </summary>
	public int Btex13;
	/// <summary>
	/// The Btex14.
	/// </summary>
	public int Btex14;
	/// <summary>
	/// The Btex15.
	/// </summary>
	public int Btex15;
	/// <summary>
	/// The Btex16.
	/// </summary>
	public int Btex16;
	/// <summary>
	/// The Btex17.
	/// </summary>
	public int Btex17;
	/// <summary>
	/// The Btex18.
	/// </summary>
	public int Btex18;
	/// <summary>
	/// The Btex19.
	/// </summary>
	public int Btex19;
	/// <summary>
	/// The Btex20.
	/// </summary>
	public int Btex20;
	/// <summary>
	/// The Btex21.
	/// </summary>
	public int Btex21;
	/// <summary>
	/// The Btex22.
	/// </summary>
	public int Btex22;
	/// <summary>
	/// The Btex23.
	/// </summary>
	public int Btex23;
	/// <summary>
	/// The Btex24.
	/// </summary>
	public int Btex24;
	/// <summary>
	/// The Btex25.
	/// </summary>
	public int Btex25;
	/// <summary>
	/// The Btex26.
	/// </summary>
	public int Btex26;
	/// <summary>
	/// The Btex27.
	/// </summary>
	public int Btex27;
	/// <summary>
	/// The Btex28.
	/// </summary>
	public int Btex28;
	/// <summary>
	/// The Btex29.
	/// </summary>
	public int Btex29;
	/// <summary>
	/// The Btex30.
	/// </summary>
	public int Btex30;
	/// <summary>
	/// The Btex31.
	/// </summary>
	public int Btex31;
	/// <summary>
	/// The Btex32.
	/// </summary>
	public int Btex32;
	/// <summary>
	/// The Btex33.
	/// </summary>
	public int Btex33;
	/// <summary>
	/// The Btex34.
	/// </summary>
	public int Btex34;
	/// <summary>
	/// The Btex35.
	/// </summary>
	public int Btex35;
	/// <summary>
	/// The Btex36.
	/// </summary>
	public int Btex36;
	/// <summary>
	/// The Btex37.
	/// </summary>
	public int Btex37;
	/// <summary>
	/// The Btex38.
	/// </summary>
	public int Btex38;
	/// <summary>
	/// The Btex39.
	/// </summary>
	public int Btex39;
	/// <summary>
	/// The Btex40.
	/// </summary>
	public int Btex40;
	/// <summary>
	/// The Btex41.
	/// </summary>
	public int Btex41;
	/// <summary>
	/// The Btex42.
	/// </summary>
	public int Btex42;
	/// <summary>
	/// The Btex43.
	/// </summary>
	public int Btex43;
	/// <summary>
	/// The Btex44.
	/// </summary>
	public int Btex44;
	/// <summary>
	/// The Btex45.
	/// </summary>
	public int Btex45;
	/// <summary>
	/// The Btex46.
	/// </summary>
	public int Btex46;
	/// <summary>
	/// The Btex47.
	/// </summary>
	public int Btex47;
	/// <summary>
	/// The Btex48.
	/// </summary>
	public int Btex48;
	/// <summary>
	/// The Btex49.
	/// </summary>
	public int Btex49;
	/// <summary>
	/// The Btex50.
	/// </summary>
	public int Btex50;
	/// <summary>
	/// The Btex51.
	/// </summary>
	public int Btex51;
	/// <summary>
	/// The Btex52.
	/// </summary>
	public int Btex52;
	/// <summary>
	/// The Btex53.
	/// </summary>
	public int Btex53;
	/// <summary>
	/// The Btex54.
	/// </summary>
	public int Btex54;
	/// <summary>
	/// The Btex55.
	/// </summary>
	public int Btex55;
	/// <summary>
	/// The Btex56.
	/// </summary>
	public int Btex56;
		
	/// <summary>
	/// The Btex00mat. (These values are all the material values a store item stores to. eg 01 = steel red, 02 = wood red.)
	/// </summary>
	public Material Btex00mat;
	/// <summary>
	/// Btex01mat to Btex56mat pair with BlueTexCount values 1 to 56 in displayBtex. For example,
	/// BlueTexCount 12 applies Btex12mat. A slot added here also needs its own branch in
	/// displayBtex.
	/// </summary>
	public Material Btex01mat;
	public Material Btex02mat;
	public Material Btex03mat;
	public Material Btex04mat;
	public Material Btex05mat;
	public Material Btex06mat;
	public Material Btex07mat;
	public Material Btex08mat;
	public Material Btex09mat;
	public Material Btex10mat;
	public Material Btex11mat;
	public Material Btex12mat;
	public Material Btex13mat;
	public Material Btex14mat;
	public Material Btex15mat;
	public Material Btex16mat;
	public Material Btex17mat;
	public Material Btex18mat;
	public Material Btex19mat;
	public Material Btex20mat;
	public Material Btex21mat;
	public Material Btex22mat;
	public Material Btex23mat;
	public Material Btex24mat;
	public Material Btex25mat;
	public Material Btex26mat;
	public Material Btex27mat;
	public Material Btex28mat;
	public Material Btex29mat;
	public Material Btex30mat;
	public Material Btex31mat;
	public Material Btex32mat;
	public Material Btex33mat;
	public Material Btex34mat;
	public Material Btex35mat;
	public Material Btex36mat;
	public Material Btex37mat;
	public Material Btex38mat;
	public Material Btex39mat;
	public Material Btex40mat;
	public Material Btex41mat;
	public Material Btex42mat;
	public Material Btex43mat;
	public Material Btex44mat;
	public Material Btex45mat;
	public Material Btex46mat;
	public Material Btex47mat;
	public Material Btex48mat;
	public Material Btex49mat;
	public Material Btex50mat;
	public Material Btex51mat;
	public Material Btex52mat;
	public Material Btex53mat;
	public Material Btex54mat;
	public Material Btex55mat;
	public Material Btex56mat;


	/// <summary>
	/// Only allows the save data types to be read back from file.
	/// </summary>
	sealed class SaveDataBinder : SerializationBinder {
		/// <summary>
		/// Called by BinaryFormatter for each type name found in a save file. Only the full names
		/// of PlayerData and SkinData are accepted. The assembly name is not checked, so a matching
		/// type name from any assembly binds to the local type.
		/// </summary>
		public override System.Type BindToType (string assemblyName, string typeName) {
			if (typeName == typeof(PlayerData).FullName) {
				return typeof(PlayerData);
			}
			if (typeName == typeof(SkinData).FullName) {
				return typeof(SkinData);
			}
			// Any other type name makes Deserialize throw a SerializationException. Load and
			// LoadSkinData catch it and keep their fields, as for a missing file.
			throw new SerializationException ("Unexpected type in save data: " + typeName);
		}
	}


	/// <summary>
	/// Awake runs before any Start, so the first instance claims control before another script can
	/// read it. A second copy loaded with a later scene is destroyed, and the surviving one keeps
	/// its in-memory state.
	/// </summary>
	void Awake () 
	{		
		// Only the first instance is marked DontDestroyOnLoad. It then outlives every
		// SceneManager.LoadScene call made by the random level pickers.
		if (control == null)
		{
			DontDestroyOnLoad (gameObject); //if no previous active instance of gamecontrol, make sure it is not destroyed on loads
			control = this; //set controller equal to this instance of game control. If an instance is already active, 
		}
		else if (control != this)
		{
			Destroy (gameObject); //runs only if another instance exists. Second instance will be destroyed to ensure only one instance.
		}

		// This must come before Initialize below, which reads gameId.
		gameId = "YOUR_GAME_ID";

		// The second argument turns test mode off. This call does not read the enableTestMode
		// field.
		Advertisement.Initialize (gameId, false);
		// musicOn is reset to true on every Awake. Save does not write it, so it does not carry
		// over between runs.
		musicOn = true;

	}



	// Use this for initialization
	void Start () {
		// Both loads only overwrite fields when their file exists and reads. On a first run the
		// Inspector values stay in place.
		Load ();
		LoadSkinData ();
		// Called after both loads so it runs against the values read from disk rather than the
		// Inspector defaults.
		_CoinsMainMenu.cointextcontrol.UpdateCoinAmount ();
		Physics.gravity = new Vector3(0, -9.81f, 0); //incase physics gravity is changed.

		// Must follow Load, because gameTotal is summed from the level flags that Load has just
		// restored.
		SetGameTotal();
		// Applied to the value read back by Load. Any saved count of 17 or more starts this run at
		// 13.
		if (secretint >= 17) {
			secretint = 13;
		}
		}


	/// <summary>
	/// Applies the player-one skin. It only reaches objects tagged P1 that exist in the scene at
	/// the time of the call, so it must run after the level scene has loaded. Objects spawned later
	/// keep their own material.
	/// </summary>
	public void displayRtex(){
		
			// P1s is refilled on every call, so it never holds objects from a previous scene. When
			// no object carries the tag, the array is empty and no branch below changes anything.
			// Every tagged object must have a Renderer, or GetComponent returns null and the
			// assignment throws.
			P1s = GameObject.FindGameObjectsWithTag("P1"); //all objects in a level that have the tag P1 get collected in an a array
		// At most one branch matches, because each one tests a distinct value. A RedTexCount below
		// 0 or above 56 matches none, and the pieces keep whatever material they already had.
		if (RedTexCount == 0) {
				for (int i = 0; i < P1s.Length; i++) {
				// Assigning through Renderer.material gives each renderer its own material
				// instance. Later edits to Rtex00mat itself are not seen by pieces that were
				// already skinned.
				P1s [i].GetComponent<Renderer> ().material = Rtex00mat;
				}
		}
		if (RedTexCount == 1) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex01mat;
				}
		}
		if (RedTexCount == 2) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex02mat;
				}
		}
		if (RedTexCount == 3) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex03mat;
				}
		}
		if (RedTexCount == 4) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex04mat;
				}
		}
		if (RedTexCount == 5) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex05mat;
				}
		}
		if (RedTexCount == 6) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex06mat;
				}
		}
		if (RedTexCount == 7) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex07mat;
				}
		}
		if (RedTexCount == 8) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex08mat;
				}
		}
		if (RedTexCount == 9) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex09mat;
				}
		}
		if (RedTexCount == 10) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex10mat;
				}
		}
		if (RedTexCount == 11) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex11mat;
				}
		}
		if (RedTexCount == 12) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex12mat;
				}
		}
		if (RedTexCount == 13) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex13mat;
				}
		}
		if (RedTexCount == 14) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex14mat;
				}
		}
		if (RedTexCount == 15) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex15mat;
				}
		}
		if (RedTexCount == 16) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex16mat;
				}
		}
		if (RedTexCount == 17) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex17mat;
				}
		}
		if (RedTexCount == 18) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex18mat;
				}
		}
		if (RedTexCount == 19) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex19mat;
				}
		}
		if (RedTexCount == 20) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex20mat;
				}
		}
		if (RedTexCount == 21) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex21mat;
				}
		}
		if (RedTexCount == 22) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex22mat;
				}
		}
		if (RedTexCount == 23) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex23mat;
				}
		}
		if (RedTexCount == 24) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex24mat;
				}
		}
		if (RedTexCount == 25) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex25mat;
				}
		}
		if (RedTexCount == 26) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex26mat;
				}
		}
		if (RedTexCount == 27) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex27mat;
				}
		}
		if (RedTexCount == 28) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex28mat;
				}
		}
		if (RedTexCount == 29) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex29mat;
				}
		}
		if (RedTexCount == 30) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex30mat;
				}
		}
		if (RedTexCount == 31) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex31mat;
				}
		}
		if (RedTexCount == 32) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex32mat;
				}
		}
		if (RedTexCount == 33) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex33mat;
				}
		}
		if (RedTexCount == 34) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex34mat;
				}
		}
		if (RedTexCount == 35) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex35mat;
				}
		}
		if (RedTexCount == 36) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex36mat;
				}
		}
		if (RedTexCount == 37) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex37mat;
				}
		}
		if (RedTexCount == 38) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex38mat;
				}
		}
		if (RedTexCount == 39) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex39mat;
				}
		}
		if (RedTexCount == 40) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex40mat;
				}
		}
		if (RedTexCount == 41) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex41mat;
				}
		}
		if (RedTexCount == 42) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex42mat;
				}
		}
		if (RedTexCount == 43) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex43mat;
				}
		}
		if (RedTexCount == 44) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex44mat;
				}
		}
		if (RedTexCount == 45) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex45mat;
				}
		}
		if (RedTexCount == 46) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex46mat;
				}
		}
		if (RedTexCount == 47) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex47mat;
				}
		}
		if (RedTexCount == 48) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex48mat;
				}
		}
		if (RedTexCount == 49) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex49mat;
				}
		}
		if (RedTexCount == 50) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex50mat;
				}
		}
		if (RedTexCount == 51) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex51mat;
				}
		}
		if (RedTexCount == 52) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex52mat;
				}
		}
		if (RedTexCount == 53) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex53mat;
				}
		}
		if (RedTexCount == 54) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex54mat;
				}
		}
		if (RedTexCount == 55) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex55mat;
				}
		}
		if (RedTexCount == 56) {
				for (int i = 0; i < P1s.Length; i++) {
				P1s [i].GetComponent<Renderer> ().material = Rtex56mat;
				}
		}
	}

	/// <summary>
	/// Player-two counterpart of displayRtex. It uses the P2 tag, BlueTexCount and the Btex
	/// materials, under the same rules: the call must come after the scene loads, and values
	/// outside 0 to 56 leave materials unchanged.
	/// </summary>
	public void displayBtex(){

		// Refilled on every call. An empty result skips every branch, and each tagged object needs
		// a Renderer.
		P2s = GameObject.FindGameObjectsWithTag ("P2"); //all objects in a level that have the tag P2 get collected in an array
		// A BlueTexCount outside 0 to 56 matches no branch, and the P2 pieces stay as they were.
		if (BlueTexCount == 0) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex00mat;
				}
		}
		if (BlueTexCount == 1) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex01mat;
				}
		}
		if (BlueTexCount == 2) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex02mat;
				}
		}
		if (BlueTexCount == 3) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex03mat;
				}
		}
		if (BlueTexCount == 4) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex04mat;
				}
		}
		if (BlueTexCount == 5) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex05mat;
				}
		}
		if (BlueTexCount == 6) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex06mat;
				}
		}
		if (BlueTexCount == 7) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex07mat;
				}
		}
		if (BlueTexCount == 8) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex08mat;
				}
		}
		if (BlueTexCount == 9) {
				for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex09mat;
				}
		}
		if (BlueTexCount == 10) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex10mat;
			}
		}
		if (BlueTexCount == 11) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex11mat;
			}
		}
		if (BlueTexCount == 12) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex12mat;
			}
		}
		if (BlueTexCount == 13) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex13mat;
			}
		}
		if (BlueTexCount == 14) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex14mat;
			}
		}
		if (BlueTexCount == 15) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex15mat;
			}
		}
		if (BlueTexCount == 16) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex16mat;
			}
		}
		if (BlueTexCount == 17) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex17mat;
			}
		}
		if (BlueTexCount == 18) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex18mat;
			}
		}
		if (BlueTexCount == 19) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex19mat;
			}
		}
		if (BlueTexCount == 20) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex20mat;
			}
		}
		if (BlueTexCount == 21) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex21mat;
			}
		}
		if (BlueTexCount == 22) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex22mat;
			}
		}
		if (BlueTexCount == 23) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex23mat;
			}
		}
		if (BlueTexCount == 24) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex24mat;
			}
		}
		if (BlueTexCount == 25) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex25mat;
			}
		}
		if (BlueTexCount == 26) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex26mat;
			}
		}
		if (BlueTexCount == 27) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex27mat;
			}
		}
		if (BlueTexCount == 28) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex28mat;
			}
		}
		if (BlueTexCount == 29) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex29mat;
			}
		}
		if (BlueTexCount == 30) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex30mat;
			}
		}
		if (BlueTexCount == 31) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex31mat;
			}
		}
		if (BlueTexCount == 32) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex32mat;
			}
		}
		if (BlueTexCount == 33) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex33mat;
			}
		}
		if (BlueTexCount == 34) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex34mat;
			}
		}
		if (BlueTexCount == 35) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex35mat;
			}
		}
		if (BlueTexCount == 36) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex36mat;
			}
		}
		if (BlueTexCount == 37) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex37mat;
			}
		}
		if (BlueTexCount == 38) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex38mat;
			}
		}
		if (BlueTexCount == 39) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex39mat;
			}
		}
		if (BlueTexCount == 40) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex40mat;
			}
		}
		if (BlueTexCount == 41) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex41mat;
			}
		}
		if (BlueTexCount == 42) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex42mat;
			}
		}
		if (BlueTexCount == 43) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex43mat;
			}
		}
		if (BlueTexCount == 44) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex44mat;
			}
		}
		if (BlueTexCount == 45) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex45mat;
			}
		}
		if (BlueTexCount == 46) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex46mat;
			}
		}
		if (BlueTexCount == 47) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex47mat;
			}
		}
		if (BlueTexCount == 48) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex48mat;
			}
		}
		if (BlueTexCount == 49) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex49mat;
			}
		}
		if (BlueTexCount == 50) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex50mat;
			}
		}
		if (BlueTexCount == 51) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex51mat;
			}
		}
		if (BlueTexCount == 52) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex52mat;
			}
		}
		if (BlueTexCount == 53) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex53mat;
			}
		}
		if (BlueTexCount == 54) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex54mat;
			}
		}
		if (BlueTexCount == 55) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex55mat;
			}
		}
		if (BlueTexCount == 56) {
			for (int i = 0; i < P2s.Length; i++) {
				P2s [i].GetComponent<Renderer> ().material = Btex56mat;
			}
		}
	}
	/// <summary>
	/// Recomputes gameTotal from the nine unlock flags. Call it again after any flag changes,
	/// because the total is not saved and is only rebuilt here.
	/// </summary>
	public void SetGameTotal() //checks to see what levels are available in the level by level selection (Control is in game control, option is available from main menu)
		{
		// With flags kept at 0 or 1 this gives the number of unlocked extra levels, from 0 to 9.
		// For example, level12 = 1 and level15 = 1 with the rest at 0 gives 2. The first level of
		// each mode has no flag and is not counted.
		gameTotal = level12 + level13 + level14 + level15 + level16 + level17 + level18 + level19 + level20;
		}

	/// 1 player system calls:
	public void PlayAd1p () {
		// Entry point before a one-player game. The ad scene is only loaded when ads are not
		// bought off, secretint has reached maxGames and an ad is ready. Every other path goes
		// straight to random1p.
		if (adsPurchase == 0) {
			// maxGames is not set in this class, so the threshold comes from the Inspector. With
			// maxGames at 0, every one-player game goes through the ad check.
			if (secretint >= maxGames) {		
				if (Advertisement.IsReady ()) //checks to see if the ad server has an add ready to be played
					{
					// Scene index 13 sits just past the 1 to 10 range that random1p picks from.
					// This path does not call random1p, so the next level is not chosen here.
					SceneManager.LoadScene (13); //calls the scene containing the achievement badge
					}
				else { //if an ad is not available the game starts
					// Invoke finds the method by its name string. Renaming random1p without
					// changing this string stops the call from happening, and the compiler gives
					// no error.
					Invoke ("random1p", 0.1f); //invoke used to allow a smooth transition between scenes in case of button clicked lag
				}
			} else { //if current game is not over the max game setting, go ahead and build next game
				Invoke ("random1p", 0.1f);
			}
		} else if (adsPurchase == 1) { // adspurchase is a bought item that immediately stops ads appearing.
			Invoke ("random1p", 0.1f);
		}
	}


/// <summary>
/// 1 Player Random build.
/// </summary>
	public void random1p() {
		// Unity's integer Random.Range excludes its upper bound, so this picks scene indexes 1 to
		// 10. The build order must place the one-player levels at exactly those indexes.
		selectlevel = Random.Range (1, 11); //The Range should match the level indexes of the levels required for this option
		// Scene 1 has no unlock flag and is always allowed. This is what guarantees that a redraw
		// can eventually succeed when every flag is 0.
		if (selectlevel == 1) {
			SceneManager.LoadScene (selectlevel);
		}
			// One-player scene n from 2 to 10 is gated by flag level(10 + n). For example, scene 5
			// checks level15 and scene 10 checks level20.
			if (selectlevel == 2 && level12 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 2 && level12 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			// A locked pick draws again by recursion. With only scene 1 open, each draw has a 1 in
			// 10 chance to land on it, so about ten draws are needed on average. A flag value
			// other than 0 or 1 matches neither branch, and that draw loads nothing.
			random1p();
		}
		if (selectlevel == 3 && level13 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 3 && level13 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 4 && level14 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 4 && level14 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 5 && level15 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 5 && level15 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 6 && level16 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 6 && level16 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 7 && level17 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 7 && level17 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 8 && level18 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 8 && level18 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 9 && level19 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 9 && level19 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
		if (selectlevel == 10 && level20 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 10 && level20 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random1p();
		}
}

/// 2p VS system calls:

	public void PlayAd2pVS () {
		// Same gating as PlayAd1p, with the same adsPurchase, secretint and maxGames rule, but it
		// leads to the two-player versus path.
		if (adsPurchase == 0) {
			if (secretint >= maxGames) {

				if (Advertisement.IsReady ())
					{
					// Scene index 24 sits just past the 14 to 23 range that random2pVS picks from.
					SceneManager.LoadScene (24);
					}
				else {
					// This string must match the name of random2pVS, because Invoke looks the
					// method up by name.
					Invoke ("random2pVS", 0.1f);
				}
			} else { //if current game is not over the max game setting, go ahead and build next game
				Invoke ("random2pVS", 0.1f);
			}
		} else if (adsPurchase == 1) {
			Invoke ("random2pVS", 0.1f);
		}
	}

/// <summary>
/// 2 Player VS Random setup
/// </summary>
	public void random2pVS() {
		// The upper bound is excluded, so this picks scene indexes 14 to 23. Index 24 is the one
		// loaded from PlayAd2pVS.
		selectlevel = Random.Range (14, 24);//The Range should match the level indexes of the levels required for this option
		// Scene 14 has no unlock flag, so a draw can always land on a playable versus level.
		if (selectlevel == 14) {
			SceneManager.LoadScene (selectlevel);
		}
			// Versus scene n from 15 to 23 is gated by flag level(n - 3). For example, scene 15
			// checks level12 and scene 23 checks level20. The flags are shared with the one-player
			// and co-op modes, so one unlock opens the matching level in all three.
			if (selectlevel == 15 && level12 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 15 && level12 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			// A locked pick draws again, under the same rule as random1p. Scene 14 being always
			// open is what lets the redraws end.
			random2pVS();
		}
		if (selectlevel == 16 && level13 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 16 && level13 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 17 && level14 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 17 && level14 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 18 && level15 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 18 && level15 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 19 && level16 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 19 && level16 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 20 && level17 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 20 && level17 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 21 && level18 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 21 && level18 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 22 && level19 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 22 && level19 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}
		if (selectlevel == 23 && level20 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 23 && level20 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pVS();
		}


	}

/// 2p CO-OP system calls:

	public void PlayAd2pCO () {
		// Same gating as PlayAd1p, leading to the two-player co-op path.
		if (adsPurchase == 0) {
			if (secretint >= maxGames) {				
				if (Advertisement.IsReady ())
					{
					// Scene index 35 sits just past the 25 to 34 range that random2pCO picks from.
					SceneManager.LoadScene (35);
					}
				else { //if adserver has no ads to show
					// This string must match the name of random2pCO, because Invoke looks the
					// method up by name.
					Invoke ("random2pCO", 0.1f);
				}
			} else { //if current game is not over the max game setting, go ahead and build next game
				Invoke ("random2pCO", 0.1f);
			}
		} else if (adsPurchase == 1) {
			Invoke ("random2pCO", 0.1f);
		}
	}
    /// <summary>
    /// Two Player COOP random level setup.
    /// </summary>
	public void random2pCO() {
		// The upper bound is excluded, so this picks scene indexes 25 to 34. Index 35 is the one
		// loaded from PlayAd2pCO.
		selectlevel = Random.Range (25, 35);//The Range should match the level indexes of the levels required for this option
		// Scene 25 has no unlock flag and is the co-op level that is always playable.
		if (selectlevel == 25) {
			SceneManager.LoadScene (selectlevel);
		}
			// Co-op scene n from 26 to 34 is gated by flag level(n - 14). For example, scene 26
			// checks level12 and scene 34 checks level20.
			if (selectlevel == 26 && level12 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 26 && level12 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			// A locked pick draws again. Scene 25 being always open is what lets the redraws end.
			random2pCO();
		}
		if (selectlevel == 27 && level13 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 27 && level13 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 28 && level14 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 28 && level14 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 29 && level15 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 29 && level15 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 30 && level16 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 30 && level16 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 31 && level17 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 31 && level17 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 32 && level18 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 32 && level18 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 33 && level19 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 33 && level19 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}
		if (selectlevel == 34 && level20 == 1) {
				SceneManager.LoadScene (selectlevel);
		}  else if (selectlevel == 34 && level20 == 0) {
			Debug.Log (selectlevel + "level not unlocked");
			random2pCO();
		}


	}

	/// <summary>
	/// Save this instance of required data.
	/// </summary>
	public void Save() {
		// Writes the whole PlayerData snapshot on every call. There is no partial update, so a
		// field added to PlayerData needs a line here and a matching line in Load, or it is never
		// stored or never restored.
		BinaryFormatter bf = new BinaryFormatter ();
		// File.Create truncates any existing pData.bps. The previous save is gone as soon as this
		// line runs, before the new data is written.
		FileStream file = File.Create (Application.persistentDataPath + "/pData.bps");

		PlayerData data = new PlayerData ();
		data.playerCoins = playerCoins;
		data.totalplayercoins = totalplayercoins;
		data.secretint = secretint;
		data.adsPurchase = adsPurchase;
		// gameMode is stored, so the last chosen mode comes back on the next Load. gameTotal and
		// currentGame are not stored, and SetGameTotal rebuilds gameTotal.
		data.gameMode = gameMode;
		data.level12 = level12;
		data.level13 = level13;
		data.level14 = level14;
		data.level15 = level15;
		data.level16 = level16;
		data.level17 = level17;
		data.level18 = level18;
		data.level19 = level19;
		data.level20 = level20;
		data.wins01 = wins01;
		data.losses01 = losses01;
		data.wins02 = wins02;
		data.losses02 = losses02;
		data.wins03 = wins03;
		data.losses03 = losses03;
		data.wins04 = wins04;
		data.losses04 = losses04;
		data.wins05 = wins05;
		data.losses05 = losses05;
		data.wins06 = wins06;
		data.losses06 = losses06;
		data.wins07 = wins07;
		data.losses07 = losses07;
		data.wins08 = wins08;
		data.losses08 = losses08;
		data.wins09 = wins09;
		data.losses09 = losses09;
		data.wins10 = wins10;
		data.losses10 = losses10;

		// BinaryFormatter records the type's full name in the stream. Renaming or moving
		// PlayerData makes older files fail to bind in SaveDataBinder.
		bf.Serialize (file, data);
		file.Close ();

	
	}
	/// <summary>
    /// Loads the save details from file.
    /// </summary>
    public void Load() {
		// When the file is missing, nothing is read and every field keeps its current value. A
		// first run therefore starts from the Inspector values.
		if (File.Exists (Application.persistentDataPath + "/pData.bps")) {
			BinaryFormatter bf = new BinaryFormatter ();
			// The binder must be set before Deserialize, so that only PlayerData or SkinData can
			// be built from the file.
			bf.Binder = new SaveDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/pData.bps", FileMode.Open);
			PlayerData data;
			try {
				// The cast requires the file to hold PlayerData. A pSkinData file renamed to this path
				// would pass the binder but fail here with an InvalidCastException.
				data = (PlayerData)bf.Deserialize (file);
			} catch (SerializationException) {
				// A damaged or cut-short file is read as a missing one: every field keeps its value.
				return;
			} finally {
				file.Close ();
			}

			// Copies the fields back one by one. The assignments match the ones in Save, so the
			// two lists must be kept in step.
			playerCoins = data.playerCoins;
			totalplayercoins = data.totalplayercoins;
			secretint = data.secretint;
			adsPurchase = data.adsPurchase;
			gameMode = data.gameMode;
			level12 = data.level12;
			level13 = data.level13;
			level14 = data.level14;
			level15 = data.level15;
			level16 = data.level16;
			level17 = data.level17;
			level18 = data.level18;
			level19 = data.level19;
			level20 = data.level20;
			wins01 = data.wins01;
			losses01 = data.losses01;
			wins02 = data.wins02;
			losses02 = data.losses02;
			wins03 = data.wins03;
			losses03 = data.losses03;
			wins04 = data.wins04;
			losses04 = data.losses04;
			wins05 = data.wins05;
			losses05 = data.losses05;
			wins06 = data.wins06;
			losses06 = data.losses06;
			wins07 = data.wins07;
			losses07 = data.losses07;
			wins08 = data.wins08;
			losses08 = data.losses08;
			wins09 = data.wins09;
			losses09 = data.losses09;
			wins10 = data.wins10;
			losses10 = data.losses10;
		}
	}
	/// <summary>
    /// Saves Skin data to file
    /// </summary>

	public void SaveSkinData() {
		// Writes a full SkinData snapshot. It overwrites pSkinData.bps independently of pData.bps,
		// so the two files can be saved at different times.
		BinaryFormatter bf = new BinaryFormatter ();
		// File.Create truncates the previous skin file before the new data is written.
		FileStream skinfile = File.Create (Application.persistentDataPath + "/pSkinData.bps");

		SkinData skindata = new SkinData ();

		// Only the selected index is saved here. The material references are scene assets and are
		// not written to the file.
		skindata.RedTexCount = RedTexCount;
		skindata.Rtex01 = Rtex01;
		skindata.Rtex02 = Rtex02;
		skindata.Rtex03 = Rtex03;
		skindata.Rtex04 = Rtex04;
		skindata.Rtex05 = Rtex05;
		skindata.Rtex06 = Rtex06;
		skindata.Rtex07 = Rtex07;
		skindata.Rtex08 = Rtex08;
		skindata.Rtex09 = Rtex09;
		skindata.Rtex10 = Rtex10;
		skindata.Rtex11 = Rtex11;
		skindata.Rtex12 = Rtex12;
		skindata.Rtex13 = Rtex13;
		skindata.Rtex14 = Rtex14;
		skindata.Rtex15 = Rtex15;
		skindata.Rtex16 = Rtex16;
		skindata.Rtex17 = Rtex17;
		skindata.Rtex18 = Rtex18;
		skindata.Rtex19 = Rtex19;
		skindata.Rtex20 = Rtex20;
		skindata.Rtex21 = Rtex21;
		skindata.Rtex22 = Rtex22;
		skindata.Rtex23 = Rtex23;
		skindata.Rtex24 = Rtex24;
		skindata.Rtex25 = Rtex25;
		skindata.Rtex26 = Rtex26;
		skindata.Rtex27 = Rtex27;
		skindata.Rtex28 = Rtex28;
		skindata.Rtex29 = Rtex29;
		skindata.Rtex30 = Rtex30;
		skindata.Rtex31 = Rtex31;
		skindata.Rtex32 = Rtex32;
		skindata.Rtex33 = Rtex33;
		skindata.Rtex34 = Rtex34;
		skindata.Rtex35 = Rtex35;
		skindata.Rtex36 = Rtex36;
		skindata.Rtex37 = Rtex37;
		skindata.Rtex38 = Rtex38;
		skindata.Rtex39 = Rtex39;
		skindata.Rtex40 = Rtex40;
		skindata.Rtex41 = Rtex41;
		skindata.Rtex42 = Rtex42;
		skindata.Rtex43 = Rtex43;
		skindata.Rtex44 = Rtex44;
		skindata.Rtex45 = Rtex45;
		skindata.Rtex46 = Rtex46;
		skindata.Rtex47 = Rtex47;
		skindata.Rtex48 = Rtex48;
		skindata.Rtex49 = Rtex49;
		skindata.Rtex50 = Rtex50;
		skindata.Rtex51 = Rtex51;
		skindata.Rtex52 = Rtex52;
		skindata.Rtex53 = Rtex53;
		skindata.Rtex54 = Rtex54;
		skindata.Rtex55 = Rtex55;
		skindata.Rtex56 = Rtex56;
		skindata.BlueTexCount = BlueTexCount;
		skindata.Btex01 = Btex01;
		skindata.Btex02 = Btex02;
		skindata.Btex03 = Btex03;
		skindata.Btex04 = Btex04;
		skindata.Btex05 = Btex05;
		skindata.Btex06 = Btex06;
		skindata.Btex07 = Btex07;
		skindata.Btex08 = Btex08;
		skindata.Btex09 = Btex09;
		skindata.Btex10 = Btex10;
		skindata.Btex11 = Btex11;
		skindata.Btex12 = Btex12;
		skindata.Btex13 = Btex13;
		skindata.Btex14 = Btex14;
		skindata.Btex15 = Btex15;
		skindata.Btex16 = Btex16;
		skindata.Btex17 = Btex17;
		skindata.Btex18 = Btex18;
		skindata.Btex19 = Btex19;
		skindata.Btex20 = Btex20;
		skindata.Btex21 = Btex21;
		skindata.Btex22 = Btex22;
		skindata.Btex23 = Btex23;
		skindata.Btex24 = Btex24;
		skindata.Btex25 = Btex25;
		skindata.Btex26 = Btex26;
		skindata.Btex27 = Btex27;
		skindata.Btex28 = Btex28;
		skindata.Btex29 = Btex29;
		skindata.Btex30 = Btex30;
		skindata.Btex31 = Btex31;
		skindata.Btex32 = Btex32;
		skindata.Btex33 = Btex33;
		skindata.Btex34 = Btex34;
		skindata.Btex35 = Btex35;
		skindata.Btex36 = Btex36;
		skindata.Btex37 = Btex37;
		skindata.Btex38 = Btex38;
		skindata.Btex39 = Btex39;
		skindata.Btex40 = Btex40;
		skindata.Btex41 = Btex41;
		skindata.Btex42 = Btex42;
		skindata.Btex43 = Btex43;
		skindata.Btex44 = Btex44;
		skindata.Btex45 = Btex45;
		skindata.Btex46 = Btex46;
		skindata.Btex47 = Btex47;
		skindata.Btex48 = Btex48;
		skindata.Btex49 = Btex49;
		skindata.Btex50 = Btex50;
		skindata.Btex51 = Btex51;
		skindata.Btex52 = Btex52;
		skindata.Btex53 = Btex53;
		skindata.Btex54 = Btex54;
		skindata.Btex55 = Btex55;
		skindata.Btex56 = Btex56;

		// The SkinData type name is recorded in the stream. Renaming it makes older skin files
		// fail in SaveDataBinder.
		bf.Serialize (skinfile, skindata);
		skinfile.Close ();


	}
	/// <summary>
    /// Loads previously bought and applied skins.
    /// </summary>
	public void LoadSkinData() {
		// A missing skin file leaves RedTexCount, BlueTexCount and the Rtex and Btex fields at
		// their current values.
		if (File.Exists (Application.persistentDataPath + "/pSkinData.bps")) {
			BinaryFormatter bf = new BinaryFormatter ();
			// The binder is set before Deserialize, under the same rule as Load.
			bf.Binder = new SaveDataBinder ();
			FileStream file = File.Open (Application.persistentDataPath + "/pSkinData.bps", FileMode.Open);
			SkinData skindata;
			try {
				// The cast requires the file to hold SkinData. A PlayerData stream at this path passes
				// the binder but throws here.
				skindata = (SkinData)bf.Deserialize (file);
			} catch (SerializationException) {
				// Read as a missing file, under the same rule as Load.
				return;
			} finally {
				file.Close ();
			}

			// The restored index is not checked against 0 to 56. A value outside that range leaves
			// pieces unskinned in displayRtex, and the same applies to BlueTexCount in
			// displayBtex.
			RedTexCount = skindata.RedTexCount;
			Rtex01 = skindata.Rtex01;
			Rtex02 = skindata.Rtex02;
			Rtex03 = skindata.Rtex03;
			Rtex04 = skindata.Rtex04;
			Rtex05 = skindata.Rtex05;
			Rtex06 = skindata.Rtex06;
			Rtex07 = skindata.Rtex07;
			Rtex08 = skindata.Rtex08;
			Rtex09 = skindata.Rtex09;
			Rtex10 = skindata.Rtex10;
			Rtex11 = skindata.Rtex11;
			Rtex12 = skindata.Rtex12;
			Rtex13 = skindata.Rtex13;
			Rtex14 = skindata.Rtex14;
			Rtex15 = skindata.Rtex15;
			Rtex16 = skindata.Rtex16;
			Rtex17 = skindata.Rtex17;
			Rtex18 = skindata.Rtex18;
			Rtex19 = skindata.Rtex19;
			Rtex20 = skindata.Rtex20;
			Rtex21 = skindata.Rtex21;
			Rtex22 = skindata.Rtex22;
			Rtex23 = skindata.Rtex23;
			Rtex24 = skindata.Rtex24;
			Rtex25 = skindata.Rtex25;
			Rtex26 = skindata.Rtex26;
			Rtex27 = skindata.Rtex27;
			Rtex28 = skindata.Rtex28;
			Rtex29 = skindata.Rtex29;
			Rtex30 = skindata.Rtex30;
			Rtex31 = skindata.Rtex31;
			Rtex32 = skindata.Rtex32;
			Rtex33 = skindata.Rtex33;
			Rtex34 = skindata.Rtex34;
			Rtex35 = skindata.Rtex35;
			Rtex36 = skindata.Rtex36;
			Rtex37 = skindata.Rtex37;
			Rtex38 = skindata.Rtex38;
			Rtex39 = skindata.Rtex39;
			Rtex40 = skindata.Rtex40;
			Rtex41 = skindata.Rtex41;
			Rtex42 = skindata.Rtex42;
			Rtex43 = skindata.Rtex43;
			Rtex44 = skindata.Rtex44;
			Rtex45 = skindata.Rtex45;
			Rtex46 = skindata.Rtex46;
			Rtex47 = skindata.Rtex47;
			Rtex48 = skindata.Rtex48;
			Rtex49 = skindata.Rtex49;
			Rtex50 = skindata.Rtex50;
			Rtex51 = skindata.Rtex51;
			Rtex52 = skindata.Rtex52;
			Rtex53 = skindata.Rtex53;
			Rtex54 = skindata.Rtex54;
			Rtex55 = skindata.Rtex55;
			Rtex56 = skindata.Rtex56;
			BlueTexCount = skindata.BlueTexCount;
			Btex01 = skindata.Btex01;
			Btex02 = skindata.Btex02;
			Btex03 = skindata.Btex03;
			Btex04 = skindata.Btex04;
			Btex05 = skindata.Btex05;
			Btex06 = skindata.Btex06;
			Btex07 = skindata.Btex07;
			Btex08 = skindata.Btex08;
			Btex09 = skindata.Btex09;
			Btex10 = skindata.Btex10;
			Btex11 = skindata.Btex11;
			Btex12 = skindata.Btex12;
			Btex13 = skindata.Btex13;
			Btex14 = skindata.Btex14;
			Btex15 = skindata.Btex15;
			Btex16 = skindata.Btex16;
			Btex17 = skindata.Btex17;
			Btex18 = skindata.Btex18;
			Btex19 = skindata.Btex19;
			Btex20 = skindata.Btex20;
			Btex21 = skindata.Btex21;
			Btex22 = skindata.Btex22;
			Btex23 = skindata.Btex23;
			Btex24 = skindata.Btex24;
			Btex25 = skindata.Btex25;
			Btex26 = skindata.Btex26;
			Btex27 = skindata.Btex27;
			Btex28 = skindata.Btex28;
			Btex29 = skindata.Btex29;
			Btex30 = skindata.Btex30;
			Btex31 = skindata.Btex31;
			Btex32 = skindata.Btex32;
			Btex33 = skindata.Btex33;
			Btex34 = skindata.Btex34;
			Btex35 = skindata.Btex35;
			Btex36 = skindata.Btex36;
			Btex37 = skindata.Btex37;
			Btex38 = skindata.Btex38;
			Btex39 = skindata.Btex39;
			Btex40 = skindata.Btex40;
			Btex41 = skindata.Btex41;
			Btex42 = skindata.Btex42;
			Btex43 = skindata.Btex43;
			Btex44 = skindata.Btex44;
			Btex45 = skindata.Btex45;
			Btex46 = skindata.Btex46;
			Btex47 = skindata.Btex47;
			Btex48 = skindata.Btex48;
			Btex49 = skindata.Btex49;
			Btex50 = skindata.Btex50;
			Btex51 = skindata.Btex51;
			Btex52 = skindata.Btex52;
			Btex53 = skindata.Btex53;
			Btex54 = skindata.Btex54;
			Btex55 = skindata.Btex55;
			Btex56 = skindata.Btex56;

		}
	}



	}

/// <summary>
/// Field layout of pData.bps: coins, the game count, ad purchase, mode, unlock flags and the win
/// and loss pair of each sport.
/// </summary>
[System.Serializable]
class PlayerData
{
	public int playerCoins;
	public int totalplayercoins;
	public int secretint;
	public int adsPurchase;
	public int gameMode;
	public int level12;
	public int level13;
	public int level14;
	public int level15;
	public int level16;
	public int level17;
	public int level18;
	public int level19;
	public int level20;
	public int wins01;
	public int losses01;
	public int wins02;
	public int losses02;
	public int wins03;
	public int losses03;
	public int wins04;
	public int losses04;
	public int wins05;
	public int losses05;
	public int wins06;
	public int losses06;
	public int wins07;
	public int losses07;
	public int wins08;
	public int losses08;
	public int wins09;
	public int losses09;
	public int wins10;
	public int losses10;
}

/// <summary>
/// Field layout of pSkinData.bps: the chosen skin and the owned flags of each colour.
/// </summary>
[System.Serializable]
class SkinData
{
	public int RedTexCount;
	public int Rtex01;
	public int Rtex02;
	public int Rtex03;
	public int Rtex04;
	public int Rtex05;
	public int Rtex06;
	public int Rtex07;
	public int Rtex08;
	public int Rtex09;
	public int Rtex10;
	public int Rtex11;
	public int Rtex12;
	public int Rtex13;
	public int Rtex14;
	public int Rtex15;
	public int Rtex16;
	public int Rtex17;
	public int Rtex18;
	public int Rtex19;
	public int Rtex20;
	public int Rtex21;
	public int Rtex22;
	public int Rtex23;
	public int Rtex24;
	public int Rtex25;
	public int Rtex26;
	public int Rtex27;
	public int Rtex28;
	public int Rtex29;
	public int Rtex30;
	public int Rtex31;
	public int Rtex32;
	public int Rtex33;
	public int Rtex34;
	public int Rtex35;
	public int Rtex36;
	public int Rtex37;
	public int Rtex38;
	public int Rtex39;
	public int Rtex40;
	public int Rtex41;
	public int Rtex42;
	public int Rtex43;
	public int Rtex44;
	public int Rtex45;
	public int Rtex46;
	public int Rtex47;
	public int Rtex48;
	public int Rtex49;
	public int Rtex50;
	public int Rtex51;
	public int Rtex52;
	public int Rtex53;
	public int Rtex54;
	public int Rtex55;
	public int Rtex56;
	public int BlueTexCount;
	public int Btex01;
	public int Btex02;
	public int Btex03;
	public int Btex04;
	public int Btex05;
	public int Btex06;
	public int Btex07;
	public int Btex08;
	public int Btex09;
	public int Btex10;
	public int Btex11;
	public int Btex12;
	public int Btex13;
	public int Btex14;
	public int Btex15;
	public int Btex16;
	public int Btex17;
	public int Btex18;
	public int Btex19;
	public int Btex20;
	public int Btex21;
	public int Btex22;
	public int Btex23;
	public int Btex24;
	public int Btex25;
	public int Btex26;
	public int Btex27;
	public int Btex28;
	public int Btex29;
	public int Btex30;
	public int Btex31;
	public int Btex32;
	public int Btex33;
	public int Btex34;
	public int Btex35;
	public int Btex36;
	public int Btex37;
	public int Btex38;
	public int Btex39;
	public int Btex40;
	public int Btex41;
	public int Btex42;
	public int Btex43;
	public int Btex44;
	public int Btex45;
	public int Btex46;
	public int Btex47;
	public int Btex48;
	public int Btex49;
	public int Btex50;
	public int Btex51;
	public int Btex52;
	public int Btex53;
	public int Btex54;
	public int Btex55;
	public int Btex56;
}
