/*
 * Lets a click teleport the player to the object named "Inside StarFort" while something is inside
 * this trigger. Awake caches that object's position, and Start picks single player or multiplayer
 * from the scene name. The trigger events show this renderer only while the spot is armed.
 */
using UnityEngine;
[System.Serializable]
public class InsideStarFortOc : MonoBehaviour { 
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
        // Only this scene is multiplayer, and player then stays null while playAssets is set. The
        // reverse holds in every other scene.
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
	
	/// <summary>
	/// triggered is a plain bool, not a count, so any single exit disarms the spot.
	/// </summary>
	public virtual void OnTriggerExit ( Collider other   ){
	    triggered = false;
	    GetComponent<Renderer>().enabled = false;
    }
	
	
	public virtual void Update () {
		// This finds teleTo again while it is null. thisPos keeps whatever Awake copied.
		if(teleTo == null)
		{
		    teleTo = GameObject.Find("Inside StarFort");
		}
        endTime = Time.time;
	    if(triggered && Input.GetMouseButtonUp(0))
	    {
	        if(multiPlayer)
	        {
	            playAssets.SendMessage("HackTheChat", "/goto InStarFort");
	        }
	        else
	        player.position = thisPos;
	    }
	}
	
	/// <summary>
	/// Update writes Time.time to endTime each frame, so this zero lasts only until the next
	/// Update.
	/// </summary>
	public virtual void Stop(){
	    endTime = 0;
	    cycleOnce = false;
    }
	
	public virtual void Awake(){
	    teleTo = GameObject.Find("Inside StarFort");
	    thisPos = teleTo.transform.position;
	    label = GameObject.Find("buildingText");
    }
}
