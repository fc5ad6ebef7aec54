using UnityEngine;

/// <summary>
/// Door zone for one building. The renderer is the highlight while a collider is inside.
/// </summary>
[System.Serializable]
public class InsideRangeTowOc : MonoBehaviour {
	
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
		// Only this exact scene name enables multiplayer; player then stays null.
		if(thisScene == "FieldsStartScene_At"){
			multiPlayer = true;
			playAssets = GameObject.Find("Play Assets");
		}
		else{
			// Needs an object tagged OculusPlayer, or FindWithTag returns null and this throws.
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
			// Fires once, on the frame the button is released.
			if(Input.GetMouseButtonUp(0))
			{
				if(multiPlayer)
				{
					// Play Assets needs a HackTheChat(string) receiver, or SendMessage logs an
					// error.
					playAssets.SendMessage("HackTheChat", "/goto InRangeTow");
					
					
				}
				else
				{
					// thisPos holds whatever Awake stored.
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
		teleTo = GameObject.Find("Inside RangeTow");
		thisPos = teleTo.transform.position;
		label = GameObject.Find("buildingText");
	}
}
