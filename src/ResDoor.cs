/*
 * Offers a click-opened "Use Door" dialog that moves the player to the point inside Res. Awake
 * caches both the position and the rotation of "Inside Res". As in the other doors, Start selects
 * multiplayer mode by scene name, Update tracks the tagged player, and OnGUI moves the player or
 * sends "/goto InRes". Teleport is a separate coroutine: it replaces the player and camera with
 * fresh prefab copies placed at the cached pose.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResDoor : MonoBehaviour {
	public GameObject teleTo;
	public Vector3 thisPos;
	public Quaternion thisRot = Quaternion.identity;
	private Transform player;
	public bool openButton;
	public GameObject jsonStuff;
	public string thisScene;
	
	public bool multiPlayer;
	public GameObject playAssets;
	
	
	// Use this for initialization
	public void Start () {
		jsonStuff = GameObject.Find("Json Instructions");
		
		thisScene = Application.loadedLevelName;
	    if (thisScene == "FieldsStartScene_At")
		{
		    multiPlayer = true;
			playAssets = GameObject.Find("Play Assets");
		}
	}
	
	 public void OnMouseDown() {
		openButton = true;
	}
		
	// Update is called once per frame
	public void Update () {
		if (multiPlayer != true)
		player = GameObject.FindWithTag("Player").transform;
		
	}
	
	public void OnGUI() {
        if (openButton == true)
        {	
		
			int guiWidth = 130;
			int guiHeight = 80;
			
			int screenWidth = Screen.width;
			int screenHeight = Screen.height;
			
			int left = (screenWidth - guiWidth) / 2;
			int top = (screenHeight - guiHeight) / 2;

			GUI.BeginGroup(new Rect(left , top, guiWidth, guiHeight));
			GUI.Box(new Rect(0,0, guiWidth, guiHeight), "Use Door");
			
			if(GUI.Button(new Rect(110,20,20,20), "X")){
				openButton = false;
				
			};
			
			if(GUI.Button(new Rect(10,40,100,30), "Go Inside")) {  
				
				
				if (multiPlayer == true)
				{
				playAssets.SendMessage("HackTheChat","/goto InRes");
				}
				else
				{
				//Moving the player inside
				player.position = thisPos;
				
				if (player.transform.name != "Wilderness Character")
				{ 
				GameObject tp = player.gameObject;
				tp.SetActive(false);
				tp.SetActive(true);
				
				tp.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
				}	
				}	
				
				openButton = false;
				
			}
	
			GUI.EndGroup();
								
		}
			
	
      
    }

	/// <summary>
	/// Because this is an iterator, it only runs when started with StartCoroutine. It reads the
	/// player field, so it depends on single-player mode, where Update has filled that field in.
	/// </summary>
	public IEnumerator  Teleport (){
	    
		GameObject ThirdPersonPlayer = player.gameObject;
		GameObject ThirdPersonCamera = GameObject.Find("ThrdPCamera");
				
		GameObject FemCaster = null;
		GameObject ThrdPCamera = null;
		
		FemCaster = (GameObject)Resources.Load ("People/FemCaster");
		ThrdPCamera = (GameObject)Resources.Load ("People/ThrdPCamera");
		
				
		// Destroy is deferred until the end of the frame. The one-second wait keeps the new copies
		// from appearing alongside the old ones.
		Destroy (ThirdPersonPlayer);
		Destroy (ThirdPersonCamera);
		
		yield return new WaitForSeconds(1);
				
		Debug.Log("Moving Third Person Player");
		
		ThirdPersonPlayer = Instantiate (FemCaster, thisPos, thisRot) as GameObject;	
		ThirdPersonCamera = Instantiate (ThrdPCamera, thisPos, thisRot) as GameObject;
		
		// Instantiate names copies with a "(Clone)" suffix. Renaming them restores the plain
		// names, so later lookups such as GameObject.Find("ThrdPCamera") match again.
		ThirdPersonPlayer.transform.name = "FemCaster";
		ThirdPersonCamera.transform.name = "ThrdPCamera";
			
	}
	
	
	public void Awake()
	{
	    // Find teleports
		teleTo = GameObject.Find("Inside Res");
		thisPos = teleTo.transform.position;
		// The rotation is kept only for Teleport. The OnGUI path moves the player by position
		// alone.
		thisRot = teleTo.transform.rotation; 
		
	}
	
}
