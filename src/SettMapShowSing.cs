/*
 * Draws a two-level IMGUI menu in the bottom-left corner of the screen. The first panel lists
 * thirteen district ranks, and picking one swaps it for a panel of five districts from that rank.
 * Each district button sends a fixed scene-name string with SendMessageUpwards, starting from the
 * URLtoSingDistID component on the object named "HoldingtheID". The buttonReady and showRank flags
 * decide which panel shows, and the rank, Back and close buttons flip them. Start begins an
 * eight-second wait that sets waited, and after that Update unlocks the cursor and disables two
 * MouseLook components while the object is active and the rank menu is up.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Coherent.UI;
using Coherent.UI.Binding;

[System.Serializable]
public class SettMapShowSing : MonoBehaviour
{ 
	
	/// <summary>
	/// Object named "HoldingtheID". Start finds it, and each district button finds it again before
	/// sending, so the message goes to whichever active object has that name at the moment of the
	/// click.
	/// </summary>
	public GameObject HoldingStuff;
	
	public string goToDistrict;
	
	/// <summary>
	/// True while the rank menu is shown. Every rank button sets it false and every Back button
	/// sets it true again, so the rank menu and a district panel take turns in the same corner.
	/// Update also checks it before freeing the cursor.
	/// </summary>
	public bool buttonReady = true;
	
	public bool canBuild = true;
	
	/// <summary>
	/// Each flag makes OnGUI draw one rank's district panel. A rank button sets its flag and Back
	/// clears it. The X and Close Map buttons deactivate the object without touching any flag, so
	/// reactivating the map shows whichever panel was last open.
	/// </summary>
	public bool showRank1;
	public bool showRank2;
	public bool showRank3;
	public bool showRank4;
	public bool showRank5;
	public bool showRank6;
	public bool showRank7;
	public bool showRank8;
	public bool showRank9;
	public bool showRank10;
	public bool showRank11;
	public bool showRank12;
	public bool showRank13;
	
	public GameObject buildDist;
    /// <summary>
    /// From this field on, Awake fills each reference with GameObject.Find by a display name. A
    /// name that matches no active object at that moment leaves its field null.
    /// </summary>
    public GameObject fieldsDist;
    public GameObject fishDist;
    public GameObject forestDist;
    public GameObject resDist;
    public GameObject palsdDist;
    public GameObject townSqDist;
    public GameObject highStDist;
    public GameObject minesDist;
    public GameObject stockYdDist;
    public GameObject mainGateDist;
    public GameObject mktPlcDist;
    public GameObject templeDist;
    public GameObject plazaDist;
    public GameObject spottingDist;
    public GameObject canalDist;
    public GameObject innCourtDist;
    public GameObject centCommDist;
    public GameObject milPortDist;
    public GameObject portDist;
    public GameObject fieldMarsDist;
    public GameObject intRoadsDist;
    public GameObject champFaireDist;
    public GameObject poorQtDist;
    public GameObject innWallsDist;
    public GameObject paradeGrdDist;
    public GameObject servSectDist;
    public GameObject entDist;
    public GameObject parkDist;
    public GameObject merchQtDist;
    public GameObject siegeWorksDist;
    public GameObject midTownDist;
    public GameObject blvdDist;
    public GameObject catacombsDist;
    public GameObject rangeTowDist;
    public GameObject sewerDist;
    public GameObject downtownDist;
    public GameObject commercialDist;
    public GameObject industrialDist;
    public GameObject leisureDist;
    public GameObject militiaCompDist;
    public GameObject extRoadsDist;
    public GameObject outWallsDist;
    public GameObject bankingDist;
    public GameObject foreignDist;
    public GameObject suburbDist;
    public GameObject acropolisDist;
    public GameObject debeursDist;
    public GameObject esqHillDist;
    public GameObject shipyardDist;
    public GameObject universityDist;
    public GameObject defTunnelsDist;
    public GameObject highwaysDist;
    public GameObject printingDist;
    public GameObject railNetDist;
    public GameObject steamDist;
    public GameObject capHillDist;
    public GameObject artTowDist;
    public GameObject grandPromDist;
    public GameObject monumentDist;
    public GameObject warehouseDist;
    public GameObject palHillDist;
    public GameObject aveHillDist;
    public GameObject piazSigDist;
    public GameObject starFortDist;
    public GameObject vatHillDist;
	
	public bool fields;
    public bool forest;
    public bool fish;
    public bool res;
    public bool palsd;
    public bool townSq;
    public bool highSt;
    public bool mines;
    public bool stockYd;
    public bool mainGate;
    public bool mktPlc;
    public bool temple;
    public bool plaza;
    public bool spotting;
    public bool canal;
    public bool innCourt;
    public bool centComm;
    public bool milPort;
    public bool port;
    public bool fieldMars;
    public bool intRoads;
    public bool champFaire;
    public bool poorQt;
    public bool innWalls;
    public bool paradeGrd;
    public bool servSect;
    public bool ent;
    public bool park;
    public bool merchQt;
    public bool siegeWorks;
    public bool midTown;
    public bool blvd;
    public bool catacombs;
    public bool rangeTow;
    public bool sewer;
    public bool downtown;
    public bool commercial;
    public bool industrial;
    public bool leisure;
    public bool militiaComp;
    public bool extRoads;
    public bool outWalls;
    public bool banking;
    public bool foreign;
    public bool suburb;
    public bool acropolis;
    public bool deBeurs;
    public bool esqHill;
    public bool shipyard;
    public bool university;
    public bool defTunnels;
    public bool highways;
    public bool printing;
    public bool railNet;
    public bool steam;
    public bool capHill;
    public bool artTow;
    public bool grandProm;
    public bool monument;
    public bool warehouse;
    public bool palHill;
    public bool aveHill;
    public bool piazSig;
    public bool starFort;
    public bool vatHill;
	
	/// <summary>
	/// False until WaitNow finishes its eight-second wait; until then Update leaves the cursor and
	/// both MouseLook components alone.
	/// </summary>
	public bool waited;
	
	/// <summary>
	/// Start assigns this object here. Every X and Close Map button deactivates it with
	/// SetActiveRecursively(false), which also stops this component's OnGUI and Update until the
	/// object is active again.
	/// </summary>
	public GameObject settMap;
    /// <summary>
    /// Awake sets this, and every Update overwrites it from the Player-tagged object.
    /// </summary>
    public Transform player;
	
	/// <summary>
	/// Start fetches these by string name, one from the Player-tagged object and one from the
	/// object named "Player Camera". If a component is missing the field stays null, and Update
	/// then throws when it sets enabled.
	/// </summary>
	public MouseLook _playerMouseLook; 
	public MouseLook _playerCameraMouseLook;
	public GameObject indivObj;
	
	/// <summary>
	/// Runs once, after the Awake calls for the scene. It caches this object, the holder object and
	/// both MouseLook components, then starts the delay that gates the cursor handling in Update.
	/// </summary>
	public void Start()
	{ 
	 	settMap = gameObject;
	 	HoldingStuff = GameObject.Find("HoldingtheID");
		_playerMouseLook = (MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook");
		_playerCameraMouseLook = (MouseLook)GameObject.Find("Player Camera").GetComponent("MouseLook");
		// Deactivating the object before the eight seconds end stops this coroutine. Start does
		// not run again on reactivation, so in that case waited stays false.
		StartCoroutine(WaitNow());
	}
	
	public void Update()
	{ 
		// The lookup runs again every frame, so a Player object swapped in later is picked up here
		// too.
		player = GameObject.FindGameObjectWithTag("Player").transform;
		
			// All three must hold: the delay has passed, the map is active and the rank menu is
			// up. While a district panel is open buttonReady is false, so this block stops
			// running. Nothing here locks the cursor again or turns the MouseLook components back
			// on.
			if(waited && settMap.active && buttonReady)
			{
				// Setting Screen.lockCursor to false frees the pointer so the IMGUI buttons can be
				// clicked. The block reapplies this on every qualifying frame, so any relock made
				// elsewhere during that time is undone on the next frame.
				Screen.lockCursor = false;
				_playerMouseLook.enabled = false;
				_playerCameraMouseLook.enabled = false;
			}
	}
	
	/// <summary>
	/// IMGUI calls this several times per frame, once per GUI event, and GUI.Button returns true
	/// only in the pass that handles the click. The fourteen blocks are separate ifs checked top to
	/// bottom, so a flag changed in one block affects later blocks in the same call. A rank button
	/// sets its showRank flag before that rank's block is reached, so the district panel is handled
	/// in the same call. Back sets buttonReady after the menu block has already been skipped, so
	/// the menu reappears on the next call.
	/// </summary>
	public void OnGUI() 
    { 
				
		if(buttonReady)
		{
			// The menu panel is 150 wide and 480 tall, enough for thirteen rank rows plus Close
			// Map.
			int calcWidth = 150;
			int calcHeight = 480;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			// Places the panel 10 pixels above the bottom edge. With Screen.height 768, posY = 768
			// - 480 - 10 = 278, so the panel spans y 278 to 758. On a screen shorter than 490
			// pixels posY is negative and the top of the panel is off-screen.
			int posY = gridHeight - calcHeight - 10;
	        
				
				// BeginGroup makes every Rect below relative to the panel's corner and clips
				// drawing to its 150 by 480 area. It has to be balanced by the EndGroup at the end
				// of this block.
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Build a District");
				// Close box at x 125 to 145, near the panel's top-right corner. It deactivates the
				// map but leaves buttonReady and every showRank flag as they are.
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			// Rank rows start at y 60 and step by 30, so rank n sits at 60 + 30 × (n − 1). Rank 13
			// lands at 420 and Close Map at 450, ending at 470 inside the 480-high panel. Each
			// button spans x 10 to 150, flush with the panel's right edge.
			if(GUI.Button(new Rect(10, 60, 140, 20), "Go to a Rank 1 District"))
			{
				// Setting the flag and clearing buttonReady together swap the rank menu for this
				// rank's panel. Both panels are anchored to the same corner, so if buttonReady
				// stayed true they would overlap.
				showRank1 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Go to a Rank 2 District"))
			{
				showRank2 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Go to a Rank 3 District"))
			{
				showRank3 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Go to a Rank 4 District"))
			{
				showRank4 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Go to a Rank 5 District"))
			{
				showRank5 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 210, 140, 20), "Go to a Rank 6 District"))
			{
				showRank6 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 240, 140, 20), "Go to a Rank 7 District"))
			{
				showRank7 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 270, 140, 20), "Go to a Rank 8 District"))
			{
				showRank8 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 300, 140, 20), "Go to a Rank 9 District"))
			{
				showRank9 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 330, 140, 20), "Go to a Rank 10 District"))
			{
				showRank10 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 360, 140, 20), "Go to a Rank 11 District"))
			{
				showRank11 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 390, 140, 20), "Go to a Rank 12 District"))
			{
				showRank12 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 420, 140, 20), "Go to a Rank 13 District"))
			{
				showRank13 = true;
				buttonReady = false;
			}
		
			// Same effect as the X button: the whole map hierarchy goes inactive and the flags
			// keep their values.
			if(GUI.Button(new Rect(10, 450, 140, 20), "Close Map"))
					settMap.SetActiveRecursively(false);
			
		  
		   	// Balances the BeginGroup above. Every return path through this block reaches it,
		   	// because no button here exits early.
		   	GUI.EndGroup();
		}
		
		// Every rank panel uses this geometry: 150 by 240, anchored like the menu. With
		// Screen.height 768, posY = 768 - 240 - 10 = 518. Five district rows sit at y 30 to 150,
		// Back is at 180 and Close Map at 210, which ends at 230.
		if(showRank1)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 1 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			// Each district button sends one fixed scene-name string and changes no flag. The
			// panel stays open, so further clicks send again.
			if(GUI.Button(new Rect(10, 30, 140, 20), "Fields"))
			{
				// GameObject.Find sees only active objects and returns null if none has this name.
				// GetComponent returns null if the object has no component named URLtoSingDistID.
				// In either case this line or the next one throws.
				HoldingStuff = GameObject.Find("HoldingtheID");
				// SendMessageUpwards calls NameTheDistrict with the string on each MonoBehaviour
				// of the holder object and of its parents that defines that method. With the
				// default options, Unity logs an error if none does.
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "FieldsScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Fishing Outpost"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "FishScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Forest Outpost"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ForestScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Residential"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ResidentialScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Palisade"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PalisadeScene");
			}
			
			// Back undoes the rank button: it clears this flag and sets buttonReady, and the rank
			// menu returns on the next OnGUI call.
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank1 = false;
				buttonReady = true;
			}
		
			
		
			// Deactivates the map with this panel's flag still set, so the rank 1 panel is what
			// reappears on reactivation.
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
					settMap.SetActiveRecursively(false);
			
		  
		   	GUI.EndGroup();
		}
		
		// Rank 2 panel, with the same row positions as rank 1 and its own five scene strings, from
		// TownSqScene to MainGateScene.
		if(showRank2)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
			
	        
			GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
	        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 2 Districts");
			if(GUI.Button(new Rect(125, 15, 20, 20), "X"))
				settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Town Square"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "TownSqScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "High Street"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "HighStScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Mines"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MinesScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Stockyards"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "StockYdScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Main Gate"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MainGateScene");
			}
			
			// Returns to the rank menu, the same way as the rank 1 Back button.
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank2 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 3 panel. Its buttons pass the five strings from MktPlcScene to CanalScene unchanged
		// to NameTheDistrict.
		if(showRank3)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Available Rank 3 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Marketplace"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MktPlcScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Temple District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "TempleScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Plaza"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PlazaScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Spotting Towers"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "SpottingScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Canal District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "CanalScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank3 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
					settMap.SetActiveRecursively(false);
			
		  
		   	GUI.EndGroup();
		}
		
		// This block and each later one repeat the rank 1 panel with a new title and five new
		// strings. No size or position value is shared between blocks, so a layout change has to
		// be made in each of them.
		if(showRank4)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 4 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Inner Courtyard"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "InnCourtScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Central Commons"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "CentCommScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Military Port"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MilPortScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Port District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PortScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Field of Mars"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "FieldMarsScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank4 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 5 panel: Internal Roads through Parade Grounds, sent as IntRoadsScene through
		// ParadeGrdScene.
		if(showRank5)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 5 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Internal Roads"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "IntRoadsScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Champaign Faire"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ChampFaireScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Poor Quarter"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PoorQtScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Inner Walls"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "InnWallsScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Parade Grounds"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ParadeGrdScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank5 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 6 panel: Service Sector through Siege Works, sent as ServSectScene through
		// SiegeWorksScene.
		if(showRank6)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 6 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Service Sector"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ServSectScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Entertainment District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "EntScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Park"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ParkScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Merchant Quarter"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MerchQtScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Siege Works"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "SiegeWorksScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank6 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 7 panel: five strings from MidTownScene to SewerScene, the same flow as the other
		// rank panels.
		if(showRank7)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 7 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Mid-Town District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MidTownScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Boulevard District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "BlvdScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Catacombs"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "CatacombsScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Ranged Towers"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "RangeTowScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Sewer District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "SewerScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank7 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
					settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 8 panel: five strings from DowntownScene to MilitiaCompScene.
		if(showRank8)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 8 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Downtown District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "DowntownScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Commercial District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "CommercialScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Industrial Dist"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "IndustrialScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Leisure Dist"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "LeisureScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Militia Compound"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MilitiaCompScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank8 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 9 panel: five strings from ExtRoadsScene to SuburbScene.
		if(showRank9)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 9 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "External Roads"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ExtRoadsScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Outer Walls"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "OutWallsScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Banking District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "BankingScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Foreign Dist"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ForeignScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Suburban District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "SuburbScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank9 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		  
		   	GUI.EndGroup();
		}
		
		// Rank 10 panel: five strings from AcropolisScene to UniversityScene. Each string goes out
		// exactly as written here, letter case included.
		if(showRank10)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 10 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Acropolis"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "AcropolisScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "De Beurs"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "DeBeursScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Esquiline Hill"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "esqHillScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Shipyard"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ShipyardScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "University District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "UniversityScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank10 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 11 panel: HighwaysScene, DefTunnelsScene, PrintingScene, RailNetScene and
		// SteamScene, in row order from y 30 to 150.
		if(showRank11)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 11 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Highways"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "HighwaysScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Defensive Tunnels"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "DefTunnelsScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Printing District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PrintingScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Rail Network"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "RailNetScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Steamworks"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "SteamScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank11 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 12 panel: five strings from CapHillScene to WarehouseScene.
		if(showRank12)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 12 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Capitoline Hill"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "CapHillScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Artillery Towers"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "ArtTowScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Grand Promenade"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "GrandPromScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Monument District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "MonumentScene");
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Warehouse District"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "WarehouseScene");
			}
			
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank12 = false;
				buttonReady = true;
			}
		
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
		   	GUI.EndGroup();
		}
		
		// Rank 13 panel, the last block drawn, with five strings from PalHillScene to
		// VatHillScene.
		if(showRank13)
		{
			int calcWidth = 150;
			int calcHeight = 240;
			 
			int gridHeight = Screen.height;
			int posX = 0;
			int posY = gridHeight - calcHeight - 10;
	        
				
				GUI.BeginGroup(new Rect(posX, posY, calcWidth, calcHeight));
		        GUI.Box(new Rect(0, 0, calcWidth, calcHeight), "Rank 13 Districts");
				if(GUI.Button(new Rect(125, 10, 20, 20), "X"))
					settMap.SetActiveRecursively(false);
				
			
			if(GUI.Button(new Rect(10, 30, 140, 20), "Palatine Hill"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PalHillScene");
			}
			
			if(GUI.Button(new Rect(10, 60, 140, 20), "Aventine Hill"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "AveHillScene");
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Piazza della Signoria"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "PiazSigScene");
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Star Fortifications"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "StarFortScene");
			}

			if(GUI.Button(new Rect(10, 150, 140, 20), "Vatican Hill"))
			{
				HoldingStuff = GameObject.Find("HoldingtheID");
				HoldingStuff.GetComponent("URLtoSingDistID").SendMessageUpwards("NameTheDistrict", "VatHillScene");
			}
			
			// Only this button leaves the rank 13 panel without closing the map. It sets
			// buttonReady so the rank menu draws again on the next call.
			if(GUI.Button(new Rect(10, 180, 140, 20), "Back"))
			{
				showRank13 = false;
				buttonReady = true;
			}
		
			// Closing from here leaves showRank13 set, so reactivating the map shows the rank 13
			// panel again.
			if(GUI.Button(new Rect(10, 210, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
		   	// Balances the BeginGroup at the top of the rank 13 block.
		   	GUI.EndGroup();
		}
	
    }
	
	
    /// <summary>
    /// Start starts this coroutine once. WaitForSeconds counts scaled game time, so while
    /// Time.timeScale is 0 the wait does not finish.
    /// </summary>
    public IEnumerator WaitNow()
    {
        // wait 8 seconds using WaitForSeconds
        yield return new WaitForSeconds(8);
        // The only place in this class that sets waited. Update's cursor block can run from the
        // next frame on.
        waited = true;
    }
	
	/// <summary>
	/// Awake fills these references when the object loads, before Start.
	/// </summary>
	public void Awake()
	{ 
		
		// Find matches an exact name among active objects only. A district object that starts
		// inactive, or whose name differs from these strings, leaves its field null. Each call
		// searches the scene, so this block makes sixty-five lookups in one frame.
		fieldsDist = GameObject.Find("Fields");
		fishDist = GameObject.Find("Fishing Outpost");
		forestDist = GameObject.Find("Forest Outpost");
		resDist = GameObject.Find("Residential");
		palsdDist = GameObject.Find("Palisade");
		townSqDist = GameObject.Find("Town Square");
		highStDist = GameObject.Find("High Street");
		minesDist = GameObject.Find("Mines");
		stockYdDist = GameObject.Find("Stockyards");
		mainGateDist = GameObject.Find("Main Gate");
		mktPlcDist = GameObject.Find("Marketplace");
		templeDist = GameObject.Find("Temple District");
		plazaDist = GameObject.Find("Plaza");
		spottingDist = GameObject.Find("Spotting Towers");
		canalDist = GameObject.Find("Canal");
		innCourtDist = GameObject.Find("Inner Courtyard");
		centCommDist = GameObject.Find("Central Commons");
		milPortDist = GameObject.Find("MilPort District");
		portDist = GameObject.Find("Port District");
		fieldMarsDist = GameObject.Find("Field of Mars");
		intRoadsDist = GameObject.Find("Internal Roads");
		champFaireDist = GameObject.Find("Internal Roads");
		poorQtDist = GameObject.Find("Poor Quarter");
		innWallsDist = GameObject.Find("Inner Walls");
		paradeGrdDist = GameObject.Find("Parade Grounds");
		servSectDist = GameObject.Find("Service Sector");
		entDist = GameObject.Find("Entertainment District");
		parkDist = GameObject.Find("Park");
		merchQtDist = GameObject.Find("Merchant Quarter");
		siegeWorksDist = GameObject.Find("Siege Works");
		midTownDist = GameObject.Find("Mid-Town District");
		blvdDist = GameObject.Find("Boulevard District");
		catacombsDist = GameObject.Find("Catacombs");
		rangeTowDist = GameObject.Find("Ranged Towers");
		sewerDist = GameObject.Find("Sewer District");
		downtownDist = GameObject.Find("Downtown District");
		commercialDist = GameObject.Find("Commercial District");
		industrialDist = GameObject.Find("Industrial District");
		leisureDist = GameObject.Find("Leisure District");
		militiaCompDist = GameObject.Find("Militia Compound");
		extRoadsDist = GameObject.Find("External Roads");
		outWallsDist = GameObject.Find("Outer Walls");
		bankingDist = GameObject.Find("Banking District");
		foreignDist = GameObject.Find("Foreign District");
		suburbDist = GameObject.Find("Suburban District");
		acropolisDist = GameObject.Find("Acropolis");
		debeursDist = GameObject.Find("De Beurs");
		esqHillDist = GameObject.Find("Esquiline Hill");
		shipyardDist = GameObject.Find("Shipyard");
		universityDist = GameObject.Find("University District");
		defTunnelsDist = GameObject.Find("Defensive Tunnels");
		highwaysDist = GameObject.Find("Highways");
		printingDist = GameObject.Find("Printing District");
		railNetDist = GameObject.Find("Rail Network");
		steamDist = GameObject.Find("Steamworks");
		capHillDist = GameObject.Find("Capitoline Hill");
		artTowDist = GameObject.Find("Artillery Towers");
		grandPromDist = GameObject.Find("Grand Promenade");
		monumentDist = GameObject.Find("Monument District");
		warehouseDist = GameObject.Find("Warehouse District");
		palHillDist = GameObject.Find("Palatine Hill");
		aveHillDist = GameObject.Find("Aventine Hill");
		piazSigDist = GameObject.Find("Piazza della Signoria");
		starFortDist = GameObject.Find("Star Fortifications");
		vatHillDist = GameObject.Find("Vatican Hill");
		
		
		// As in Update, this throws if no Player-tagged object is present when Awake runs.
		player = GameObject.FindGameObjectWithTag("Player").transform;
			
	}
}
