/*
 * Runs the same goal-zone scoring as a head-to-head match: the ball is this object's Rigidbody,
 * PointR and PointL zones give 3 points and NoGoalR and NoGoalL give 2 to red or blue. A score
 * slows time, turns scoring off and schedules nextround, which turns scoring back on and
 * repositions everything. SetScoreText ends the match when a side reaches 10. After GameOver sets
 * restart, goals stop counting and RestartGame or RandomGame can leave the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;using UnityEngine.UI;using System.Collections;
public class Score_Foot2pVS : MonoBehaviour {public Rigidbody p1;public Rigidbody p2;public Rigidbody p3;public Rigidbody p4;public Rigidbody rb;public Text RedScore;public Text BlueScore;public Text WinText;public GameObject CoinImg;public Text CoinsEarnedText;
public GameObject jumpButton;public GameObject kickButton;public Text jumptext;public Text kicktext;public AudioClip bluegoal;public AudioClip redgoal;public AudioClip hitpost;public AudioClip end;public float SFXlevel;
public GameObject YayRed3;public GameObject YayBlue3;public GameObject YayRed2;public GameObject YayBlue2;int redscore;int bluescore;bool gameover;bool restart;
bool scoring;public GameObject loadscreen;
/// <summary>
/// Calling SetScoreText with both scores at 0 fills the labels without reaching the 10-point end
/// check.
/// </summary>
void Start () {Physics.gravity=new Vector3(0f,-9.81f,0f);loadscreen.SetActive(false);GameControl.control.displayRtex ();GameControl.control.displayBtex ();rb=GetComponent<Rigidbody> ();redscore=0;bluescore=0;SetScoreText ();WinText.text=string.Empty;CoinImg.SetActive(false);CoinsEarnedText.text=string.Empty;
jumptext.text="1P";kicktext.text="2P";gameover=false;restart=false;scoring =true;
// Adds 3 to secretint and records 19 as currentGame, which is also the scene RestartGame reloads.
Time.timeScale=1.3f;GameControl.control.secretint+=3;GameControl.control.currentGame=19;
YayRed3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayRed2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);
// At 1.3 time scale the 0.5 s delay before recording is about 0.38 real seconds.
Invoke("StartReplayRecord", 0.5f);}
void StartReplayRecord(){_EveryplayUI.controlreplays.StartRecording();}
IEnumerator startwait () {yield return new WaitForSeconds(4.0f);}
void Update () {
}
void slomo () {
Time.timeScale=0.3f;
}
/// <summary>
/// The first matching zone sets scoring to false through canscore, so any further zone entered
/// before nextround adds nothing.
/// </summary>
void OnTriggerEnter(Collider goal){
if(scoring==true && goal.gameObject.tag =="PointR") {if(restart==true){}
else {
// The marker grows from scale 0 to scale 2 to show which side scored.
YayRed3.transform.localScale=new Vector3(2.0f,2.0f,2.0f);redscore=redscore+3;AudioSource.PlayClipAtPoint(redgoal, new Vector3(0,1,-17), SFXlevel);
// With time at 0.3 after slomo, nextround runs about 1.67 real seconds later. It is scheduled even
// when this score ended the match.
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="PointL") {if(restart==true){}
else {
YayBlue3.transform.localScale=new Vector3(2.0f,2.0f,2.0f);bluescore=bluescore+3;AudioSource.PlayClipAtPoint(redgoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="NoGoalR") {if(restart==true){}
else {
// Example: with blue leading 9 to 8, red enters NoGoalR for 10, and SetScoreText declares red the
// winner.
YayRed2.transform.localScale=new Vector3(2.0f,2.0f,2.0f);redscore=redscore+2;AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
if(scoring==true && goal.gameObject.tag =="NoGoalL") {if(restart==true){}
else {
YayBlue2.transform.localScale=new Vector3(2.0f,2.0f,2.0f);bluescore=bluescore+2;AudioSource.PlayClipAtPoint(bluegoal, new Vector3(0,1,-17), SFXlevel);
SetScoreText();canscore();slomo();StartCoroutine(startwait ());Invoke("nextround",0.5f);
}}
// Post contact only plays a clip, whatever the scoring and restart flags hold.
if(goal.gameObject.tag =="Post") {AudioSource.PlayClipAtPoint(hitpost, new Vector3(0,1,-17), SFXlevel);}}void canscore () {scoring =false;}
void nextround () {
scoring=true;
// The ball drops in from height 5 at the centre, with a random z spin added to its current
// rotation.
rb.velocity=Vector3.zero;rb.angularVelocity=Vector3.zero;rb.transform.position=new Vector3(0.0f,5.0f,0.25f);rb.transform.Rotate(0,0,Random.Range(0f,360f));
p1.velocity=Vector3.zero;p1.angularVelocity=Vector3.zero;p1.transform.position=new Vector3(-2.5f,1,0.0f);p1.transform.rotation=Quaternion.identity;p2.velocity=Vector3.zero;p2.angularVelocity=Vector3.zero;p2.transform.position=new Vector3(2.5f,1,0.0f);p2.transform.rotation=Quaternion.identity;
// The outer players stand at x ±5 and y 1.13, and the inner ones at x ±2.5 and y 1.
p3.velocity=Vector3.zero;p3.angularVelocity=Vector3.zero;p3.transform.position=new Vector3(-5f,1.13f,0.0f);p3.transform.rotation=Quaternion.identity;p4.velocity=Vector3.zero;p4.angularVelocity=Vector3.zero;p4.transform.position=new Vector3(5f,1.13f,0.0f);p4.transform.rotation=Quaternion.identity;
Time.timeScale=1.3f;
YayRed3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue3.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayRed2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);YayBlue2.transform.localScale=new Vector3(0.0f,0.0f,0.0f);
}
void SetScoreText () {
RedScore.text="Red: " + redscore.ToString();
// Each side is paid its own total when it reaches 10, for example 12 pays + 12. No win or loss
// counter changes here.
if (redscore>=10) {WinText.color=Color.red;WinText.text="RED WINS!";GameControl.control.playerCoins+=redscore;GameControl.control.totalplayercoins+=redscore;CoinImg.SetActive(true);
CoinsEarnedText.text="+ "+redscore;GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();GameOver();AudioSource.PlayClipAtPoint(end, new Vector3(0,1,-17), 1f);}
BlueScore.text="Blue: " + bluescore.ToString();
if (bluescore>=10) {WinText.color=Color.blue;WinText.text="BLUE WINS!";GameControl.control.playerCoins+=bluescore;GameControl.control.totalplayercoins+=bluescore;CoinImg.SetActive(true);
CoinsEarnedText.text="+ "+bluescore;GameControl.control.Save();_CoinsMainMenu.cointextcontrol.UpdateCoinAmount();GameOver();AudioSource.PlayClipAtPoint(end, new Vector3(0,1,-17), 1f);}}
public void RandomGame () {
if (restart==true) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);GameControl.control.PlayAd2pVS();}}
public void RestartGame () {
// Acts only after GameOver. A secretint up to maxGamesMinusOne reloads scene 19, and one at least
// maxGames loads scene 24.
if (restart==true && GameControl.control.secretint<=GameControl.control.maxGamesMinusOne) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(19);}
else if (restart==true && GameControl.control.secretint>=GameControl.control.maxGames) {_EveryplayUI.controlreplays.ReplayButtonsOff();loadscreen.SetActive(true);SceneManager.LoadScene(24);}
}
/// <summary>
/// Setting restart here is what makes OnTriggerEnter ignore later goals. The time scale is left for
/// nextround to reset.
/// </summary>
void GameOver() {jumpButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (380, 180, 0);kickButton.GetComponent<RectTransform>().anchoredPosition=new Vector3 (-140, 180, 0);gameover=true;restart=true;jumptext.text="Restart";kicktext.text="Random";_EveryplayUI.controlreplays.ReplayButtonsOn();}}
