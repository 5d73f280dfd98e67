/*
 * Keeps one object alive across scene loads that holds the player's coin counts and three win/loss
 * pairs, and saves them as JSON in a file under the persistent data path. Awake keeps the first
 * instance and destroys any later copies, so the static control field points to the one that
 * survives. Start loads saved values before other code reads them.
 */
using System;
using System.IO;
using UnityEngine;

public class MasterControl : MonoBehaviour {

	public static MasterControl control;

	public int playerCoins;

	public int totalplayercoins;

	public int wins01;
	public int losses01;
	public int wins02;
	public int losses02;
	public int wins03;
	public int losses03;

	void Awake() {
		if(control==null){
			DontDestroyOnLoad(gameObject);
			control=this;
		}
		else if(control!=this){
			// A duplicate loaded with a later scene removes itself, so only one set of values
			// exists.
			Destroy(gameObject);
		}
	}

	void Start() {
		Load();
        // Start also sets world gravity to straight down on every run.
        Physics.gravity = new Vector3(0, -9.81f, 0);
	}
	public void Save(){
		PlayerDataInfo data = new PlayerDataInfo();
		data.playerCoins = playerCoins;
		data.totalplayercoins = totalplayercoins;

		data.wins01 = wins01;
		data.losses01 = losses01;
		data.wins02 = wins02;
		data.losses02 = losses02;
		data.wins03 = wins03;
		data.losses03 = losses03;

		// Each save overwrites the whole file.
		File.WriteAllText(Application.persistentDataPath + "/pData.abc", JsonUtility.ToJson(data));
	}
	public void Load(){
		if(File.Exists(Application.persistentDataPath + "/pData.abc")){
			PlayerDataInfo data;
			try {
				data = JsonUtility.FromJson<PlayerDataInfo>(File.ReadAllText(Application.persistentDataPath + "/pData.abc"));
			}
			catch (ArgumentException) {
				// If the file is missing, cannot be parsed or gives null, the current field values
				// stay as they are.
				return;
			}
			if (data == null) {
				return;
			}

			playerCoins = data.playerCoins;
			totalplayercoins = data.totalplayercoins;

			wins01 = data.wins01;
			losses01 = data.losses01;
			wins02 = data.wins02;
			losses02 = data.losses02;
			wins03 = data.wins03;
			losses03 = data.losses03;
		}
	}

}
