using UnityEngine;
using System.Collections.Generic;
public class Restart : MonoBehaviour {
	public GameObject RestartPanel;

	static Dictionary<string, int> gf;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Fires only when one collider is a trigger and one has a Rigidbody.
	/// </summary>
	void OnTriggerEnter (Collider col){
		switch(col.tag){
		case "zemin":
			Debug.Log("Yükleri Kaybettin");
				RestartPanel.gameObject.SetActive (true);
			break;
		}
	}
	public void RestartGame(){
		// Scene "menu" must be in build settings.
		Application.LoadLevel("menu");
	}

}
