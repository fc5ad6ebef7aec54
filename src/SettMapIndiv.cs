/*
 * Shows a bottom-left settlement map menu in Unity's immediate-mode GUI and loads a district scene
 * when the player picks one. OnGUI draws the main panel while buttonReady is true and each rank
 * panel while its own flag is true; a rank button clears buttonReady and sets that flag, and Back
 * reverses both. Update flips buttonReady on every M press and, depending on the result, frees or
 * locks the cursor and the two MouseLook components. Awake starts an eight-second timer that sets
 * waited, after which Update keeps the cursor free every frame while the map is active and the
 * main panel is showing.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class SettMapIndiv : MonoBehaviour
{
	//We need these bools to keep the window looking good
		public bool buttonReady = true;
		public bool canBuild = true;
		public bool showRank1 = false;
		public bool showRank2 = false;
		public bool showRank3 = false;
		public bool showRank4 = false;
		
	//Other resources we need
		public GameObject settMap;
		public Transform player;
		public GameObject indivObj;
		//The mouselook script is placed on both the parent and the child avatar
		public MouseLook _playerMouseLook;
		public MouseLook _playerCameraMouseLook;
		
	//WaitNow is to see if player has a slight delay before clicking on a building
		public bool waited;
		
	public virtual void  Start ()
	{
		//Search for the following objects that nees to be activated/deactivated
		settMap = GameObject.Find("Settlement View");
		indivObj = GameObject.Find("IndivMapMenu");
		
		// The scene needs an object tagged Player that carries a MouseLook, and an object named
		// "Player Camera" with its own MouseLook, or these casts and later enabled toggles have
		// nothing to act on.
		_playerMouseLook = (MouseLook) GameObject.FindWithTag("Player").GetComponent(typeof(MouseLook));
		_playerCameraMouseLook = (MouseLook) GameObject.Find("Player Camera").GetComponent(typeof(MouseLook));
	}
	
	public virtual void  Update ()
	{
		// GetKeyDown is true only on the frame the key goes down, so holding M flips buttonReady
		// once, not every frame.
		if (Input.GetKeyDown(KeyCode.M))
		{
		//Once map is opened or closed, this part reads the position of the bool and decides to close cursor
			if (buttonReady)
				buttonReady = false;
			else
				buttonReady = true;
			
			// Reads buttonReady after the flip, so with it starting true, the first M press makes
			// it false and takes the else branch, locking the cursor and turning mouse look back
			// on; a second press frees the cursor only if the map object is active.
			if (settMap.active && buttonReady == true)
			{
				Screen.lockCursor = false;
				_playerMouseLook.enabled = false;
				_playerCameraMouseLook.enabled = false;
			}
			else
			{
				Screen.lockCursor = true;
				_playerMouseLook.enabled = true;
				_playerCameraMouseLook.enabled = true;
			}
		}
		
		// Before waited is set this block is skipped, so during the first eight seconds only the M
		// key changes the cursor; afterwards it keeps reapplying the unlocked state every frame
		// while the main panel is up on an active map.
		if (waited && settMap.active && buttonReady == true)
		{
			Screen.lockCursor = false;
			_playerMouseLook.enabled = false;
			_playerCameraMouseLook.enabled = false;
		}
	}
	
	public virtual void OnGUI()
	{
	//Depending on which one is true, display other menus and close certine levels
		//If button does not display the following choices, main menu will
		if (buttonReady)
		{
			int rightSide = 150;
			int bottomSide = 180;
			int bottomAlign = (Screen.height);
			int leftMargin = (0);
			// Anchors the panel 10 pixels above the bottom edge: with Screen.height 720,
			// bottomMargin is 720 - 180 - 10 = 530, so the group spans y 530 to 710 at x 0.
			int bottomMargin = (bottomAlign-bottomSide-10);
			
			GUI.BeginGroup( new Rect(leftMargin,bottomMargin,rightSide,bottomSide) ) ;
			
				GUI.Box(new Rect(0,0,rightSide,bottomSide), "Build a District");
				
				//Close Site Modal
				if(GUI.Button (new Rect( 125,10,20,20 ), "X"))
				{
					// Deactivates the map object and all its children; buttonReady and the rank
					// flags keep their values, so the same panel is chosen again if the map is
					// reactivated.
					settMap.SetActiveRecursively(false);
				}
				
				if(GUI.Button (new Rect( 7,30,145,20 ), "Complete Settlement Map"))
				{
				}
				
				if(GUI.Button (new Rect( 10,60,140,20 ), "Go to a Rank 1 District"))
				{
					// Clearing buttonReady hides the main panel from the next OnGUI pass on, so
					// only this rank's list is drawn; the other rank flags are left as they are.
					showRank1 = true;
					buttonReady = false;
				}
				
				if(GUI.Button (new Rect( 10,90,140,20 ), "Go to a Rank 2 District"))
				{
					showRank2 = true;
					buttonReady = false;
				}
				
				if(GUI.Button (new Rect( 10,120,140,20 ), "Go to a Rank 3 District"))
				{
					showRank3 = true;
					buttonReady = false;
				}
				
				if(GUI.Button (new Rect( 10,150,140,20 ), "Go to a Rank 4 District"))
				{
					showRank4 = true;
					buttonReady = false;
				}
							
				if(GUI.Button (new Rect( 10,180,140,20 ), "Close Map"))
				{
					settMap.SetActiveRecursively(false);
				}
				
			GUI.EndGroup();
		}
	
		if (showRank1)
		{
			int rightSide = 150;
			// Rank panels are 240 tall to fit seven stacked buttons at 30-pixel steps; at
			// Screen.height 720 the group starts at 720 - 240 - 10 = 470.
			int bottomSide = 240;
			int bottomAlign = (Screen.height);
			int leftMargin = (0);
			int bottomMargin = (bottomAlign-bottomSide-10);
			
			GUI.BeginGroup( new Rect(leftMargin,bottomMargin,rightSide,bottomSide) ) ;
				//Building Title
				
				GUI.Box(new Rect(0,0,rightSide,bottomSide), "Rank 1 Districts");
				
				//Close Site Modal
				if(GUI.Button (new Rect( 125,10,20,20 ), "X"))
				{
					settMap.SetActiveRecursively(false);
				}
				
				if(GUI.Button (new Rect( 10,30,140,20 ), "Fields"))
					{
						// Application.LoadLevel looks the scene up by name, so each of these
						// strings must match a scene included in the build; loading replaces the
						// current scene.
						Application.LoadLevel ("FieldsScene");
					}
				
				if(GUI.Button (new Rect( 10,60,140,20 ), "Fishing Outpost"))
					{
						Application.LoadLevel ("FishScene");
					}
					
				if(GUI.Button (new Rect( 10,90,140,20 ), "Forest Outpost"))
					{
						Application.LoadLevel ("ForestScene");
					}
					
				if(GUI.Button (new Rect( 10,120,140,20 ), "Residential"))
					{
						Application.LoadLevel ("ResidentialScene");
					}
					
				if(GUI.Button (new Rect( 10,150,140,20 ), "Palisade"))
					{
						Application.LoadLevel ("PalisadeScene");
					}
					
				if(GUI.Button (new Rect( 10,180,140,20 ), "Back"))
				{
					// Back restores the main panel by clearing this rank flag and setting
					// buttonReady; cursor and mouse look state are not touched here.
					showRank1 = false;
					buttonReady = true;
				}
				
				if(GUI.Button (new Rect( 10,210,140,20 ), "Close Map"))
				{
					settMap.SetActiveRecursively(false);
				}
				
			GUI.EndGroup();
		}
		
		if (showRank2)
		{
			int rightSide = 150;
			int bottomSide = 240;
			int bottomAlign = (Screen.height);
			int leftMargin = (0);
			int bottomMargin = (bottomAlign-bottomSide-10);
			
			GUI.BeginGroup( new Rect(leftMargin,bottomMargin,rightSide,bottomSide) ) ;
				//Building Title
				
				GUI.Box(new Rect(0,0,rightSide,bottomSide), "Rank 2 Districts");
				
				//Close Site Modal
				if(GUI.Button (new Rect( 125,15,20,20 ), "X"))
				{
					settMap.SetActiveRecursively(false);
				}
				
				if(GUI.Button (new Rect( 10,30,140,20 ), "Town Square"))
					{
						Application.LoadLevel ("TownSqScene");
					}
				
				if(GUI.Button (new Rect( 10,60,140,20 ), "High Street"))
					{
						Application.LoadLevel ("HighStScene");
					}
					
				if(GUI.Button (new Rect( 10,90,140,20 ), "Mines"))
					{
						Application.LoadLevel ("MinesScene");
					}
					
				if(GUI.Button (new Rect( 10,120,140,20 ), "Stockyards"))
					{
						Application.LoadLevel ("StockYdScene");
					}
					
				if(GUI.Button (new Rect( 10,150,140,20 ), "Main Gate"))
					{
						Application.LoadLevel ("MainGateScene");
					}					
					
				if(GUI.Button (new Rect( 10,180,140,20 ), "Back"))
				{
					// Same as the other Back buttons: drop this rank's list and show the main
					// panel on the next GUI pass.
					showRank2 = false;
					buttonReady = true;
				}
				
				if(GUI.Button (new Rect( 10,210,140,20 ), "Close Map"))
				{
					settMap.SetActiveRecursively(false);
				}
				
			GUI.EndGroup();
		}

		if (showRank3)
		{
			int rightSide = 150;
			int bottomSide = 240;
			int bottomAlign = (Screen.height);
			int leftMargin = (0);
			int bottomMargin = (bottomAlign-bottomSide-10);
			
			GUI.BeginGroup( new Rect(leftMargin,bottomMargin,rightSide,bottomSide) ) ;
				//Building Title
				
				GUI.Box(new Rect(0,0,rightSide,bottomSide), "Available Rank 3 Districts");
				
				//Close Site Modal
				if(GUI.Button (new Rect( 125,10,20,20 ), "X"))
				{
					settMap.SetActiveRecursively(false);
				}
				
				if(GUI.Button (new Rect( 10,30,140,20 ), "Marketplace"))
					{
						Application.LoadLevel ("MktPlcScene");
					}
				
				if(GUI.Button (new Rect( 10,60,140,20 ), "Temple District"))
					{
						Application.LoadLevel ("TempleScene");
					}
					
				if(GUI.Button (new Rect( 10,90,140,20 ), "Plaza"))
					{
						Application.LoadLevel ("PlazaScene");
					}
					
				if(GUI.Button (new Rect( 10,120,140,20 ), "Spotting Towers"))
					{
						Application.LoadLevel ("SpottingScene");
					}
					
				if(GUI.Button (new Rect( 10,150,140,20 ), "Canal District"))
					{
						Application.LoadLevel ("CanalScene");
					}					
					
				if(GUI.Button (new Rect( 10,180,140,20 ), "Back"))
				{
					// Returns from the rank 3 list to the main panel.
					showRank3 = false;
					buttonReady = true;
				}
				
				if(GUI.Button (new Rect( 10,210,140,20 ), "Close Map"))
				{
					settMap.SetActiveRecursively(false);
				}
				
			GUI.EndGroup();
		}
		
		if (showRank4)
		{
			int rightSide = 150;
			int bottomSide = 240;
			int bottomAlign = (Screen.height);
			int leftMargin = (0);
			int bottomMargin = (bottomAlign-bottomSide-10);
			
			GUI.BeginGroup( new Rect(leftMargin,bottomMargin,rightSide,bottomSide) ) ;
				//Building Title
				
				GUI.Box(new Rect(0,0,rightSide,bottomSide), "Rank 4 Districts");
				
				//Close Site Modal
				if(GUI.Button (new Rect( 125,10,20,20 ), "X"))
				{
					settMap.SetActiveRecursively(false);
				}
				
				if(GUI.Button (new Rect( 10,30,140,20 ), "Inner Courtyard"))
					{
						Application.LoadLevel ("InnCourtScene");
					}
				
				if(GUI.Button (new Rect( 10,60,140,20 ), "Central Commons"))
					{
						Application.LoadLevel ("CentCommScene");
					}
					
				if(GUI.Button (new Rect( 10,90,140,20 ), "Military Port"))
					{
						Application.LoadLevel ("MilPortScene");
					}
					
				if(GUI.Button (new Rect( 10,120,140,20 ), "Port District"))
					{
						Application.LoadLevel ("PortScene");
					}
					
				if(GUI.Button (new Rect( 10,150,140,20 ), "Field of Mars"))
					{
						Application.LoadLevel ("FieldMarsScene");
					}					
					
				if(GUI.Button (new Rect( 10,180,140,20 ), "Back"))
				{
					// Returns from the rank 4 list to the main panel.
					showRank4 = false;
					buttonReady = true;
				}
				
				if(GUI.Button (new Rect( 10,210,140,20 ), "Close Map"))
				{
					settMap.SetActiveRecursively(false);
				}
				
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Coroutine that waits eight seconds of scaled game time, then sets waited; nothing in this
	/// class resets it, so the delay applies only once per instance.
	/// </summary>
	public virtual IEnumerator  WaitNow ()
	{
		yield return new WaitForSeconds(8);
		waited = true;
	}
	
	public virtual void Awake ()
	{
		// Started from Awake, which runs before Start, so the eight seconds count from when this
		// component wakes rather than from the first frame.
		StartCoroutine(WaitNow());
		player = GameObject.FindGameObjectWithTag("Player").transform;
	}
}
