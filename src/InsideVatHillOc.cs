/*
 * Lets a click teleport the player to the object named "Inside VatHill" while something is inside
 * this trigger. Awake caches that object's position, and Start picks single player or multiplayer
 * from the scene name. The trigger events show this renderer only while the spot is armed.
 */
using UnityEngine;
[System.Serializable]
public class InsideVatHillOc : MonoBehaviour { 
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
        if(thisScene == "FieldsStartScene_At")
        {
            multiPlayer = true;
            playAssets = GameObject.Find("Play Assets");
        }
        else
        player = GameObject.FindWithTag("OculusPlayer").transform;
    }
	
	
	/// <summary>
	/// Any collider arms the spot, because other is not checked.
	/// </summary>
	public virtual void OnTriggerEnter ( Collider other   ){
	    triggered = true;
	    GetComponent<Renderer>().enabled = true;
    }
	
	public virtual void OnTriggerExit ( Collider other   ){
	    triggered = false;
	    GetComponent<Renderer>().enabled = false;
    }
	
	
	public virtual void Update () {
		// This finds teleTo again while it is null. thisPos still holds what Awake copied, so the
		// move target does not change.
		if(teleTo == null)
		{
		    teleTo = GameObject.Find("Inside VatHill");
		}
        endTime = Time.time;
	    if(triggered && Input.GetMouseButtonUp(0))
	    {
	        if(multiPlayer)
	        {
	            // SendMessage calls HackTheChat on each script of Play Assets.
	            playAssets.SendMessage("HackTheChat", "/goto InVatHill");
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
	    teleTo = GameObject.Find("Inside VatHill");
	    thisPos = teleTo.transform.position;
	    label = GameObject.Find("buildingText");
    }
}
