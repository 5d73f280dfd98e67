/*
 * Scores a two-team ball match from the ball's own trigger contacts: this object's Rigidbody is
 * the ball, and the tag of the zone it enters decides the points, 3 for PointR or PointL and 2 for
 * NoGoalR or NoGoalL. Each score shows a marker, slows time and closes scoring, and half a scaled
 * second later nextround puts the ball and the four players back. SetScoreText refreshes both
 * labels and ends the match at 10, paying coins and calling GameOver. The restart flag then blocks
 * scoring and unlocks the two button handlers.
 */
using UnityEngine;
using UnityEngine.SceneManagement;using UnityEngine.UI;using System.Collections;
public class Score_Foot2pCO : MonoBehaviour {public Rigidbody p1;public Rigidbody p2; public Rigidbody p3;public Rigidbody p4;public Rigidbody rb;public Text RedScore;public Text BlueScore;public Text WinText;public GameObject CoinImg;public Text CoinsEarnedText;
public GameObject jumpButton;public GameObject kickButton;public Text jumptext;public Text kicktext;public AudioClip bluegoal;public AudioClip redgoal;public AudioClip hitpost;public AudioClip end;public float SFXlevel;
public GameObject YayRed3;public GameObject YayBlue3;public GameObject YayRed2;public GameObject YayBlue2;int redscore;int bluescore;bool gameover;bool restart;
bool scoring;public GameObject loadscreen;
/// <summary>
/// SetScoreText runs here with both scores at 0, so it only writes the labels. Start also adds 3 to
/// secretint and stores 30 as currentGame.
/// </summary>
void Start () {Physics.gravity=new Vector3(0f,-9.81f,0f);loadscreen.SetActive(false);GameControl.control.displayRtex ();GameControl.control.displayBtex ();rb=GetComponent<Rigidbody> ();redscore=0;bluescore=0;SetScoreText ();WinText.text=string.Empty;CoinImg.SetActive(false);CoinsEarnedText.text=string.Empty;
jumptext.text="1P";kicktext.text="2P";gameover=false;restart=false;scoring =true;
Time.timeScale=1.3f;GameControl.control.secretint+=3;GameControl.control.currentGame=30;
// Zero scale hides the four score markers until a score enlarges one of them.
YayRed3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayRed2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);
Invoke("StartReplayRecord", 0.5f);}
void StartReplayRecord(){_EveryplayUI.controlreplays.StartRecording();}
IEnumerator startwait () {yield return new WaitForSeconds(4.0f);}
void Update () {
}
void slomo () {
Time.timeScale=0.3f;
}
/// <summary>
/// The scoring flag closes the moment one zone counts, so a second zone touched before nextround is
/// ignored. The restart flag stops all scoring after the match ends.
/// </summary>
void OnTriggerEnter(Collider goal){
if(scoring==true && goal.gameObject.tag =="PointR") {if(restart==true){}
else {
// Example: red at 8 gains 3 here for 11, and the SetScoreText call below ends the match.
YayRed3.transform.localScale=new Vector3(2.0f,2.0f,2.0f);redscore=redscore+3;AudioSource.PlayClipAtPoint(redgoal, new Vector3(0,1,-17), SFXlevel);
// slomo sets time to 0.3, so the 0.5 s Invoke fires after about 1.67 real seconds. nextround is
// still scheduled when this score ended the match.
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="PointL") {if(restart==true){}
else {
YayBlue3.transform.localScale=new Vector3(2.0f,2.0f,2.0f);bluescore=bluescore+3;AudioSource.PlayClipAtPoint(redgoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="NoGoalR") {if(restart==true){}
else {
YayRed2.transform.localScale=new Vector3(2.0f,2.0f,2.0f);redscore=redscore+2;AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="NoGoalL") {if(restart==true){}
else {
YayBlue2.transform.localScale=new Vector3(2.0f,2.0f,2.0f);bluescore=bluescore+2;AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
// Post hits only play a sound, and they are heard even while scoring is closed.
if(goal.gameObject.tag =="Post") {AudioSource.PlayClipAtPoint(hitpost, new Vector3(0,1,-17), SFXlevel);}}void canscore () {scoring =false;}
void nextround () {
scoring=true;
// Rotate adds a random spin about z to the ball's current rotation, while the players are reset to
// identity.
rb.velocity=Vector3.zero;rb.angularVelocity=Vector3.zero;rb.transform.position=new Vector3(0.0f,5.0f,0.25f);rb.transform.Rotate(0,0,Random.Range(0f,360f));
p1.velocity=Vector3.zero;p1.angularVelocity=Vector3.zero;p1.transform.position=new Vector3(-2.5f,1,0.0f);p1.transform.rotation=Quaternion.identity;p2.velocity=Vector3.zero;p2.angularVelocity=Vector3.zero;p2.transform.position=new Vector3(2.5f,1,0.0f);p2.transform.rotation=Quaternion.identity;
p3.velocity=Vector3.zero;p3.angularVelocity=Vector3.zero;p3.transform.position=new Vector3(-5f,1.13f,0.0f);p3.transform.rotation=Quaternion.identity;p4.velocity=Vector3.zero;p4.angularVelocity=Vector3.zero;p4.transform.position=new Vector3(5f,1.13f,0.0f);p4.transform.rotation=Quaternion.identity;
// Restores the normal 1.3 scale that slomo lowered.
Time.timeScale=1.3f;
YayRed3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayRed2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);
}
void SetScoreText () {
RedScore.text="Red: " + redscore.ToString();
// A red win pays coins equal to red's total, for example 11 gives + 11, and increments wins06.
if (redscore>=10) {WinText.color=Color.red;WinText.text="You WIN!";GameControl.control.playerCoins+=redscore;GameControl.control.totalplayercoins+=redscore;GameControl.control.wins06++;CoinImg.SetActive(true);
CoinsEarnedText.text="+ "+redscore;GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();GameOver();AudioSource.PlayClipAtPoint(end, new Vector3(0,1,-17), 1f);}
BlueScore.text="Blue: " + bluescore.ToString();
// A blue win increments losses06, and both the coins and the label use red's total, so red 6
// against blue 10 pays + 6.
if (bluescore>=10) {WinText.color=Color.blue;WinText.text="BLUE WINS!";GameControl.control.playerCoins+=redscore;GameControl.control.totalplayercoins+=redscore;GameControl.control.losses06++;CoinImg.SetActive(true);
CoinsEarnedText.text="+ "+redscore;GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();GameOver();AudioSource.PlayClipAtPoint(end, new Vector3(0,1,-17), 1f);}}
public void RandomGame () {
if (restart==true) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);GameControl.control.PlayAd2pCO();}}
public void RestartGame () {
// Acts only after the match ends. A secretint up to maxGamesMinusOne reloads scene 30, and one at
// least maxGames loads scene 35.
if (restart==true && GameControl.control.secretint<=GameControl.control.maxGamesMinusOne) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(30);}
else if (restart==true && GameControl.control.secretint>=GameControl.control.maxGames) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(35);}
}
/// <summary>
/// Unlike a score, GameOver leaves the time scale alone. Setting restart is what blocks later
/// goals.
/// </summary>
void GameOver() {jumpButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (380, 180, 0);kickButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (-140, 180, 0);gameover=true;restart=true;jumptext.text="Restart";kicktext.text="Random";_EveryplayUI.controlreplays.ReplayButtonsOn();}}
