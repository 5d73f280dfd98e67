/*
 * Ends a four-player match once at most one player is left. Any player whose collider enters this
 * object's trigger is switched off and its alive flag cleared. Update watches the four flags and,
 * on the first frame that one or none remains, shows the result, pays coins, saves and calls
 * GameOver. GameOver sets gameover, which stops Update from paying again, and restart, which
 * RandomGame and RestartGame require before they act.
 */
using UnityEngine;
using UnityEngine.SceneManagement;using UnityEngine.UI;
/// <summary>
/// Start resets gravity and all four alive flags, runs at 1.2 time scale, adds 2 to secretint and
/// stores 17 as currentGame. Invoke counts scaled time, so the 0.5 s delay before recording is
/// about 0.42 real seconds at 1.2.
/// </summary>
public class Score_BouD2pVS : MonoBehaviour {bool p1alive;bool p2alive;bool p3alive;bool p4alive;public Text WinText;public GameObject CoinImg;public Text CoinsEarnedText;public GameObject jumpButton;public GameObject kickButton;public Text jumptext;public Text kicktext;public AudioClip end;bool gameover;bool restart;public GameObject loadscreen;void Start() {Physics.gravity=new Vector3(0f,-9.81f,0f);loadscreen.SetActive(false);
GameControl.control.displayRtex ();GameControl.control.displayBtex ();p1alive=true;p2alive=true;p3alive=true;p4alive=true;Time.timeScale=1.2f;WinText.text=string.Empty;CoinImg.SetActive(false);
CoinsEarnedText.text=string.Empty;jumptext.text="1P";kicktext.text="2P";gameover=false;restart=false;GameControl.control.secretint+=2;GameControl.control.currentGame=17;Invoke("StartReplayRecord",0.5f);}
void StartReplayRecord(){_EveryplayUI.controlreplays.StartRecording();}
/// <summary>
/// Once GameOver runs inside a branch, gameover is true, so later frames skip every check and coins
/// are paid only once.
/// </summary>
void Update () {if (gameover==false) {
if (p1alive==true && p2alive==false && p3alive==false && p4alive==false) {WinText.color=Color.red;WinText.text="Red Wins!";GameOver();GameControl.control.playerCoins+=3;GameControl.control.totalplayercoins+=3;GameControl.control.wins04+=1;CoinImg.SetActive(true);CoinsEarnedText.text="+ 3";GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();}
if (p1alive==false && p2alive==true && p3alive==false && p4alive==false) {WinText.color=Color.blue;WinText.text="Blue Wins!";GameOver();GameControl.control.playerCoins+=3;GameControl.control.totalplayercoins+=3;GameControl.control.wins04+=1;CoinImg.SetActive(true);CoinsEarnedText.text="+ 3";GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();}
// A green or purple survivor pays 1 coin and adds to losses04, where a red or blue survivor pays 3
// and adds to wins04.
if (p1alive==false && p2alive==false && p3alive==true && p4alive==false) {WinText.color=Color.green;WinText.text="Green Wins!";GameOver();GameControl.control.playerCoins+=1;GameControl.control.totalplayercoins+=1;GameControl.control.losses04+=1;CoinImg.SetActive(true);CoinsEarnedText.text="+ 1";GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();}
if (p1alive==false && p2alive==false && p3alive==false && p4alive==true) {WinText.color=Color.magenta;WinText.text="Purple Wins!";GameOver();GameControl.control.playerCoins+=1;GameControl.control.totalplayercoins+=1;GameControl.control.losses04+=1;CoinImg.SetActive(true);CoinsEarnedText.text="+ 1";GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();}
// All four flags can be false with no frame in which one player was left alone, for example when
// the last two players enter the trigger between two frames. That gives a tie, which pays 1 coin
// and changes no win or loss count.
if (p1alive==false && p2alive==false && p3alive==false && p4alive==false) {WinText.color=Color.white;WinText.text="Tie Game";GameOver();GameControl.control.playerCoins++;GameControl.control.totalplayercoins++;CoinImg.SetActive(true);CoinsEarnedText.text="+ 1";GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();}
}}
void OnTriggerEnter(Collider other) {
if (other.gameObject.tag == "P1") {p1alive=false;other.gameObject.SetActive(false);}
if (other.gameObject.tag == "P2") {p2alive=false;other.gameObject.SetActive(false);}
if (other.gameObject.tag == "P3") {p3alive=false;other.gameObject.SetActive(false);}
if (other.gameObject.tag == "P4") {p4alive=false;other.gameObject.SetActive(false);}
// Balls reaching the trigger are destroyed and do not affect the result.
if (other.gameObject.tag == "ball") {Destroy(other.gameObject);}}
public void RandomGame () {
if(restart==true) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);GameControl.control.PlayAd2pVS();}}
public void RestartGame () {
// Restart needs the game to be over. A secretint up to maxGamesMinusOne reloads scene 17, one at
// least maxGames loads scene 24, and a value strictly between the two loads nothing.
if(restart==true && GameControl.control.secretint<=GameControl.control.maxGamesMinusOne) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(17);}
else if(restart==true && GameControl.control.secretint>=GameControl.control.maxGames) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(24);}
}
/// <summary>
/// Moves and relabels the two control buttons, drops time to 0.2 so the ending plays slowly, plays
/// the end clip at a fixed point and shows the replay buttons.
/// </summary>
void GameOver() {jumpButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (380, 180, 0);kickButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (-140, 180, 0);gameover=true;restart=true;jumptext.text="Restart";kicktext.text="Random";Time.timeScale=0.2f;AudioSource.PlayClipAtPoint (end, new Vector3(0,1,-17), 1f);_EveryplayUI.controlreplays.ReplayButtonsOn();}}
