/*
 * Loads an Audience Network rewarded video ad when the scene starts and shows it on request, but
 * only after the load callback has set isLoaded. The reward is granted in the impression callback.
 * It adds 35 coins to GameControl's total, refreshes the menu coin text and saves, then raises the
 * music to 0.4 after ShowRewardedVideo muted it. The reward button is hidden one second after
 * Show, or at once if no ad has loaded. OnDestroy disposes the ad.
 */
using UnityEngine;
using AudienceNetwork;

public class RewardedVideoAdTest : MonoBehaviour {

    private RewardedVideoAd rewardedVideoAd;
    /// <summary>
    /// Set to true only by the load callback, and ShowRewardedVideo checks it before calling Show.
    /// </summary>
    private bool isLoaded;

    public GameObject rewardButton;
    public AudioSource musicSourceGO;

    // Use this for initialization
    void Start()
    {
        isLoaded = false;
        LoadRewardedVideo();
    }

    public void LoadRewardedVideo()
    {
        rewardedVideoAd = new RewardedVideoAd("YOUR_PLACEMENT_ID");
        rewardedVideoAd.Register(gameObject);

        // Set delegates to get notified on changes or when the user interacts with the ad.
        rewardedVideoAd.RewardedVideoAdDidLoad = delegate ()
        {
            Debug.Log("RewardedVideo ad loaded.");
            isLoaded = true;
        };
        rewardedVideoAd.RewardedVideoAdDidFailWithError = delegate (string error)
        {
            Debug.Log("RewardedVideo ad failed to load with error: " + error);

        };
        rewardedVideoAd.RewardedVideoAdWillLogImpression = delegate ()
        {
            Debug.Log("RewardedVideo ad logged impression.");
            // The reward goes through the static _CoinsMainMenu instance, so that object must
            // exist when the impression fires.
            GameControl.control.playerCoins += 35;
            _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
            GameControl.control.Save();
            musicSourceGO.volume = .4f;
        };
        rewardedVideoAd.RewardedVideoAdDidClick = delegate ()
        {
            Debug.Log("RewardedVideo ad clicked.");
        };
        
        // Initiate the request to load the ad.
        rewardedVideoAd.LoadAd();
    }

    // Show the ad when the button is clicked
    public void ShowRewardedVideo()
    {
        if (isLoaded)
        { 
            // The music is muted while the ad plays and set back to 0.4 in the impression
            // callback.
            musicSourceGO.volume = 0;
            rewardedVideoAd.Show();
            // The method is called by its string name, so renaming HideRewardButton breaks this
            // call without a compile error.
            Invoke("HideRewardButton", 1);
        }
        else
        {
            rewardButton.SetActive(false);
        }
    }

    void HideRewardButton()
    {
        rewardButton.SetActive(false);
    }
    void OnDestroy()
    {
        // Dispose of rewardedVideoAd when finished
        
        if (rewardedVideoAd != null)
        {
            rewardedVideoAd.Dispose();
        }    
        Debug.Log("RewardedVideoAdTest was destroyed!");
    }
}
