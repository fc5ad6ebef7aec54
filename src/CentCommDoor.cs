/*
 * Clicking opens a centred "Use Door" dialog. In scene "FieldsStartScene_At" its "Go Outside"
 * button sends "/goto CentComm" to "Play Assets". In other scenes it moves the Player-tagged
 * object to the position of "Outside CentComm". That position is read once in Awake, so moving the
 * marker afterwards does not change the destination.
 */
using UnityEngine;

public class CentCommDoor : MonoBehaviour
{

    public GameObject teleTo  ;
	public Vector3 thisPos  ;
	private Transform player  ;
	public Transform targetCube  ;
	public bool openButton = false  ;  // flag for button display
	public string thisScene ;
	public bool multiPlayer = false ;
	public GameObject playAssets ;

	
	public  void  Start()  
	{
		thisScene = Application.loadedLevelName ;
		if ( thisScene == "FieldsStartScene_At" ) {
			multiPlayer = true ;
			playAssets =  GameObject.Find("Play Assets" )  ;
		}
	}
	
	public  void  OnMouseDown()  {
		// Unity calls this when the object's collider is clicked; the flag makes OnGUI draw the
		// box on later GUI passes.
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
				int top = (scHeight - boxHeight) / 2;
				
				GUI.BeginGroup( new Rect (left, top, boxWidth, boxHeight)) ; 
				GUI.Box( new Rect (0,0, boxWidth ,boxHeight ),"Use Door") ;
				
				// Rects are relative to the group, so this 20x20 button ends at x 130, the box's
				// right edge.
				if (GUI.Button(new Rect(110,20,20,20),"X")) {
					openButton = false  ;
				}
				
				if (GUI.Button(new Rect(10,40,100,30),"Go Outside"))
				{ 
							if ( multiPlayer == true ) {
							playAssets.SendMessage("HackTheChat", "/goto CentComm" );
							}
					
						else {
							
							player.position = thisPos ;
							if ( player.transform.name.ToString() != "Wilderness Character" ) {
								GameObject thisObject = player.gameObject;
								// Turning the object off and on runs its OnDisable and OnEnable
								// callbacks, and then the position is set a second time.
								thisObject.SetActive(false);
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
		teleTo =  GameObject.Find("Outside CentComm" )  ;
		thisPos = teleTo.transform.position;
	}
}
