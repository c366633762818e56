/*
 * Keeps one popup controller alive across scene loads and switches a single canvas between a
 * message layout with an OK button and a quit confirmation with yes and no buttons. DisplayPopUp
 * leaves the heading and message text unchanged, so it shows whatever was last written there.
 * KillPopUp and OKPressed both only hide the canvas.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PopUpManager : MonoBehaviour {

	public Image okButton;
	public GameObject popUpCanvas;
	public Text popUpHeadingText;
	public Text popUpMessageText;
	public Image appQuitYesButton;
	public Image appQuitNoButton;

	static PopUpManager instance = null;


	void Awake(){

		// A later copy destroys itself at once, so the first registered instance stays in control.
		if (instance) {
			DestroyImmediate (gameObject);
		}

		else {
			DontDestroyOnLoad (this.gameObject);
			instance = this;
		}

	}

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this.gameObject);
		DontDestroyOnLoad (popUpCanvas);
		DontDestroyOnLoad (popUpHeadingText);
		DontDestroyOnLoad (popUpMessageText);

	}

	void OnDestroy(){

		// Only the registered instance clears the static, so a destroyed duplicate never
		// unregisters the survivor.
		if (instance == this)
		{
			instance = null;
		}
	}

	public void DisplayPopUp(){

		appQuitNoButton.gameObject.SetActive (false);
		appQuitYesButton.gameObject.SetActive (false);
		okButton.gameObject.SetActive (true);
		popUpCanvas.gameObject.SetActive(true);
	}


	public void KillPopUp(){
		popUpCanvas.gameObject.SetActive(false);
	}

	public void OKPressed(){
		popUpCanvas.gameObject.SetActive(false);
	}


	public void displayApplicationQuitPopup()
	{
		appQuitNoButton.gameObject.SetActive (true);
		appQuitYesButton.gameObject.SetActive (true);
		okButton.gameObject.SetActive (false);
		popUpHeadingText.text = "Alert";
		popUpMessageText.text = "Are you sure you want to quit this game?";
		popUpCanvas.gameObject.SetActive (true);
	}

	public void quiGame()
	{
		Application.Quit ();
	}

}
