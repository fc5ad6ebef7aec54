/*
 * Lets a click teleport the player to the object named "Inside Shipyard" while something is inside
 * this trigger. Awake caches that object's position, and Start picks single player or multiplayer
 * from the scene name. The trigger events show this renderer only while the spot is armed.
 */
using UnityEngine;
[System.Serializable]
public class InsideShipyardOc : MonoBehaviour { 
public GameObject teleTo;
public Vector3 thisPos;
public GameObject label;
public bool triggered;
public string labelText;
public string buildingName;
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
        // Only this scene is multiplayer, and player then stays null. In every other scene
        // playAssets stays null instead, which matches the two Update branches.
        if(thisScene == "FieldsStartScene_At")
        {
            multiPlayer = true;
            playAssets = GameObject.Find("Play Assets");
        }
        else
        player = GameObject.FindWithTag("OculusPlayer").transform;
    }
	
	
	public virtual void OnTriggerEnter ( Collider other   ){
	    triggered = true;
	    GetComponent<Renderer>().enabled = true;
    }
	
	public virtual void OnTriggerExit ( Collider other   ){
	    triggered = false;
	    GetComponent<Renderer>().enabled = false;
    }
	
	
	public virtual void Update () {
		// This finds teleTo again each frame while it is null. thisPos is not refreshed here; only
		// Awake sets it.
		if(teleTo == null)
		{
		    teleTo = GameObject.Find("Inside Shipyard");
		}
        endTime = Time.time;
	    // GetMouseButtonUp(0) is true only in the frame the left button is released, so each click
	    // moves the player once.
	    if(triggered && Input.GetMouseButtonUp(0))
	    {
	        if(multiPlayer)
	        {
	            playAssets.SendMessage("HackTheChat", "/goto InShipyard");
	        }
	        else
	        player.position = thisPos;
	    }
	}
	
	public virtual void Stop(){
	    endTime = 0;
	    cycleOnce = false;
    }
	
	public virtual void Awake(){
	    teleTo = GameObject.Find("Inside Shipyard");
	    // The object must exist by the time Awake runs, or reading its transform throws.
	    thisPos = teleTo.transform.position;
	    label = GameObject.Find("buildingText");
    }
}
