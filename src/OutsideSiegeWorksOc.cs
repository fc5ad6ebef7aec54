/*
 * Shows this object's renderer as a marker only while a collider is inside its trigger; releasing
 * the left mouse button then moves the OculusPlayer-tagged player to the Outside SiegeWorks
 * object's position, or in the multiplayer scene sends "/goto SiegeWorks" to Play Assets through
 * SendMessage.
 */
using UnityEngine;

[System.Serializable]
public class OutsideSiegeWorksOc : MonoBehaviour
{
	public GameObject teleTo;
	public Vector3 thisPos;
	public GameObject label;
	public bool triggered = false;
	public string labelText;
	public string buildingName;
	private Transform player;
	public bool cycleOnce = false;
	public GameObject prefab;
	public float endTime = 0;
	public float targetTime = 0;
	public float timeBase = 0;
	public string thisScene;
	public bool multiPlayer = false;
	public GameObject playAssets;

	public virtual void Start() {
		GetComponent<Renderer>().enabled = false;
		thisScene =  Application.loadedLevelName;
		// Only this scene name selects multiplayer; in every other scene player is cached here,
		// and Update reads it only in that mode.
		if(thisScene == "FieldsStartScene_At") {
			multiPlayer = true;
			playAssets = GameObject.Find("Play Assets");
		} else {
			player = GameObject.FindWithTag("OculusPlayer").transform;
		}
	}

	public virtual void OnTriggerEnter(Collider other) {
		triggered = true;
		GetComponent<Renderer>().enabled = true;
	}

	public virtual void OnTriggerExit(Collider other) {
		triggered = false;
		GetComponent<Renderer>().enabled = false;
	}

	public virtual void  Update() {

        endTime = Time.time;    
		
		if (triggered) {
			if (Input.GetMouseButtonUp(0)) {
				if (multiPlayer) {
					playAssets.SendMessage("HackTheChat", "/goto SiegeWorks");
				}else {
                    // thisPos is filled only by Awake.
                    player.position = thisPos;
				}
			}
		}
    }
	
	public virtual void Stop() {
		endTime = 0;
		cycleOnce = false;
	}

	public virtual void Awake() {
		teleTo = GameObject.Find("Outside SiegeWorks");
		// Read once; Awake runs before Start and Update, so the destination is set before any
		// click.
		thisPos = teleTo.transform.position;
        label = GameObject.Find("buildingText");
	}
}
