using System;
using UnityEngine;

/// <summary>
/// Shows the building buttons only while something is inside the trigger.
/// </summary>
[System.Serializable]
public class TriggerButtons : MonoBehaviour {
	public bool buttonReady;
	
	public GameObject building;
	
	public virtual void OnTriggerEnter(Collider other){
		// The flag is set for any collider, not only the player.
		buttonReady = true;
	}
	
	public virtual void OnTriggerExit(Collider other){
		buttonReady = false;
	}
	
	public virtual void OnGUI(){
		if(buttonReady == true){
			if(GUI.Button (new Rect (25, 25, 100, 30), "Activate")){
				building.SetActive(true);
				// The prefab is activated first so the spawned copy starts active.
				Instantiate(building, new Vector3 (0, 0, 0), Quaternion.identity);
			}
			
			if(GUI.Button (new Rect (25, 50, 100, 30), "Deactivate")) {
				building.SetActive(false);
			}
		}
    }
	
	public virtual void Main () {
	}
}
