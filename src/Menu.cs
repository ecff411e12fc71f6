/*
 * Reads the saved score at start, then loads scenes on request, opening two only once the score
 * reaches 1000 or 2000.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

	public static int puan=0;
	// Use this for initialization
	void Start () {
		puan = PlayerPrefs.GetInt("puan");
	}

	public void Game(){
		Application.LoadLevel("23");
	}

	public void City(){
		if (puan >= 1000) {
			Application.LoadLevel("1");
		}
	}

	public void Mount(){
		if (puan >= 2000) {
			Application.LoadLevel("2");
		}
	}
}
