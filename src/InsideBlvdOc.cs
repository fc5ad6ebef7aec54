/*
 * Turns a trigger volume into a teleport point: entering shows this object's renderer and sets
 * triggered, and leaving hides it and clears triggered. While triggered, a left mouse release
 * moves the local player to the position of the object named Inside Blvd, which Awake reads. In
 * the multiplayer scene it instead sends a /goto InBlvd chat command through the Play Assets
 * object.
 */
using UnityEngine;

[System.Serializable]
public class InsideBlvdOc : MonoBehaviour
{
	public GameObject teleTo;
	public Vector3 thisPos; 
	public GameObject label;
	
	public bool triggered;
	public string labelText, buildingName;
	
	
	Transform player;
	
	
	public bool cycleOnce;
	public GameObject prefab; 
	public float endTime, targetTime, timeBase;
	
	public string thisScene;
	
	public bool multiPlayer;
	public GameObject playAssets;

	void Start()
	{
	    GetComponent<Renderer>().enabled = false;
		thisScene = Application.loadedLevelName ;
		// FieldsStartScene_At is the only scene treated as multiplayer; player stays null there
		// and the click goes out as a chat command.
		if(thisScene == "FieldsStartScene_At")
		{
			multiPlayer = true;
			playAssets = GameObject.Find("Play Assets");
		}
		else
			player = GameObject.FindWithTag("OculusPlayer").transform;
	}
	
	public void OnTriggerEnter(Collider other)
    {
		triggered = true;
		GetComponent<Renderer>().enabled = true;
    }
	
	  public void OnTriggerExit(Collider other)
    {
		triggered = false;
		GetComponent<Renderer>().enabled = false;
    }
	
	void Update()
	{
	    if(teleTo == null )
	    teleTo = GameObject.Find("Inside Blvd");
	        
		endTime = Time.time ;
        
        
		if((triggered == true)  && (Input.GetMouseButtonUp(0)) )
		{
		    if(multiPlayer == true)
		    {
		        playAssets.SendMessage("HackTheChat", "/goto InBlvd");
		    }else{
				// thisPos is only set by Awake, which runs when the object loads.
				player.position = thisPos;
		    }
		}
			
	}
	
   void Stop()
    {
        endTime = 0;
		cycleOnce = false; 
	}

void Awake()
	{
		teleTo = GameObject.Find("Inside Blvd");
		thisPos = teleTo.transform.position; 
		label = GameObject.Find("buildingText");
	}
}
