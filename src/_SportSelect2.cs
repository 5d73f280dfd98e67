/*
 * Runs an eleven-slot carousel menu where the player picks a game, buys a locked one with coins,
 * or takes the slot marked random. Next and Previous move the selected slot (count) with
 * wrap-around and turn the spinner by one eleventh of a turn. SelectTrue raises a short-lived
 * select flag that Update reads each frame. Update branches on GameControl.control.gameMode (0, 1
 * or 2) and on count. Locked slots 2–10 show a price and spend playerCoins to unlock. Unlocked
 * slots record currentGame and load a scene whose build index is the slot plus 0, 13 or 24. Slot
 * 11 hands off to a GameControl ad method. Start and the delayed SecondStart restore unlocked
 * sprites and the mode label from the flags on GameControl.control, and each purchase refreshes
 * the coin display and calls Save.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Ownership flags, coins, mode and the chosen game all live on the static GameControl.control
/// instance; this component only keeps the carousel position and reads that shared state again on
/// every frame instead of caching it.
/// </summary>
public class _SportSelect2 : MonoBehaviour
{
    /// <summary>
    /// Price prompt. Update rewrites it every frame for the current slot, so it shows "Purchase for
    /// N coins?" only while a locked slot 2–10 is selected and is empty everywhere else.
    /// </summary>
    public Text buytext;

    /// <summary>
    /// Each Img* object pairs with the new* sprite declared after it. The sprite goes onto the
    /// object's SpriteRenderer once the matching level flag is 1, either on load in SecondStart or
    /// at the moment of purchase, so every Img* object must carry a SpriteRenderer.
    /// </summary>
    public GameObject ImgSuperSoc;
    public Sprite newImgSuperSoc;
    public GameObject ImgOutlast;
    public Sprite newImgOutlast;
    public GameObject ImgBoulder;
    public Sprite newImgBoulder;
    public GameObject ImgBasket;
    public Sprite newImgBasket;
    public GameObject ImgFoot;
    public Sprite newImgFoot;
    public GameObject ImgHockey;
    public Sprite newImgHockey;
    public GameObject ImgVolley;
    public Sprite newImgVolley;
    public GameObject ImgPit;
    public Sprite newImgPit;
    public GameObject ImgMoon;
    public Sprite newImgMoon;
    /// <summary>
    /// Overlay that is switched on right before every scene load or ad hand-off here, and switched
    /// off in Start so it begins hidden each time this component starts.
    /// </summary>
    public GameObject loadscreen;

    /// <summary>
    /// Multiplier on Time.deltaTime in the spinner Slerp. With rotspeed 5 at 60 frames per second,
    /// t is about 5/60 ≈ 0.083, so the spinner covers roughly 8% of the remaining angle each frame
    /// and eases out as it nears the target.
    /// </summary>
    public float rotspeed;

    /// <summary>
    /// Target yaw for the spinner, changed by about 32.727 degrees (360/11) per Next or Previous.
    /// It is never wrapped, so eleven Next calls leave it near 360, which Quaternion.Euler treats
    /// the same as slot 1's starting 0.
    /// </summary>
    float degree;
    float angle;
    /// <summary>
    /// Selected slot, kept in 1..11 by Next and Previous. Slot 1 is launchable without a purchase,
    /// slots 2–10 are tied to level12..level20, and slot 11 is the random slot. Launch branches in
    /// modes 1 and 2 add 13 or 24 to it in place.
    /// </summary>
    int count;

    /// <summary>
    /// Coin prices for slots 2 to 10 in order, so level12cost belongs to slot 2 and level20cost to
    /// slot 10. They are assigned in Start and are 0 until Start has run.
    /// </summary>
    int level12cost;
    int level13cost;
    int level14cost;
    int level15cost;
    int level16cost;
    int level17cost;
    int level18cost;
    int level19cost;
    int level20cost;

    /// <summary>
    /// Tint and label showing the current gameMode; only GameModeUpdate writes them.
    /// </summary>
    public Image modeImage;
    public Text modeText;

    /// <summary>
    /// Rotated toward degree at the end of every Update, whatever the mode.
    /// </summary>
    public GameObject spinner;

    /// <summary>
    /// All four clips are played with AudioSource.PlayClipAtPoint. swipe plays on Next and
    /// Previous, select plays on a launch, buysound plays on a completed purchase, and nobuysound
    /// plays when coins fall short.
    /// </summary>
    public AudioClip swipe;
    public AudioClip select;
    public AudioClip buysound;
    public AudioClip nobuysound;
    /// <summary>
    /// Volume handed to every PlayClipAtPoint call in this class.
    /// </summary>
    public float SFXlevel;

    /// <summary>
    /// One-shot select request. SelectTrue sets it and SelectFalse clears it a moment later, so
    /// Update acts on it only within that short window. Because it is public, anything that sets it
    /// directly triggers a select in the same way.
    /// </summary>
    public bool selecttrue;

    public GameObject FindReplayUI;
    

	// Use this for initialization
	void Start () 
	{
		
		// Blank until Update writes the first frame's prompt for slot 1.
		buytext.text = string.Empty;
		// Every start opens on slot 1, which matches the spinner's starting degree of 0.
		count = 1;
        // Restores normal time flow. Both the spinner's Time.deltaTime and the Invoke delays below
        // run on scaled time, so at a timeScale of 0 the spinner would not move and SecondStart
        // would never fire.
        Time.timeScale = 1;
        // Hidden here because every launch path turns it on before loading.
        loadscreen.SetActive (false);

        // SecondStart runs 0.3 s later. The cost assignments below still happen in this same Start
        // call, before SecondStart runs.
        Invoke("SecondStart", 0.3f);

        // Prices per slot: 2→25, 3→35, 4→20, 5→40, 6→50, 7→45, 8→30, 9→60 and 10→80 coins. Both
        // the prompt text and the coin checks in Update read these values.
        level12cost = 25;
        level13cost = 35;
        level14cost = 20;
        level15cost = 40;
        level16cost = 50;
        level17cost = 45;
        level18cost = 30;
        level19cost = 60;
        level20cost = 80;

    }

    /// <summary>
    /// Restores purchased art from the saved flags and queues the mode label refresh. Any flag
    /// value other than 1 leaves that slot's default sprite in place.
    /// </summary>
    void SecondStart()
    {
        // GameModeUpdate follows 0.01 s later and paints the label for whatever gameMode
        // GameControl holds at that moment.
        Invoke("GameModeUpdate", 0.01f);
        // The flags map in order, level12 to slot 2 (ImgSuperSoc) through level20 to slot 10
        // (ImgMoon), matching the pairs Update uses.
        if (GameControl.control.level12 == 1)
        {
            ImgSuperSoc.GetComponent<SpriteRenderer>().sprite = newImgSuperSoc;
        }
        if (GameControl.control.level13 == 1)
        {
            ImgOutlast.GetComponent<SpriteRenderer>().sprite = newImgOutlast;
        }
        if (GameControl.control.level14 == 1)
        {
            ImgBoulder.GetComponent<SpriteRenderer>().sprite = newImgBoulder;
        }
        if (GameControl.control.level15 == 1)
        {
            ImgBasket.GetComponent<SpriteRenderer>().sprite = newImgBasket;
        }
        if (GameControl.control.level16 == 1)
        {
            ImgFoot.GetComponent<SpriteRenderer>().sprite = newImgFoot;
        }
        if (GameControl.control.level17 == 1)
        {
            ImgHockey.GetComponent<SpriteRenderer>().sprite = newImgHockey;
        }
        if (GameControl.control.level18 == 1)
        {
            ImgVolley.GetComponent<SpriteRenderer>().sprite = newImgVolley;
        }
        if (GameControl.control.level19 == 1)
        {
            ImgPit.GetComponent<SpriteRenderer>().sprite = newImgPit;
        }
        if (GameControl.control.level20 == 1)
        {
            ImgMoon.GetComponent<SpriteRenderer>().sprite = newImgMoon;
        }
    }
	
	// Update is called once per frame
	void Update () 
	{
        // Mode 0: game scenes sit at build indices equal to the slot, 1–10, the fallback scene is
        // 13, and slot 11 calls PlayAd1p. In this mode currentGame always equals the slot and the
        // index of the scene loaded.
        if (GameControl.control.gameMode == 0)
        {
            
            //button 1
            if (count == 1)
            {
                // Slot 1 has no ownership flag, so it never shows a price and is always
                // launchable.
                buytext.text = string.Empty;
                // Without a raised selecttrue the frame only keeps the prompt blank.
                if (selecttrue == true)
                {
                    // The select sound is played before any branch of the gate below, so it is
                    // heard even on a path that loads nothing.
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Written before any scene load so the choice is already on GameControl when
                    // the load starts; here the value is 1.
                    GameControl.control.currentGame = 1;
                    // Gate: while secretint is at most maxGames, the game loads directly. Once
                    // secretint exceeds maxGames, adsPurchase picks the route: 0 goes to scene 13
                    // instead and 1 still loads the game. Any other adsPurchase value loads
                    // nothing, even though the sound and currentGame were already set.
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count is 1 here, so build index 1 loads.
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        // Mode 0 fallback scene; currentGame has already been set to the chosen
                        // game.
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        // adsPurchase 1 takes the same path as the open gate and loads scene 1.
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 2
            if (count == 2 && GameControl.control.level12 == 0)
            {
                // Slots 2–10 each come as an if/else-if pair on their flag, so in one frame a slot
                // either offers the purchase or launches, never both. A purchase made this frame
                // sets the flag, but the launch branch is only reached on a later frame. Here the
                // text reads "Purchase for 25 coins?".
                buytext.text = "Purchase for " + level12cost + " coins?";
                // The purchase needs playerCoins at least equal to the price, so exactly 25 coins
                // is enough and leaves 0.
                if (selecttrue == true && GameControl.control.playerCoins >= level12cost)
                {
                    // Steps run in order: sound, sprite, coin deduction, unlock flag, coin display
                    // refresh through _CoinsMainMenu.cointextcontrol, then Save. The saved data
                    // therefore already holds both the deducted coins and the flag.
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgSuperSoc.GetComponent<SpriteRenderer>().sprite = newImgSuperSoc;
                    GameControl.control.playerCoins -= level12cost;
                    GameControl.control.level12 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level12cost)
                {
                    // Reached only after the at-least test failed, that is with fewer coins than
                    // the price. A refused select changes no state and only plays this sound.
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 2 && GameControl.control.level12 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 2 records currentGame 2 and loads scene 2 through the same gate
                    // as slot 1.
                    GameControl.control.currentGame = 2;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count is 2, so build index 2.
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        // Same fallback scene 13 for every mode 0 slot.
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 3
            if (count == 3 && GameControl.control.level13 == 0)
            {
                // Slot 3 asks 35 coins and, once bought, sets level13 and the ImgOutlast sprite.
                buytext.text = "Purchase for " + level13cost + " coins?";
                // With 34 coins this test fails and the refusal branch below plays nobuysound;
                // with 35 or more the purchase goes through.
                if (selecttrue == true && GameControl.control.playerCoins >= level13cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgOutlast.GetComponent<SpriteRenderer>().sprite = newImgOutlast;
                    // A balance of 50 drops to 15 here.
                    GameControl.control.playerCoins -= level13cost;
                    GameControl.control.level13 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level13cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 3 && GameControl.control.level13 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 3: currentGame 3, and scene 3 unless the gate sends the player
                    // to 13.
                    GameControl.control.currentGame = 3;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 4
            if (count == 4 && GameControl.control.level14 == 0)
            {
                // Slot 4 is the cheapest unlock at 20 coins.
                buytext.text = "Purchase for " + level14cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level14cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBoulder.GetComponent<SpriteRenderer>().sprite = newImgBoulder;
                    // A balance of 100 drops to 80 here.
                    GameControl.control.playerCoins -= level14cost;
                    GameControl.control.level14 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level14cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 4 && GameControl.control.level14 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 4: currentGame 4, scene 4.
                    GameControl.control.currentGame = 4;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 5
            if (count == 5 && GameControl.control.level15 == 0)
            {
                // Slot 5 costs 40 and, once bought, sets level15 and the ImgBasket sprite.
                buytext.text = "Purchase for " + level15cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level15cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBasket.GetComponent<SpriteRenderer>().sprite = newImgBasket;
                    // A balance of 40 leaves exactly 0.
                    GameControl.control.playerCoins -= level15cost;
                    GameControl.control.level15 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level15cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 5 && GameControl.control.level15 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 5: currentGame 5, scene 5.
                    GameControl.control.currentGame = 5;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 6
            if (count == 6 && GameControl.control.level16 == 0)
            {
                // Slot 6 costs 50 and, once bought, sets level16 and the ImgFoot sprite.
                buytext.text = "Purchase for " + level16cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level16cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgFoot.GetComponent<SpriteRenderer>().sprite = newImgFoot;
                    // A balance of 120 drops to 70 here.
                    GameControl.control.playerCoins -= level16cost;
                    GameControl.control.level16 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level16cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 6 && GameControl.control.level16 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 6: currentGame 6, scene 6.
                    GameControl.control.currentGame = 6;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 7
            if (count == 7 && GameControl.control.level17 == 0)
            {
                // Slot 7 costs 45, which is less than slot 6 even though it comes later in the
                // carousel.
                buytext.text = "Purchase for " + level17cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level17cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgHockey.GetComponent<SpriteRenderer>().sprite = newImgHockey;
                    // A balance of 45 leaves 0; a balance of 44 would have taken the refusal
                    // branch instead.
                    GameControl.control.playerCoins -= level17cost;
                    GameControl.control.level17 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level17cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 7 && GameControl.control.level17 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 7: currentGame 7, scene 7.
                    GameControl.control.currentGame = 7;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 8
            if (count == 8 && GameControl.control.level18 == 0)
            {
                // Slot 8 costs 30 and, once bought, sets level18 and the ImgVolley sprite.
                buytext.text = "Purchase for " + level18cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level18cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgVolley.GetComponent<SpriteRenderer>().sprite = newImgVolley;
                    // A balance of 31 leaves 1 coin here.
                    GameControl.control.playerCoins -= level18cost;
                    GameControl.control.level18 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level18cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 8 && GameControl.control.level18 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 8: currentGame 8, scene 8.
                    GameControl.control.currentGame = 8;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 9
            if (count == 9 && GameControl.control.level19 == 0)
            {
                // Slot 9 costs 60 and, once bought, sets level19 and the ImgPit sprite.
                buytext.text = "Purchase for " + level19cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level19cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgPit.GetComponent<SpriteRenderer>().sprite = newImgPit;
                    // A balance of 75 drops to 15 here.
                    GameControl.control.playerCoins -= level19cost;
                    GameControl.control.level19 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level19cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 9 && GameControl.control.level19 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 9: currentGame 9, scene 9.
                    GameControl.control.currentGame = 9;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //button 10
            if (count == 10 && GameControl.control.level20 == 0)
            {
                // Slot 10 is the most expensive unlock at 80 coins.
                buytext.text = "Purchase for " + level20cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level20cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgMoon.GetComponent<SpriteRenderer>().sprite = newImgMoon;
                    // A balance of exactly 80 passes the at-least test and leaves 0.
                    GameControl.control.playerCoins -= level20cost;
                    GameControl.control.level20 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level20cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 10 && GameControl.control.level20 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 0 slot 10: currentGame 10 and scene 10, the highest game index in mode
                    // 0.
                    GameControl.control.currentGame = 10;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count);
                    }
                }
            }
            //random
        
            if (count == 11)
            {
                // The random slot never shows a price and never writes currentGame or loads a
                // scene itself.
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    // This sound plays at (0, 1, 0), whereas every other select sound in this
                    // class plays at (0, 1, -9).
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, 0f), SFXlevel);
                    loadscreen.SetActive(true);
                    // The rest of the random slot is left to GameControl; this component only
                    // shows the overlay first.
                    GameControl.control.PlayAd1p();
                }
            }



        }

        // Mode 1: game scenes sit at slot + 13, so 14–23, the fallback is 24, and slot 11 calls
        // PlayAd2pVS. In this mode currentGame again equals the loaded scene index.
        if (GameControl.control.gameMode == 1)
        {
            
            //button 1
            if (count == 1)
            {
                // Slot 1 is free in every mode.
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 1 records 14, the same value as the scene index loaded below.
                    GameControl.control.currentGame = 14;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // The += writes back into count, so slot 1 becomes 14 and scene 14 loads.
                        // The remaining slot checks in this same Update then see 14 and match
                        // nothing.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        // Mode 1 fallback, written as 13 + 11, which is scene 24.
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        // The same in-place increment, so count becomes 14 on this path too.
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 2
            if (count == 2 && GameControl.control.level12 == 0)
            {
                // Mode 1 slot 2 uses the same level12 flag and the same 25-coin price as mode 0,
                // so one purchase unlocks the slot in all three modes.
                buytext.text = "Purchase for " + level12cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level12cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgSuperSoc.GetComponent<SpriteRenderer>().sprite = newImgSuperSoc;
                    // The shared coin balance is deducted no matter which mode the purchase was
                    // made in.
                    GameControl.control.playerCoins -= level12cost;
                    GameControl.control.level12 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    // Saved immediately, the same as in mode 0.
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level12cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 2 && GameControl.control.level12 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 2 records currentGame 15.
                    GameControl.control.currentGame = 15;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 2 to 15, and scene 15 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        // Every mode 1 slot falls back to scene 24.
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 3
            if (count == 3 && GameControl.control.level13 == 0)
            {
                // Mode 1 slot 3: price 35, same flag level13.
                buytext.text = "Purchase for " + level13cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level13cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgOutlast.GetComponent<SpriteRenderer>().sprite = newImgOutlast;
                    GameControl.control.playerCoins -= level13cost;
                    GameControl.control.level13 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level13cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 3 && GameControl.control.level13 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 3 records currentGame 16.
                    GameControl.control.currentGame = 16;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 3 to 16, and scene 16 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 4
            if (count == 4 && GameControl.control.level14 == 0)
            {
                // Mode 1 slot 4: price 20.
                buytext.text = "Purchase for " + level14cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level14cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBoulder.GetComponent<SpriteRenderer>().sprite = newImgBoulder;
                    GameControl.control.playerCoins -= level14cost;
                    GameControl.control.level14 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level14cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 4 && GameControl.control.level14 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 4 records currentGame 17.
                    GameControl.control.currentGame = 17;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 4 to 17, and scene 17 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 5
            if (count == 5 && GameControl.control.level15 == 0)
            {
                // Mode 1 slot 5: price 40.
                buytext.text = "Purchase for " + level15cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level15cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBasket.GetComponent<SpriteRenderer>().sprite = newImgBasket;
                    GameControl.control.playerCoins -= level15cost;
                    GameControl.control.level15 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level15cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 5 && GameControl.control.level15 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 5 records currentGame 18.
                    GameControl.control.currentGame = 18;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 5 to 18, and scene 18 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 6
            if (count == 6 && GameControl.control.level16 == 0)
            {
                // Mode 1 slot 6: price 50.
                buytext.text = "Purchase for " + level16cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level16cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgFoot.GetComponent<SpriteRenderer>().sprite = newImgFoot;
                    GameControl.control.playerCoins -= level16cost;
                    GameControl.control.level16 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level16cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 6 && GameControl.control.level16 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 6 records currentGame 19.
                    GameControl.control.currentGame = 19;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 6 to 19, and scene 19 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 7
            if (count == 7 && GameControl.control.level17 == 0)
            {
                // Mode 1 slot 7: price 45.
                buytext.text = "Purchase for " + level17cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level17cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgHockey.GetComponent<SpriteRenderer>().sprite = newImgHockey;
                    GameControl.control.playerCoins -= level17cost;
                    GameControl.control.level17 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level17cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 7 && GameControl.control.level17 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 7 records currentGame 20.
                    GameControl.control.currentGame = 20;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 7 to 20, and scene 20 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 8
            if (count == 8 && GameControl.control.level18 == 0)
            {
                // Mode 1 slot 8: price 30.
                buytext.text = "Purchase for " + level18cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level18cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgVolley.GetComponent<SpriteRenderer>().sprite = newImgVolley;
                    GameControl.control.playerCoins -= level18cost;
                    GameControl.control.level18 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level18cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 8 && GameControl.control.level18 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 8 records currentGame 21.
                    GameControl.control.currentGame = 21;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 8 to 21, and scene 21 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 9
            if (count == 9 && GameControl.control.level19 == 0)
            {
                // Mode 1 slot 9: price 60.
                buytext.text = "Purchase for " + level19cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level19cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgPit.GetComponent<SpriteRenderer>().sprite = newImgPit;
                    GameControl.control.playerCoins -= level19cost;
                    GameControl.control.level19 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level19cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 9 && GameControl.control.level19 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 9 records currentGame 22.
                    GameControl.control.currentGame = 22;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 9 to 22, and scene 22 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //button 10
            if (count == 10 && GameControl.control.level20 == 0)
            {
                // Mode 1 slot 10: price 80.
                buytext.text = "Purchase for " + level20cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level20cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgMoon.GetComponent<SpriteRenderer>().sprite = newImgMoon;
                    GameControl.control.playerCoins -= level20cost;
                    GameControl.control.level20 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level20cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 10 && GameControl.control.level20 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 1 slot 10 records currentGame 23, the top of the mode 1 range.
                    GameControl.control.currentGame = 23;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 10 to 23, and scene 23 loads.
                        SceneManager.LoadScene(count += 13);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 13);
                    }
                }
            }
            //random

            if (count == 11)
            {
                // The mode 1 random slot behaves like the mode 0 one, but hands off to a different
                // GameControl method.
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, 0f), SFXlevel);
                    loadscreen.SetActive(true);
                    // Hand-off for mode 1; no currentGame is written and no scene is loaded here.
                    GameControl.control.PlayAd2pVS();
                }
            }



            
        }

        // Mode 2: game scenes sit at slot + 24, so 25–34, the fallback is 35, and slot 11 calls
        // PlayAd2pCO. currentGame again equals the loaded scene index.
        if (GameControl.control.gameMode == 2)
        {
            
            //button 1
            if (count == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 1 records 25.
                    GameControl.control.currentGame = 25;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 1 to 25, and scene 25 loads. As in mode 1, later slot
                        // checks this frame then find no match.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        // Mode 2 fallback, written as 13 + 11 + 11, which is scene 35.
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }
                }
            }
            //button 2
            if (count == 2 && GameControl.control.level12 == 0)
            {
                // Mode 2 slot 2 shares the level12 flag and the 25-coin price with the other
                // modes.
                buytext.text = "Purchase for " + level12cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level12cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgSuperSoc.GetComponent<SpriteRenderer>().sprite = newImgSuperSoc;
                    GameControl.control.playerCoins -= level12cost;
                    GameControl.control.level12 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level12cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 2 && GameControl.control.level12 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 2 records currentGame 26.
                    GameControl.control.currentGame = 26;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 2 to 26, and scene 26 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }
                }
            }
            //button 3
            if (count == 3 && GameControl.control.level13 == 0)
            {
                // Mode 2 slot 3: price 35.
                buytext.text = "Purchase for " + level13cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level13cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgOutlast.GetComponent<SpriteRenderer>().sprite = newImgOutlast;
                    GameControl.control.playerCoins -= level13cost;
                    GameControl.control.level13 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level13cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 3 && GameControl.control.level13 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 3 records currentGame 27.
                    GameControl.control.currentGame = 27;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 3 to 27, and scene 27 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }
                }
            }
            //button 4
            if (count == 4 && GameControl.control.level14 == 0)
            {
                // Mode 2 slot 4: price 20.
                buytext.text = "Purchase for " + level14cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level14cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBoulder.GetComponent<SpriteRenderer>().sprite = newImgBoulder;
                    GameControl.control.playerCoins -= level14cost;
                    GameControl.control.level14 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level14cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 4 && GameControl.control.level14 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 4 records currentGame 28.
                    GameControl.control.currentGame = 28;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 4 to 28, and scene 28 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 5
            if (count == 5 && GameControl.control.level15 == 0)
            {
                // Mode 2 slot 5: price 40.
                buytext.text = "Purchase for " + level15cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level15cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgBasket.GetComponent<SpriteRenderer>().sprite = newImgBasket;
                    GameControl.control.playerCoins -= level15cost;
                    GameControl.control.level15 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level15cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 5 && GameControl.control.level15 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 5 records currentGame 29.
                    GameControl.control.currentGame = 29;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 5 to 29, and scene 29 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 6
            if (count == 6 && GameControl.control.level16 == 0)
            {
                // Mode 2 slot 6: price 50.
                buytext.text = "Purchase for " + level16cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level16cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgFoot.GetComponent<SpriteRenderer>().sprite = newImgFoot;
                    GameControl.control.playerCoins -= level16cost;
                    GameControl.control.level16 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level16cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 6 && GameControl.control.level16 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 6 records currentGame 30.
                    GameControl.control.currentGame = 30;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 6 to 30, and scene 30 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 7
            if (count == 7 && GameControl.control.level17 == 0)
            {
                // Mode 2 slot 7: price 45.
                buytext.text = "Purchase for " + level17cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level17cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgHockey.GetComponent<SpriteRenderer>().sprite = newImgHockey;
                    GameControl.control.playerCoins -= level17cost;
                    GameControl.control.level17 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level17cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 7 && GameControl.control.level17 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 7 records currentGame 31.
                    GameControl.control.currentGame = 31;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 7 to 31, and scene 31 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 8
            if (count == 8 && GameControl.control.level18 == 0)
            {
                // Mode 2 slot 8: price 30.
                buytext.text = "Purchase for " + level18cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level18cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgVolley.GetComponent<SpriteRenderer>().sprite = newImgVolley;
                    GameControl.control.playerCoins -= level18cost;
                    GameControl.control.level18 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level18cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 8 && GameControl.control.level18 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 8 records currentGame 32.
                    GameControl.control.currentGame = 32;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 8 to 32, and scene 32 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 9
            if (count == 9 && GameControl.control.level19 == 0)
            {
                // Mode 2 slot 9: price 60.
                buytext.text = "Purchase for " + level19cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level19cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgPit.GetComponent<SpriteRenderer>().sprite = newImgPit;
                    GameControl.control.playerCoins -= level19cost;
                    GameControl.control.level19 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level19cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 9 && GameControl.control.level19 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 9 records currentGame 33.
                    GameControl.control.currentGame = 33;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 9 to 33, and scene 33 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //button 10
            if (count == 10 && GameControl.control.level20 == 0)
            {
                // Mode 2 slot 10: price 80.
                buytext.text = "Purchase for " + level20cost + " coins?";
                if (selecttrue == true && GameControl.control.playerCoins >= level20cost)
                {
                    AudioSource.PlayClipAtPoint(buysound, new Vector3(0f, 1f, -9f), SFXlevel);
                    ImgMoon.GetComponent<SpriteRenderer>().sprite = newImgMoon;
                    GameControl.control.playerCoins -= level20cost;
                    GameControl.control.level20 = 1;
                    _CoinsMainMenu.cointextcontrol.UpdateCoinAmount();
                    GameControl.control.Save();
                }
                else if (selecttrue == true && GameControl.control.playerCoins <= level20cost)
                {
                    AudioSource.PlayClipAtPoint(nobuysound, new Vector3(0f, 1f, -9f), SFXlevel);
                }
            }
            else if (count == 10 && GameControl.control.level20 == 1)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, -9f), SFXlevel);
                    // Mode 2 slot 10 records currentGame 34, the top of the mode 2 range.
                    GameControl.control.currentGame = 34;
                    if (GameControl.control.secretint <= GameControl.control.maxGames)
                    {
                        loadscreen.SetActive(true);
                        // count goes from 10 to 34, and scene 34 loads.
                        SceneManager.LoadScene(count += 24);
                    }
                    else if (GameControl.control.adsPurchase == 0)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(13 + 11 + 11);
                    }
                    else if (GameControl.control.adsPurchase == 1)
                    {
                        loadscreen.SetActive(true);
                        SceneManager.LoadScene(count += 24);
                    }

                }
            }
            //random
        
            if (count == 11)
            {
                buytext.text = string.Empty;
                if (selecttrue == true)
                {
                    // Plays at (0, 1, 0), the same position as the other random slots.
                    AudioSource.PlayClipAtPoint(select, new Vector3(0f, 1f, 0f), SFXlevel);
                    loadscreen.SetActive(true);
                    // Hand-off for mode 2; as in the other modes, nothing else is set here.
                    GameControl.control.PlayAd2pCO();
                }
            }
            
        }
        
	    angle = Mathf.LerpAngle (transform.rotation.z, degree, Time.deltaTime);
        // Runs every frame in every mode. The rotation interpolates from this component's own
        // transform rotation toward a yaw of degree, by a fraction of Time.deltaTime × rotspeed,
        // so the spinner eases toward the selected slot.
        spinner.transform.rotation = Quaternion.Slerp(this.transform.rotation, Quaternion.Euler(0f, degree, 0f), Time.deltaTime * rotspeed);
	}

	public void Next()
	{
        // The swipe sound plays on every move, including a wrap-around.
        AudioSource.PlayClipAtPoint(swipe, new Vector3(0f, 1f, -9f), SFXlevel);
		// degree is changed before count, and both keep the same step of one eleventh of a turn.
		degree +=32.727272f;
		// Wrap: count 10 becomes 11, and count 11 becomes 1, while degree keeps growing.
		if (count <= 10) 
		{
			count++;
		} 
		else 
		{
			count = 1;			
		}
	}

	public void Previous()
	{
        AudioSource.PlayClipAtPoint(swipe, new Vector3(0f, 1f, -9f), SFXlevel);
        // Mirror of Next: degree drops by the same step and may go negative.
        degree -= 32.727272f;
        // Wrap: count 2 becomes 1, and count 1 becomes 11.
        if (count >= 2) 
		{
			count--;
		} 
		else 
		{
			count = 11;			
		}
	}

	public void SelectTrue()
	{
		// Raised here and read by Update on the next frame it runs.
		selecttrue = true;
		// The delay of 0.0001 s is shorter than any frame, so SelectFalse runs on the following
		// frame's Invoke pass. That keeps the request alive for about one frame, so one press
		// cannot keep retriggering across many frames.
		Invoke("SelectFalse", 0.0001f);
	}
	public void SelectFalse()
	{
		// Public as well, so a caller can also cancel a pending select.
		selecttrue = false;
	}


    public void GameModePlusOne()
    {
        // Cycles the mode 0 → 1 → 2 → 0. A value outside 0..2 matches neither branch and is left
        // unchanged.
        if (GameControl.control.gameMode == 0 || GameControl.control.gameMode == 1)
        {
            GameControl.control.gameMode++;
        }
        else if (GameControl.control.gameMode == 2)
        {
            GameControl.control.gameMode = 0;
        }
        // Called at once so the label follows the new mode without waiting for SecondStart.
        GameModeUpdate();
    }

    public void GameModeUpdate()
    {
        if (GameControl.control.gameMode == 0)
        {
            // Reads the Image component on modeImage's GameObject; blue marks mode 0.
            modeImage.GetComponent<Image>().color = Color.blue;
            modeText.text = "1-P Mode";
        }
        else if (GameControl.control.gameMode == 1)
        {
            // Red marks mode 1, 2-player VS.
            modeImage.GetComponent<Image>().color = Color.red;
            modeText.text = "2-P VS";
        }
        else if (GameControl.control.gameMode == 2)
        {
            // Magenta marks mode 2, co-op. For any other gameMode the label and tint are left as
            // they were.
            modeImage.GetComponent<Image>().color = Color.magenta;
            modeText.text = "2-P Co Op";
        }
        // Logs the mode on every refresh, including the delayed call from SecondStart.
        Debug.Log("GameMode = " + GameControl.control.gameMode);
    }
    
    public void StoreButton()
    {
        // The overlay shows before the load, the same as on a game launch.
        loadscreen.SetActive(true);
        // Scene 11 lies outside the game ranges 1–10, 14–23 and 25–34 and is not one of the
        // fallbacks 13, 24 or 35.
        SceneManager.LoadScene(11);
    }
    public void StoreButtonBlue()
    {
        loadscreen.SetActive(true);
        // Build index 37, past the last mode 2 fallback at 35.
        SceneManager.LoadScene(37);
    }
    public void StatsButton()
    {
        loadscreen.SetActive(true);
        // Build index 12, between slot 10's mode 0 scene and the fallback at 13.
        SceneManager.LoadScene(12);
    }
    public void PaidStoreButton()
    {
        loadscreen.SetActive(true);
        // Build index 36, just after the mode 2 fallback at 35.
        SceneManager.LoadScene(36);
    }
    public void ReplaysOnlineButton()
    {
        // Goes through the static controlreplays instance and shows no overlay, unlike the other
        // buttons here.
        _EveryplayUI.controlreplays.EveryplayOnline();
    }

}
