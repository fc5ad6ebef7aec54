/*
 * Shows a centred "Use Door" dialog after this object is clicked, and moves the player to the
 * point inside PoorQt. Awake stores that point from a scene object. Start switches to multiplayer
 * mode only in the scene named "FieldsStartScene_At". In single-player mode, Update keeps the
 * player reference current. OnGUI draws the dialog and carries out the move.
 */
using UnityEngine;

[System.Serializable]
public class PoorQtDoor : MonoBehaviour {
	public GameObject teleTo;
	public Vector3 thisPos;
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
	
	 /// <summary>
	 /// Unity calls this when the mouse is pressed over this object's collider. The flag stays set,
	 /// so every OnGUI pass redraws the dialog until X or "Go Inside" clears it.
	 /// </summary>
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
			
			// Integer division centres the 130x80 box on screen. For example, a 1920x1080 screen
			// gives left (1920-130)/2 = 895 and top (1080-80)/2 = 500.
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
				playAssets.SendMessage("HackTheChat","/goto InPoorQt");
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

	public void Awake()
	{
	    // Find teleports
		teleTo = GameObject.Find("Inside PoorQt");
		thisPos = teleTo.transform.position;
		
		
	}
	
}
