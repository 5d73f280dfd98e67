/*
 * Shows a win and loss count for each of ten games by copying the counters held on the shared
 * GameControl.control object into twenty Text fields. The copy happens once in Start, so counts
 * that change while the page stays open are not shown until it loads again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class _StatsPage : MonoBehaviour
{
	/// <summary>
	/// Fields pair by number: gameNNw shows winsNN and gameNNl shows lossesNN, as wired in Start.
	/// </summary>
	public Text game01w;
	public Text game01l;
	public Text game02w;
	public Text game02l;
	public Text game03w;
	public Text game03l;
	public Text game04w;
	public Text game04l;
	public Text game05w;
	public Text game05l;
	public Text game06w;
	public Text game06l;
	public Text game07w;
	public Text game07l;
	public Text game08w;
	public Text game08l;
	public Text game09w;
	public Text game09l;
	public Text game10w;
	public Text game10l;

	/// <summary>
	/// A null GameControl.control or an unassigned Text throws at that line, leaving every later
	/// field showing its Inspector text.
	/// </summary>
	void Start ()
	{
		game01w.text = GameControl.control.wins01.ToString ();
		game01l.text = GameControl.control.losses01.ToString ();
		game02w.text = GameControl.control.wins02.ToString ();
		game02l.text = GameControl.control.losses02.ToString ();
		game03w.text = GameControl.control.wins03.ToString ();
		game03l.text = GameControl.control.losses03.ToString ();
		game04w.text = GameControl.control.wins04.ToString ();
		game04l.text = GameControl.control.losses04.ToString ();
		game05w.text = GameControl.control.wins05.ToString ();
		game05l.text = GameControl.control.losses05.ToString ();
		game06w.text = GameControl.control.wins06.ToString ();
		game06l.text = GameControl.control.losses06.ToString ();
		game07w.text = GameControl.control.wins07.ToString ();
		game07l.text = GameControl.control.losses07.ToString ();
		game08w.text = GameControl.control.wins08.ToString ();
		game08l.text = GameControl.control.losses08.ToString ();
		game09w.text = GameControl.control.wins09.ToString ();
		game09l.text = GameControl.control.losses09.ToString ();
		game10w.text = GameControl.control.wins10.ToString ();
		game10l.text = GameControl.control.losses10.ToString ();
	}

}
