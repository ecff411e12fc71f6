/*
 * Drives the game scripts from standard input. On each level change it tears down the old level
 * and starts the matching script. Each turn on a play level it then updates the truck and prints
 * the score. Finally it routes one input line.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Plays Unity's part: loads the levels and sends the scripts their messages.
static class Program {
	public static void Main () {
		var menu = new Menu ();
		var truck = new Truck { DisplayScore = new Text () };
		var load = new Restart ();
		string level = null;
		Application.LoadLevel ("menu");
		for (;;) {
			if (level != Application.loadedLevelName) {
				// Only a change away from a play level sends the truck OnDestroy; the first load
				// and leaving the menu don't.
				if (level is not (null or "menu")) truck.SendMessage ("OnDestroy");
				level = Application.loadedLevelName;
				Debug.Log ("Level " + level);
				// A fresh GameObject starts inactive, so a RestartPanel shown in one level isn't
				// shown in the next.
				load.RestartPanel = new GameObject ();
				(level == "menu" ? menu : (MonoBehaviour)truck).SendMessage ("Start");
			}
			if (level != "menu") {
				truck.SendMessage ("Update");
				Console.WriteLine (truck.DisplayScore.text + (load.RestartPanel.activeSelf ? " RestartPanel" : ""));
			}
			string line = Console.ReadLine ();
			// End of input is the only way out of the loop.
			if (line == null) return;
			if (level == "menu") menu.SendMessage (line);
			else if (line == "RestartGame") load.RestartGame ();
			else {
				// Any other line becomes a collider tag, passed as a trigger to both truck and
				// restart script.
				var col = new Collider { tag = line };
				truck.SendMessage ("OnTriggerEnter", col);
				load.SendMessage ("OnTriggerEnter", col);
			}
		}
	}
}
