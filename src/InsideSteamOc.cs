/*
 * Lets a click teleport the player to the object named "Inside Steam" while something is inside
 * this trigger. Awake caches that object's position, and Start picks single player or multiplayer
 * from the scene name. The trigger events show this renderer only while the spot is armed.
 */
using UnityEngine;
[System.Serializable]
public class InsideSteamOc : MonoBehaviour { 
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
        // In this scene the chat-command path is used, and player is never looked up.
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
		// This finds teleTo again each frame while it is null. thisPos is set only in Awake.
		if(teleTo == null)
		{
		    teleTo = GameObject.Find("Inside Steam");
		}
        endTime = Time.time;
	    // This is true only in the frame the left button is released, so one click gives one move.
	    if(triggered && Input.GetMouseButtonUp(0))
	    {
	        if(multiPlayer)
	        {
	            playAssets.SendMessage("HackTheChat", "/goto InSteam");
	        }
	        else
	        player.position = thisPos;
	    }
	}
	
	/// <summary>
	/// Update overwrites endTime each frame, so this reset lasts only until the next Update.
	/// </summary>
	public virtual void Stop(){
	    endTime = 0;
	    cycleOnce = false;
    }
	
	public virtual void Awake(){
	    teleTo = GameObject.Find("Inside Steam");
	    thisPos = teleTo.transform.position;
	    label = GameObject.Find("buildingText");
    }
}
