/*
 * Clicking this object opens a centred "Use Door" box, and its "Go Outside" button sends the
 * player to the object named "Outside Catacombs". Awake caches that object's position before Start
 * runs. In the scene "FieldsStartScene_At" the move is sent as a "/goto Catacombs" message to
 * "Play Assets". In every other scene the Player-tagged object, looked up again in each Update, is
 * moved directly.
 */
using UnityEngine;

public class CatacombsDoor : MonoBehaviour
{

    public GameObject teleTo  ;
	public Vector3 thisPos  ; // storage for the catacombs room entrance
	private Transform player  ;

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
		openButton = true ;
	}
	
	public  void  Update()  
	{
		if ( multiPlayer == false ) {
			// Looked up every frame so OnGUI moves whichever object carries the Player tag now; if
			// nothing is tagged, .transform fails.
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
				// Integer division centres the box: an 800x600 screen gives left 335 and top 260.
				int left = (scWidth - boxWidth) / 2;
				int top = (scHeight - boxHeight) / 2;
				
				GUI.BeginGroup( new Rect (left, top, boxWidth, boxHeight)) ; 
				GUI.Box( new Rect (0,0, boxWidth ,boxHeight ),"Use Door") ;
				
				if (GUI.Button(new Rect(110,20,20,20),"X")) {
					openButton = false  ;
				}
				
				if (GUI.Button(new Rect(10,40,100,30),"Go Outside"))
				{ 
							if ( multiPlayer == true ) {
							playAssets.SendMessage("HackTheChat", "/goto Catacombs" );
							}
					
						else {
							
							// Only this branch uses player, which Update sets only outside
							// multiplayer.
							player.position = thisPos ;
							if ( player.transform.name.ToString() != "Wilderness Character" ) {
								GameObject thisObject = player.gameObject;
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
		teleTo =  GameObject.Find("Outside Catacombs" )  ;
		thisPos = teleTo.transform.position;
	}
}
