/*
 * Keeps a single coin-display object alive across scene loads and copies GameControl's coin total
 * into its Text whenever the ad reward or Start asks.
 */
using UnityEngine;
using UnityEngine.UI;

public class _CoinsMainMenu : MonoBehaviour {

    public static _CoinsMainMenu cointextcontrol;

    int totalCoins;
    public Text coinsMenuText;

    void Awake()
    {
        if (cointextcontrol == null)
        {
            DontDestroyOnLoad(gameObject);
            cointextcontrol = this;
        }
        else if (cointextcontrol != this)
        {
            // A copy from a reloaded scene destroys itself.
            Destroy(gameObject);
        }
    }

    void Start ()
    {
        UpdateCoinAmount();
    }
	
	public void UpdateCoinAmount()
    {
        totalCoins = GameControl.control.playerCoins;
        coinsMenuText.text = totalCoins.ToString();
    }
}
