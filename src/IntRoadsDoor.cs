/*
 * Clicking this object opens a centred "Use Door" box whose "Go Outside" button leads to "Outside
 * IntRoads". Awake caches that object's position before Start. In the scene "FieldsStartScene_At"
 * the button sends "/goto IntRoads" to "Play Assets". In other scenes it moves the Player-tagged
 * object directly.
 */
using UnityEngine;

public class IntRoadsDoor : MonoBehaviour
{

    public GameObject teleTo  ;
	public Vector3 thisPos  ;
	private Transform player  ;
	public bool openButton = false  ;  // flag for button display
	public string thisScene ;
	public bool multiPlayer = false ;
	public GameObject playAssets ;

	
	public  void  Start()  
	{
		thisScene = Application.loadedLevelName ;
		// The mode is chosen once, from an exact match on the scene name.
		if ( thisScene == "FieldsStartScene_At" ) {
			multiPlayer = true ;
			playAssets =  GameObject.Find("Play Assets" )  ;
		}
	}
	
	public  void  OnMouseDown()  {
		openButton = true ;
	}
	
	public  void  Update()  
	{
		if ( multiPlayer == false ) {
			player = GameObject.FindWithTag("Player").transform  ;
		}
	}
	
	public  void  OnGUI()  
	{
		if ( openButton)
			{
				int boxHeight = 80;
				int boxWidth = 130;
				int scWidth = Screen.width;
				int scHeight = Screen.height;
				int left = (scWidth - boxWidth) / 2;
				// A 1280x800 screen gives left (1280-130)/2 = 575 and top (800-80)/2 = 360.
				int top = (scHeight - boxHeight) / 2;
				
				GUI.BeginGroup( new Rect (left, top, boxWidth, boxHeight)) ; 
				GUI.Box( new Rect (0,0, boxWidth ,boxHeight ),"Use Door") ;
				
				if (GUI.Button(new Rect(110,20,20,20),"X")) {
					openButton = false  ;
				}
				
				if (GUI.Button(new Rect(10,40,100,30),"Go Outside"))
				{ 
							if ( multiPlayer == true ) {
							playAssets.SendMessage("HackTheChat", "/goto IntRoads" );
							}
					
						else {
							
							player.position = thisPos ;
							if ( player.transform.name.ToString() != "Wilderness Character" ) {
								GameObject thisObject = player.gameObject;
								thisObject.SetActive(false);
								// Reactivation runs OnDisable and OnEnable on the object before
								// its position is set a second time.
								thisObject.SetActive(true);
								thisObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
								
							}
						}
					openButton = false ;
				}
				
				GUI.EndGroup () ;
				
			}
	}
	
	public  void  Awake()  
	{
		// Find returns null if no active object has this name, and the next line would then fail.
		teleTo =  GameObject.Find("Outside IntRoads" )  ;
		thisPos = teleTo.transform.position;
	}
}
