// Plays Unity's part: builds the scene, reloads it and presses buttons, as the arguments say.
using System;
using UnityEngine;
using UnityEngine.UI;

class Example {

	static T Add<T> () where T : Component, new () {
		return new GameObject ().AddComponent<T> ();
	}

	static PopUpManager CreateScene () {
		PopUpManager m = Add<PopUpManager> ();
		m.popUpCanvas = new GameObject ();
		m.okButton = Add<Image> ();
		m.appQuitYesButton = Add<Image> ();
		m.appQuitNoButton = Add<Image> ();
		m.popUpHeadingText = Add<Text> ();
		m.popUpMessageText = Add<Text> ();
		// Awake already ran inside Add, before these fields were set, so Start is sent only now;
		// the check skips it if the manager was destroyed by then.
		if (m) m.SendMessage ("Start");
		return m;
	}

	static string Shown (Image button, string name) {
		return button.gameObject.activeSelf ? " " + name : "";
	}

	static void Main (string[] args) {
		PopUpManager m = CreateScene ();
		foreach (string a in args) {
			// A second scene is built while the first stays, and m still points at the first
			// manager; the new one prints "not kept" once destroyed.
			if (a == "Reload") Console.WriteLine (CreateScene () ? "kept" : "not kept");
			else {
				// Any other argument is invoked by name on the first manager.
				m.SendMessage (a);
				Console.WriteLine (m.popUpCanvas.activeSelf ? m.popUpHeadingText.text + ": " + m.popUpMessageText.text
					+ Shown (m.okButton, "OK") + Shown (m.appQuitYesButton, "Yes") + Shown (m.appQuitNoButton, "No") : "hidden");
			}
		}
	}
}
