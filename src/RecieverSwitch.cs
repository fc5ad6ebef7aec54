/*
 * Start looks up the player by name, then its child camera, then their myTimer and GlobalFog
 * components. The two public methods then disable or re-enable both components together.
 */
using System;
using UnityEngine;

[System.Serializable]
public class RecieverSwitch : MonoBehaviour {
	public GameObject player;
	public myTimer statScript;
	public GameObject playerCam;
	public GlobalFog fogScript;
	
	public virtual void Start(){
		player = GameObject.Find("Wilderness Character");
		// Transform.Find with a plain name searches only the player's direct children.
		playerCam = player.transform.Find("Player Camera").gameObject;
		statScript = player.GetComponent(typeof(myTimer)) as myTimer;
		fogScript = playerCam.GetComponent(typeof(GlobalFog)) as GlobalFog;
	}
	
	/// <summary>
	/// Relies on the references Start filled in; called before Start, both are still unset.
	/// </summary>
	public virtual void TurnThemOff (){
		statScript.enabled = false;
		fogScript.enabled = false;
	}
	
	public virtual void TurnThemOn (){
		statScript.enabled = true;
		fogScript.enabled = true;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}
