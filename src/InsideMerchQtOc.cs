using UnityEngine;

/// <summary>
/// Door zone for one building. Its own renderer is the highlight, shown only while a collider is
/// inside the trigger.
/// </summary>
[System.Serializable]
public class InsideMerchQtOc : MonoBehaviour {
	
	//Tstart code
	public GameObject teleTo; //a determined teleport location
	public Vector3 thisPos; //the position of the teleport location
	public GameObject label; //a text mesh over the building
	public bool triggered; //has the player collided with this door
	public string labelText; //the name of the building
	public string buildingName; //a localized variable name
	private Transform player;
	
	public bool cycleOnce;
	public GameObject prefab;
	public float endTime;
	public float targetTime;
	public float timeBase;
	public string thisScene;
	public bool multiPlayer;
	public GameObject playAssets;
	
	public virtual void Start () {
		GetComponent<Renderer>().enabled = false;
		thisScene = Application.loadedLevelName;
		// Only this exact scene name turns on multiplayer. The player field then stays null, so
		// only the chat branch may run here.
		if(thisScene == "FieldsStartScene_At"){
			multiPlayer = true;
			playAssets = GameObject.Find("Play Assets");
		}
		else{
			player = GameObject.FindWithTag("OculusPlayer").transform;
		}
	}
		
//enable the renderer when the user enters the desgnated area.
	public virtual void OnTriggerEnter (Collider other) {
		triggered = true;
		GetComponent<Renderer>().enabled = true;
		
	}
	
	public virtual void OnTriggerExit(Collider other){
		triggered = false;
		GetComponent<Renderer>().enabled = false;
	}
	
	public virtual void Update(){
		endTime = Time.time;
		if(triggered){
			// True only on the frame the button is released, so one click acts once.
			if(Input.GetMouseButtonUp(0))
			{
				if(multiPlayer)
				{
					playAssets.SendMessage("HackTheChat", "/goto InMerchQt");
					
					
				}
				else
				{
					// thisPos is set only by Awake.
					player.position = thisPos;
					
				}
			}
		}
	}
	
public virtual void Stop () {
	endTime = 0;
	cycleOnce = false;
}

		
	
	
	public virtual void Awake () {
		teleTo = GameObject.Find("Inside MerchQt");
		// Find returns null when no active object has this name, and this line then throws.
		thisPos = teleTo.transform.position;
		label = GameObject.Find("buildingText");
	}
}
