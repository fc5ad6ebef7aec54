using UnityEngine;

/// <summary>
/// Door zone for one building. The renderer is the highlight while a collider is inside.
/// </summary>
[System.Serializable]
public class InsidePiazSigOc : MonoBehaviour {
	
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
		// Multiplayer only for this exact scene name; player stays null there.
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
		// Searches the scene every frame until found. It fills only teleTo; thisPos is set only by
		// Awake.
		if(teleTo == null){
			teleTo = GameObject.Find("Inside PiazSig");
		}
		endTime = Time.time;
		if(triggered){
			// True only on the release frame, so one click acts once.
			if(Input.GetMouseButtonUp(0))
			{
				if(multiPlayer)
				{
					playAssets.SendMessage("HackTheChat", "/goto InPiazSig");
					
					
				}
				else
				{
					// Moves to thisPos, not to teleTo's current position.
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
		teleTo = GameObject.Find("Inside PiazSig");
		// Throws if Find found no active object of that name.
		thisPos = teleTo.transform.position;
		label = GameObject.Find("buildingText");
	}
}
