/*
 * Shows a district travel menu while its own GameObject is active, and moves the player to the
 * district chosen from it. Awake looks up every district polygon and every "Behind ... Desk"
 * target by object name. Start decides single or multiplayer from the scene name and finds the
 * player, the Play Assets object and the two mouse-look scripts. OnGUI draws either the main menu
 * or one rank window, and switches between them through buttonReady and the showRank flags. A
 * district choice moves the player onto that district's desk target in single player, or sends a
 * /goto chat command in multiplayer, and in both modes reports a location tag to Play Assets.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SettMapShow : MonoBehaviour {
	
	//Holder for Found District IDs
	public GameObject HoldingStuff;
  
	/// <summary>
	/// While true, OnGUI draws the main menu and Update keeps the cursor free. Opening a rank
	/// window or choosing a district sets it false. Back, X or Close Map inside a rank window set
	/// it true again, so the main menu is what shows next time the map is drawn.
	/// </summary>
	public bool buttonReady = true;
	public bool canBuild = true;
    /// <summary>
    /// There is one flag per rank window, and OnGUI draws the window for each flag that is true. A
    /// main-menu rank button sets its flag and clears buttonReady. Every button inside that window
    /// clears the flag again, whether it is a district, Back, X or Close Map.
    /// </summary>
    public bool showRank1 = false;
    public bool showRank2 = false;
    public bool showRank3 = false;
    public bool showRank4 = false;
    public bool showRank5 = false;
    public bool showRank6 = false;
    public bool showRank7 = false;
    public bool showRank8 = false;
    public bool showRank9 = false;
    public bool showRank10 = false;
    public bool showRank11 = false;
    public bool showRank12 = false;
    public bool showRank13 = false;
    
    //////Necessary GameObjects
	public GameObject settMap;
    /////Player GameObject
	public GameObject player;
	public GameObject indivObj;

    //////Mouse Scripts used in the wild scene
	public MouseLook _playerMouseLook;
	/// <summary>
	/// Filled in Start in single player only. While the main menu is up after the eight-second
	/// wait, Update switches off both scripts and the cursor lock every frame. This class only ever
	/// disables them and never turns them back on.
	/// </summary>
	public MouseLook _playerCameraMouseLook;

    ////Holder for the player location
	public GameObject hereObj;

    ////Wait on the map for 8 seconds before unlocking the cursor, this is to allow load before showing things
	public bool waited;

    /////Play Assets Holder
	public GameObject playAssets;
	
	//Holder for District Poly GameObjects
 	public GameObject buildDist;	
	/// <summary>
	/// Filled by name in Awake. OnGUI reads just three of these: palsdDist, spottingDist and
	/// innWallsDist. It draws the Palisade, Spotting Towers and Inner Walls buttons only while the
	/// matching object is active.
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
 	public GameObject deBeursDist;
 	public GameObject esqHillDist;
 	public GameObject shipyardDist;
 	public GameObject universityDist;
 	public GameObject defTunnelsDist;
 	public GameObject highwaysDist;
 	public GameObject printingDist;
 	public GameObject railNetDist;
 	public GameObject steamDist;
 	public GameObject artTowDist;
 	public GameObject capHillDist;
 	public GameObject grandPromDist;
 	public GameObject monumentDist;
 	public GameObject warehouseDist;
 	public GameObject palHillDist;
 	public GameObject aveHillDist;
 	public GameObject piazSigDist;
 	public GameObject starFortDist;
 	public GameObject vatHillDist;

 	//Holder for Tele GameObjects
 	public GameObject teleFieldsT;
 	/// <summary>
 	/// Filled by name in Awake from the "Behind ... Desk" objects. In single player a district
 	/// button copies its target's world position into the player's position, so that point is
 	/// exactly where the player lands. The multiplayer branches never read these fields.
 	/// </summary>
 	public GameObject teleFishT;
 	public GameObject teleForestT;
 	public GameObject telePalsdT;
 	public GameObject teleResT;
 	public GameObject teleTST;
 	public GameObject teleHighStT;
 	public GameObject teleMinesT;
 	public GameObject teleSpottingT;
 	public GameObject teleMainGateT;
 	public GameObject teleMktPlcT;
 	public GameObject telePlazaT;
 	public GameObject teleStockYdT;
 	public GameObject teleTempleT;
 	public GameObject teleCanalT;
 	public GameObject teleInnCourtT;
 	public GameObject teleCentCommT;
 	public GameObject teleMilPortT;
 	public GameObject telePortT;
 	public GameObject teleFieldMarsT;
 	public GameObject teleIntRoadsT;
 	public GameObject teleChampFaireT;
 	public GameObject telePoorQtT;
 	public GameObject teleInnWallsT;
 	public GameObject teleParadeGrdT;
 	public GameObject teleServSectT;
 	public GameObject teleEntT;
 	public GameObject teleParkT;
 	public GameObject teleMerchQtT;
 	public GameObject teleSiegeWorksT;
 	public GameObject teleMidTownT;
 	public GameObject teleBlvdT;
 	public GameObject teleCatacombsT;
 	public GameObject teleRangeTowT;
 	public GameObject teleSewerT;
 	public GameObject teleDowntownT;
 	public GameObject teleCommercialT;
 	public GameObject teleIndustrialT;
 	public GameObject teleLeisureT;
 	public GameObject teleMilitiaCompT;
 	public GameObject teleExtRoadsT;
 	public GameObject teleOutWallsT;
 	public GameObject teleBankingT;
 	public GameObject teleForeignT;
 	public GameObject teleSuburbT;
 	public GameObject teleAcropolisT;
 	public GameObject teleDeBeursT;
 	public GameObject teleEsqHillT;
 	public GameObject teleShipyardT;
 	public GameObject teleUniversityT;
 	public GameObject teleDefTunnelsT;
 	public GameObject teleHighwaysT;
 	public GameObject telePrintingT;
 	public GameObject teleRailNetT;
 	public GameObject teleSteamT;
 	public GameObject teleArtTowT;
 	public GameObject teleCapHillT;
 	public GameObject teleGrandPromT;
 	public GameObject teleMonumentT;
 	public GameObject teleWarehouseT;
 	public GameObject telePalHillT;
 	public GameObject teleAveHillT;
 	public GameObject telePiazSigT;
 	public GameObject teleStarFortT;
 	public GameObject teleVatHillT;
	
	//Real time scene name
	public string sceneName;
    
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
	public GameObject jsonStuff;

    public Vector3 target;

    /// <summary>
    /// Set true only when Start finds the scene named FieldsStartScene_At, and never cleared
    /// afterwards. When true, Start skips the player and mouse-look lookups and Update does
    /// nothing. District buttons then send a chat command through Play Assets instead of moving a
    /// transform.
    /// </summary>
    public bool multiplayer;

	/// <summary>
	/// Runs after Awake has filled the district and desk fields. The mode is fixed first because it
	/// decides whether the player and the two MouseLook scripts are looked up at all. The shared
	/// scene objects are found next, and the eight-second wait starts last.
	/// </summary>
	void Start () {
        ////Determine the scene this GameObject is in
        sceneName = Application.loadedLevelName;
        // This is an exact, case-sensitive comparison. Any other scene name leaves multiplayer
        // false, so the single-player path with direct teleports is used.
        if (sceneName == "FieldsStartScene_At")
        {
            multiplayer = true;
        }
        if (!multiplayer)
        {
            // The first player lookup is by object name. Update falls back to the Player tag
            // whenever this reference is null or the object is inactive.
            player = GameObject.Find("Wilderness Character");
        }
        // Every X and Close Map button deactivates this object. Unity then stops calling this
        // component's OnGUI and Update, so hiding this object is how the map is closed.
        settMap = gameObject;

        //This GameObject is used to hold all found IDs
        HoldingStuff = GameObject.Find("HoldingtheID");

        //Holder for Play Assets in the Wild, needed to send it signals
        playAssets = GameObject.Find("Play Assets");
        jsonStuff = GameObject.Find("Json Instructions");

		// hereObj and playAssets refer to the same object. In multiplayer a district choice
		// therefore sends both the HackTheChat command and the locationReceiver tag to Play
		// Assets, one after the other. If no object named Play Assets exists, both SendMessage
		// calls throw on the null reference.
		hereObj = playAssets;

		if ( !multiplayer )
        {
            // In single-player scenes both lookups must succeed. A missing tagged Player or Player
            // Camera throws here. A present object without a MouseLook leaves a null that Update
            // throws on when it disables it.
            _playerMouseLook = (MouseLook)GameObject.FindWithTag("Player").GetComponent(typeof(MouseLook));
            _playerCameraMouseLook = (MouseLook)GameObject.Find("Player Camera").GetComponent(typeof(MouseLook));
        }
		// Starts the timer that sets waited after eight seconds. Until then Update leaves the
		// cursor and mouse look alone, even while the main menu is on screen.
		StartCoroutine(WaitNow());
	}

    /// <summary>
    /// Only the single-player path does any work. It keeps the player reference current. Once the
    /// wait is over and the main menu is up, it reapplies the cursor unlock and the MouseLook
    /// switch-off on every frame those conditions hold.
    /// </summary>
    public void Update()
    {
        if( !multiplayer)
        {
            // The player is re-found by tag whenever the stored object is destroyed or inactive.
            // This makes a teleport move the currently active Player-tagged object rather than a
            // stale one. For example, if the character found by name is deactivated, the next
            // frame switches to whichever active object carries the Player tag.
            if (player == null || !player.activeSelf)
            {
                player = GameObject.FindWithTag("Player");
            }

            // Three things must hold together: the wait has ended, this map object is active, and
            // the main menu rather than a rank window is showing. Once a rank button clears
            // buttonReady, these lines stop running and leave the cursor and mouse look in
            // whatever state they were.
            if (waited && settMap.active && buttonReady)
            {
                Screen.lockCursor = false;
                // The cursor is unlocked before both MouseLook scripts are disabled. The pointer
                // can then reach the buttons without mouse movement turning the body or the
                // camera.
                _playerMouseLook.enabled = false;
                _playerCameraMouseLook.enabled = false;
            }
        }
    }
    
    
	/// <summary>
	/// Unity calls this several times per frame, once per GUI event, and each GUI.Button returns
	/// true only on the event that completes a click. The main menu and the thirteen rank windows
	/// are separate if blocks checked in order. A flag set by a main-menu button is therefore
	/// already seen by its rank block further down in the same call. Each block opens its own group
	/// anchored bottom-left and must close it with EndGroup.
	/// </summary>
	void OnGUI()
	{
		if(buttonReady)
		{
			//Determines the size of the selection button
			int w = 150;
			// The menu holds the title, X, Individual Districts, thirteen rank buttons and Close
			// Map, spaced 30 pixels apart. The rank buttons run from y 60 to 420, and Close Map at
			// 450 ends at 470, inside the 480-pixel box.
			int h = 480;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			// Places the box 10 pixels above the bottom edge of the screen. Example: a
			// 768-pixel-high screen gives y = 768 - 480 - 10 = 278, so the box spans 278 to 758. A
			// screen shorter than 490 pixels gives a negative y and pushes the top of the menu
			// above the screen.
			int y = resy - h - 10;
			
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Build a District");
			
			// The X sits at x 125 to 145 inside the 150-pixel-wide group. buttonReady is already
			// true in this block, so the only effect here is hiding the map object.
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				settMap.SetActiveRecursively(false);
			}
			
			//Selection Window
			if (GUI.Button (new Rect(7,30,145,20), "Individual Districts"))
			{
				// Removes the found-ID holder and then requests the SettCallView_Sing scene. This
				// happens in single player and multiplayer alike.
				Destroy(HoldingStuff);
				Application.LoadLevel("SettCallView_Sing");
			}
			
			//Rank 1 Districts
			if (GUI.Button (new Rect(10,60,140,20), "Go to a Rank 1 District"))
			{
				// Each rank button opens its window by setting its own flag and clearing
				// buttonReady. From the next OnGUI call the main menu is no longer drawn, and only
				// that rank window is.
				showRank1 = true;
				buttonReady = false;
			}
			
			//Rank 2 Districts
			if (GUI.Button (new Rect(10,90,140,20), "Go to a Rank 2 District"))
			{
				showRank2 = true;
				buttonReady = false;
			}
			
			//Rank 3 Districts
			if (GUI.Button (new Rect(10,120,140,20), "Go to a Rank 3 District"))
			{
				showRank3 = true;
				buttonReady = false;
			}
			
			//Rank 4 Districts
			if (GUI.Button (new Rect(10,150,140,20), "Go to a Rank 4 District"))
			{
				showRank4 = true;
				buttonReady = false;
			}
			
			//Rank 5 Districts
			if (GUI.Button (new Rect(10,180,140,20), "Go to a Rank 5 District"))
			{
				showRank5 = true;
				buttonReady = false;
			}
			
			//Rank 6 Districts
			if (GUI.Button (new Rect(10,210,140,20), "Go to a Rank 6 District"))
			{
				showRank6 = true;
				buttonReady = false;
			}
			
			//Rank 7 Districts
			if (GUI.Button (new Rect(10,240,140,20), "Go to a Rank 7 District"))
			{
				showRank7 = true;
				buttonReady = false;
			}
			
			//Rank 8 Districts
			if (GUI.Button (new Rect(10,270,140,20), "Go to a Rank 8 District"))
			{
				showRank8 = true;
				buttonReady = false;
			}
			
			//Rank 9 Districts
			if (GUI.Button (new Rect(10,300,140,20), "Go to a Rank 9 District"))
			{
				showRank9 = true;
				buttonReady = false;
			}
			
			//Rank 10 Districts
			if (GUI.Button (new Rect(10,330,140,20), "Go to a Rank 10 District"))
			{
				showRank10 = true;
				buttonReady = false;
			}
			
			//Rank 11 Districts
			if (GUI.Button (new Rect(10,360,140,20), "Go to a Rank 11 District"))
			{
				showRank11 = true;
				buttonReady = false;
			}
			
			//Rank 12 Districts
			if (GUI.Button (new Rect(10,390,140,20), "Go to a Rank 12 District"))
			{
				showRank12 = true;
				buttonReady = false;
			}
			
			//Rank 13 Districts
			if (GUI.Button (new Rect(10,420,140,20), "Go to a Rank 13 District"))
			{
				// Rank 13 is the last rank button, at y 420. One more rank would need h raised by
				// 30 and the Close Map button moved down by 30 to stay inside the box.
				showRank13 = true;
				buttonReady = false;
			}

			//Close Map
			if (GUI.Button (new Rect(10,450,140,20), "Close Map"))
				settMap.SetActiveRecursively(false);
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank1)
		{
			//Determines the size of the selection button
			int w = 150;
			// Rank windows are half the main-menu height. They hold a title, the X, five district
			// slots from y 30 to 150, Back at 180 and Close Map at 210, and the last button ends
			// at 230.
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			// Uses the same bottom-left anchoring as the main menu. On a 768-pixel screen y = 768
			// - 240 - 10 = 518, so the window covers 518 to 758 and shares its bottom edge with
			// the main menu.
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 1 Districts");
			
			// X in a rank window clears this window's flag and sets buttonReady before hiding the
			// map. Reopening the map therefore shows the main menu rather than this window.
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank1 = false;
				settMap.SetActiveRecursively(false);
			}

			// Every district button follows the same order. First it moves the player or sends a
			// command, then it reports a location tag to hereObj, and finally it clears both this
			// window's flag and buttonReady.
			if (GUI.Button (new Rect(10,30,140,20), "Fields"))
			{
				if (!multiplayer)
                {
                    // Only the position is copied from the desk target. The player's rotation
                    // stays as it was before the teleport.
                    player.transform.position = teleFieldsT.transform.position;
                }
                else
                {
                    // For this button the chat command is /goto spawn, while the location tag sent
                    // next is Fields. The two strings are set independently, and several districts
                    // use different words in each.
                    playAssets.SendMessage("HackTheChat", "/goto spawn");
                }
                // This is sent in both modes, after the move or command. SendMessage calls
                // locationReceiver on each script on hereObj that defines it, and by default logs
                // an error if none does.
                hereObj.SendMessage("locationReceiver", "Fields");
				// With both flags now false, OnGUI draws no window at all after a district choice.
				// The main menu returns only once buttonReady is set true again.
				showRank1 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Fishing Outpost"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleFishT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Fish");
                }
                hereObj.SendMessage("locationReceiver", "Fish");
				showRank1 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Forest Outpost"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleForestT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Forest");
                }
                hereObj.SendMessage("locationReceiver", "Forest");
				showRank1 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Residential"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleResT.transform.position;
                }
                else
                {
                    // Residential sends the short Res as its chat command but the full word
                    // Residential as its location tag.
                    playAssets.SendMessage("HackTheChat", "/goto Res");
                }
                hereObj.SendMessage("locationReceiver", "Residential");
				showRank1 = false;
				buttonReady = false;
			}
			
			// Palisade is the only conditional button in this window and is drawn only while its
			// district polygon is active. When it is hidden the slot at y 150 stays empty. Back
			// and Close Map keep their positions.
			if(palsdDist.active == true)
			{
				if (GUI.Button (new Rect(10,150,140,20), "Palisade"))
				{
                    if (!multiplayer)
                    {
                        player.transform.position = telePalsdT.transform.position;
                    }
                    else
                    {
                        // The chat command uses the full name Palisade, while the location tag
                        // sent next is the short Palsd.
                        playAssets.SendMessage("HackTheChat", "/goto Palisade");
                    }
                    hereObj.SendMessage("locationReceiver", "Palsd");
					showRank1 = false;
					buttonReady = false;
				}
			}
				
			// Back swaps this window for the main menu without hiding the map. The player's
			// position and location tag are left untouched.
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank1 = false;
				buttonReady = true;
			}
			
			// Close Map has the same effect as this window's X button.
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank1 = false;
				settMap.SetActiveRecursively(false);
			}
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank2)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 2 Districts");
			
			// This X sits at y 15 rather than 10, but it clears the same flags and hides the map
			// like the others.
			if (GUI.Button (new Rect(125,15,20,20), "X"))
			{
				buttonReady = true;
				showRank2 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 2 has no conditional buttons, so all five districts are drawn whenever the
			// window is open. The Town Square button uses the desk target field teleTST.
			if (GUI.Button (new Rect(10,30,140,20), "Town Square"))
			{
				if (!multiplayer)
                {
                    player.transform.position = teleTST.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto TownSq");
                }
                hereObj.SendMessage("locationReceiver", "TownSq");
				showRank2 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "High Street"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleHighStT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto HighSt");
                }
                hereObj.SendMessage("locationReceiver", "HighSt");
				showRank2 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Mines"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMinesT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Mines");
                }
                hereObj.SendMessage("locationReceiver", "Mines");
				showRank2 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Stockyards"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleStockYdT.transform.position;
                }
                else
                {
                    // The chat command uses the full name Stockyards, while the location tag is
                    // the short StockYd.
                    playAssets.SendMessage("HackTheChat", "/goto Stockyards");
                }
                hereObj.SendMessage("locationReceiver", "StockYd");
				showRank2 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Main Gate"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMainGateT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto MainGate");
                }
                hereObj.SendMessage("locationReceiver", "MainGate");
				showRank2 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank2 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank2 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank3)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Available Rank 3 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank3 = false;
				settMap.SetActiveRecursively(false);
			}

			// The chat command uses the full name Marketplace, while the location tag is the short
			// MktPlc.
			if (GUI.Button (new Rect(10,30,140,20), "Marketplace"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMktPlcT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Marketplace");
                }
                hereObj.SendMessage("locationReceiver", "MktPlc");
				showRank3 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Temple District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleTempleT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Temple");
                }
                hereObj.SendMessage("locationReceiver", "Temple");
				showRank3 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Plaza"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePlazaT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Plaza");
                }
                hereObj.SendMessage("locationReceiver", "Plaza");
				showRank3 = false;
				buttonReady = false;
			}

			// Spotting Towers appears only while spottingDist is active. When it is hidden the
			// slot at y 120 stays empty, and Canal District keeps its place at y 150.
			if (spottingDist.active == true)
			{
				if (GUI.Button (new Rect(10,120,140,20), "Spotting Towers"))
				{
                    if (!multiplayer)
                    {
                        player.transform.position = teleSpottingT.transform.position;
                    }
                    else
                    {
                        playAssets.SendMessage("HackTheChat", "/goto Spotting");
                    }
                    hereObj.SendMessage("locationReceiver", "Spotting");
					showRank3 = false;
					buttonReady = false;
				}
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Canal District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleCanalT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Canal");
                }
                hereObj.SendMessage("locationReceiver", "Canal");
				showRank3 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank3 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank3 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank4)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 4 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank4 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 4 lists five districts with no conditions. Each chat command in this window
			// matches its location tag word for word.
			if (GUI.Button (new Rect(10,30,140,20), "Inner Courtyard"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleInnCourtT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto InnCourt");
                }
                hereObj.SendMessage("locationReceiver", "InnCourt");
				showRank4 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Central Commons"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleCentCommT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto CentComm");
                }
                hereObj.SendMessage("locationReceiver", "CentComm");
				showRank4 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Military Port"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMilPortT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto MilPort");
                }
                hereObj.SendMessage("locationReceiver", "MilPort");
				showRank4 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Port District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePortT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Port");
                }
                hereObj.SendMessage("locationReceiver", "Port");
				showRank4 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Field of Mars"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleFieldMarsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto FieldMars");
                }
                hereObj.SendMessage("locationReceiver", "FieldMars");
				showRank4 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank4 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank4 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank5)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 5 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank5 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 5 chat commands and location tags match for every district in this window.
			if (GUI.Button (new Rect(10,30,140,20), "Internal Roads"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleIntRoadsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto IntRoads");
                }
                hereObj.SendMessage("locationReceiver", "IntRoads");
				showRank5 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Champaign Faire"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleChampFaireT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto ChampFaire");
                }
                hereObj.SendMessage("locationReceiver", "ChampFaire");
				showRank5 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Poor Quarter"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePoorQtT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto PoorQt");
                }
                hereObj.SendMessage("locationReceiver", "PoorQt");
				showRank5 = false;
				buttonReady = false;
			}

			// Inner Walls is gated on innWallsDist being active, in the same way Palisade and
			// Spotting Towers are gated in ranks 1 and 3.
			if (innWallsDist.active == true)
			{
				if (GUI.Button (new Rect(10,120,140,20), "Inner Walls"))
				{
                    if (!multiplayer)
                    {
                        player.transform.position = teleInnWallsT.transform.position;
                    }
                    else
                    {
                        playAssets.SendMessage("HackTheChat", "/goto InnWalls");
                    }
                    hereObj.SendMessage("locationReceiver", "InnWalls");
					showRank5 = false;
					buttonReady = false;
				}
			}
			
			// Parade Grounds keeps the fifth slot at y 150 whether or not Inner Walls above it is
			// shown.
			if (GUI.Button (new Rect(10,150,140,20), "Parade Grounds"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleParadeGrdT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto ParadeGrd");
                }
                hereObj.SendMessage("locationReceiver", "ParadeGrd");
				showRank5 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank5 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank5 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank6)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 6 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank6 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 6 is fully unconditional, and its chat commands match its location tags.
			if (GUI.Button (new Rect(10,30,140,20), "Service Sector"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleServSectT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto ServSect");
                }
                hereObj.SendMessage("locationReceiver", "ServSect");
				showRank6 = false;
				buttonReady = false;
			}
			
			// The label reads Entertainment Dist, while the chat command and the location tag both
			// use Ent, and the desk target is teleEntT.
			if (GUI.Button (new Rect(10,60,140,20), "Entertainment Dist"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleEntT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Ent");
                }
                hereObj.SendMessage("locationReceiver", "Ent");
				showRank6 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Park"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleParkT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Park");
                }
                hereObj.SendMessage("locationReceiver", "Park");
				showRank6 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Merchant Quarter"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMerchQtT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto MerchQt");
                }
                hereObj.SendMessage("locationReceiver", "MerchQt");
				showRank6 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Siege Works"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleSiegeWorksT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto SiegeWorks");
                }
                hereObj.SendMessage("locationReceiver", "SiegeWorks");
				showRank6 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank6 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank6 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank7)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 7 Districts");
			
			// In this window and in the rank 8 to 13 windows, X and Close Map reset the flags and
			// close the map, so the main menu shows when the map reopens.
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank7 = false;
				settMap.SetActiveRecursively(false);
			}

			// The label reads Mid-Town Dist. The button moves the player to teleMidTownT or sends
			// /goto MidTown, and reports the tag MidTown in either mode.
			if (GUI.Button (new Rect(10,30,140,20), "Mid-Town Dist"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMidTownT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto MidTown");
                }
                hereObj.SendMessage("locationReceiver", "MidTown");
				showRank7 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Boulevard Dist"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleBlvdT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Blvd");
                }
                hereObj.SendMessage("locationReceiver", "Blvd");
				showRank7 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Catacombs"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleCatacombsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Catacombs");
                }
                hereObj.SendMessage("locationReceiver", "Catacombs");
				showRank7 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Ranged Towers"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleRangeTowT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto RangeTow");
                }
                hereObj.SendMessage("locationReceiver", "RangeTow");
				showRank7 = false;
				buttonReady = false;
			}
			
			// The fifth slot at y 150 is the last district position. Back at 180 and Close Map at
			// 210 follow it in every rank window.
			if (GUI.Button (new Rect(10,150,140,20), "Sewer District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleSewerT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Sewer");
                }
                hereObj.SendMessage("locationReceiver", "Sewer");
				showRank7 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank7 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank7 = false;
				settMap.SetActiveRecursively(false);
			}
			
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank8)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 8 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank8 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 8 chat commands and location tags match. The single-player targets are the
			// Downtown through MilitiaComp desks found in Awake.
			if (GUI.Button (new Rect(10,30,140,20), "Downtown"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleDowntownT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Downtown");
                }
                hereObj.SendMessage("locationReceiver", "Downtown");
				showRank8 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Commercial District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleCommercialT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Commercial");
                }
                hereObj.SendMessage("locationReceiver", "Commercial");
				showRank8 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Industrial District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleIndustrialT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Industrial");
                }
                hereObj.SendMessage("locationReceiver", "Industrial");
				showRank8 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Leisure District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleLeisureT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Leisure");
                }
                hereObj.SendMessage("locationReceiver", "Leisure");
				showRank8 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Militia Compound"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMilitiaCompT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto MilitiaComp");
                }
                hereObj.SendMessage("locationReceiver", "MilitiaComp");
				showRank8 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank8 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank8 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank9)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 9 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank9 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 9 chat commands and location tags match for every district in this window.
			if (GUI.Button (new Rect(10,30,140,20), "External Roads"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleExtRoadsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto ExtRoads");
                }
                hereObj.SendMessage("locationReceiver", "ExtRoads");
				showRank9 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Outer Walls"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleOutWallsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto OutWalls");
                }
                hereObj.SendMessage("locationReceiver", "OutWalls");
				showRank9 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Banking District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleBankingT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Banking");
                }
                hereObj.SendMessage("locationReceiver", "Banking");
				showRank9 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Foreign District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleForeignT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Foreign");
                }
                hereObj.SendMessage("locationReceiver", "Foreign");
				showRank9 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Suburban District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleSuburbT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Suburb");
                }
                hereObj.SendMessage("locationReceiver", "Suburb");
				showRank9 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank9 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank9 = false;
				settMap.SetActiveRecursively(false);
			}
			
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank10)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 10 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank10 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 10 chat commands and location tags match. The University button lands on
			// teleUniversityT, which Awake fills from the University desk object.
			if (GUI.Button (new Rect(10,30,140,20), "Acropolis"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleAcropolisT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Acropolis");
                }
                hereObj.SendMessage("locationReceiver", "Acropolis");
				showRank10 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "De Beurs"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleDeBeursT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto DeBeurs");
                }
                hereObj.SendMessage("locationReceiver", "DeBeurs");
				showRank10 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Esquiline Hill"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleEsqHillT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto EsqHill");
                }
                hereObj.SendMessage("locationReceiver", "EsqHill");
				showRank10 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Shipyard"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleShipyardT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Shipyard");
                }
                hereObj.SendMessage("locationReceiver", "Shipyard");
				showRank10 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "University District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleUniversityT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto University");
                }
                hereObj.SendMessage("locationReceiver", "University");
				showRank10 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank10 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank10 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank11)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 11 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank11 = false;
				settMap.SetActiveRecursively(false);
			}

			// Highways is drawn above Defensive Tunnels here, the reverse of the field order. The
			// on-screen order comes only from these y values.
			if (GUI.Button (new Rect(10,30,140,20), "Highways"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleHighwaysT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Highways");
                }
                hereObj.SendMessage("locationReceiver", "Highways");
				showRank11 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Defensive Tunnels"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleDefTunnelsT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto DefTunnels");
                }
                hereObj.SendMessage("locationReceiver", "DefTunnels");
				showRank11 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Printing District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePrintingT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Printing");
                }
                hereObj.SendMessage("locationReceiver", "Printing");
				showRank11 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Rail Network"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleRailNetT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto RailNet");
                }
                hereObj.SendMessage("locationReceiver", "RailNet");
				showRank11 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Steamworks District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleSteamT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Steam");
                }
                hereObj.SendMessage("locationReceiver", "Steam");
				showRank11 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank11 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank11 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank12)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 12 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank12 = false;
				settMap.SetActiveRecursively(false);
			}

			if (GUI.Button (new Rect(10,30,140,20), "Capitoline Hill"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleCapHillT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto CapHill");
                }
                hereObj.SendMessage("locationReceiver", "CapHill");
				// In this window buttonReady is cleared before the flag. The order has no effect,
				// because both values are read only on later OnGUI calls.
				buttonReady = false;
				showRank12 = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Artillery Towers"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleArtTowT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto ArtTow");
                }
                hereObj.SendMessage("locationReceiver", "ArtTow");
				buttonReady = false;
				showRank12 = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Grand Promenade"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleGrandPromT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto GrandProm");
                }
                hereObj.SendMessage("locationReceiver", "GrandProm");
				buttonReady = false;
				showRank12 = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Monument District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleMonumentT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Monument");
                }
                hereObj.SendMessage("locationReceiver", "Monument");
				buttonReady = false;
				showRank12 = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Warehouse District"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleWarehouseT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto Warehouse");
                }
                hereObj.SendMessage("locationReceiver", "Warehouse");
				buttonReady = false;
				showRank12 = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank12 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank12 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
		
		//Selection Window
		if(showRank13)
		{
			//Determines the size of the selection button
			int w = 150;
			int h = 240;
			
			//Full Screen Dimensions
			int resy = Screen.height;
			
			//Starting position of button and size
			int x = 0;
			int y = resy - h - 10;
			//Begin the group
			GUI.BeginGroup(new Rect(x, y, w, h));
			
			
			//Screen title
			GUI.Box( new Rect(0, 0, w, h), "Rank 13 Districts");
			
			if (GUI.Button (new Rect(125,10,20,20), "X"))
			{
				buttonReady = true;
				showRank13 = false;
				settMap.SetActiveRecursively(false);
			}

			// Rank 13 is the last window. Its chat commands and location tags match for every
			// district, and its single-player targets are the PalHill through VatHill desks.
			if (GUI.Button (new Rect(10,30,140,20), "Palatine Hill"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePalHillT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto PalHill");
                }
                hereObj.SendMessage("locationReceiver", "PalHill");
				buttonReady = false;
				showRank13 = false;
			}
			
			if (GUI.Button (new Rect(10,60,140,20), "Aventine Hill"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleAveHillT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto AveHill");
                }
                hereObj.SendMessage("locationReceiver", "AveHill");
				showRank13 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,90,140,20), "Piazza della Signoria"))
			{
                if (!multiplayer)
                {
                    player.transform.position = telePiazSigT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto PiazSig");
                }
                hereObj.SendMessage("locationReceiver", "PiazSig");
				showRank13 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,120,140,20), "Star Fortifications"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleStarFortT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto StarFort");
                }
                hereObj.SendMessage("locationReceiver", "StarFort");
				showRank13 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,150,140,20), "Vatican Hill"))
			{
                if (!multiplayer)
                {
                    player.transform.position = teleVatHillT.transform.position;
                }
                else
                {
                    playAssets.SendMessage("HackTheChat", "/goto VatHill");
                }
                // This is the last district button in the last rank window. As with every other
                // district, both this window's flag and buttonReady end up false.
                hereObj.SendMessage("locationReceiver", "VatHill");
				showRank13 = false;
				buttonReady = false;
			}
			
			if (GUI.Button (new Rect(10,180,140,20), "Back"))
			{
				showRank13 = false;
				buttonReady = true;
			}
			
			if (GUI.Button (new Rect(10,210,140,20), "Close Map"))
			{
				buttonReady = true;
				showRank13 = false;
				settMap.SetActiveRecursively(false);
			}
			
			//End the group we started above. This is very important to remember!
			GUI.EndGroup ();
		}
	}
	
	/// <summary>
	/// A coroutine started once from Start. It waits eight seconds of scaled game time and then
	/// sets waited, which Update requires before it unlocks the cursor. With Time.timeScale at zero
	/// the wait never finishes.
	/// </summary>
	public IEnumerator WaitNow() {
		 yield return new WaitForSeconds(8);
		 // Set once and never cleared in this class, so the wait applies only to the first eight
		 // seconds after Start.
		 waited = true;
	}

    /// <summary>
    /// Unity calls this when the object loads, before the map is used.
    /// OnGUI reads the district and desk fields it fills, and any of those still null makes a
    /// button throw.
    /// </summary>
    void Awake()
    {
        ////Fill all of the Distric Polys
        fieldsDist = GameObject.Find("Fields");
        // GameObject.Find matches the exact object name and returns null when no active object has
        // it. The strings here, not the field names, decide which object each field holds.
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
        deBeursDist = GameObject.Find("DeBeurs");
        esqHillDist = GameObject.Find("Esquiline Hill");
        shipyardDist = GameObject.Find("Shipyard");
        universityDist = GameObject.Find("University Compound");
        defTunnelsDist = GameObject.Find("Defensive Tunnels");
        highwaysDist = GameObject.Find("Highways");
        printingDist = GameObject.Find("Printing District");
        railNetDist = GameObject.Find("Rail Network");
        steamDist = GameObject.Find("Steamworks");
        artTowDist = GameObject.Find("Artillery Towers");
        capHillDist = GameObject.Find("Capitoline Hill");
        grandPromDist = GameObject.Find("Grand Promenade");
        monumentDist = GameObject.Find("Monument District");
        warehouseDist = GameObject.Find("Warehouse District");
        palHillDist = GameObject.Find("Palatine Hill");
        aveHillDist = GameObject.Find("Aventine Hill");
        piazSigDist = GameObject.Find("Piazza della Signoria");
        starFortDist = GameObject.Find("Star Fortifications");
        vatHillDist = GameObject.Find("Vatican Hill");
        
        ////Fill all of the Target Objects for the system
        teleFieldsT = GameObject.Find("Behind Fields Desk");
        // Desk targets are also found by exact name. This field-to-name pairing is the only link
        // between a button and its landing point, so a renamed desk object must be renamed here as
        // well.
        teleFishT = GameObject.Find("Behind Fish Desk");
        teleForestT = GameObject.Find("Behind Forest Desk");
        teleHighStT = GameObject.Find("Behind HighSt Desk");
        teleInnCourtT = GameObject.Find("Behind InnCourt Desk");
        teleMktPlcT = GameObject.Find("Behind MktPlc Desk");
        teleMinesT = GameObject.Find("Behind Mines Desk");
        telePlazaT = GameObject.Find("Behind Plaza Desk");
        teleResT = GameObject.Find("Behind Res Desk");
        telePalsdT = GameObject.Find("Behind Palisade Desk");
        teleStockYdT = GameObject.Find("Behind Stockyd Desk");
        teleTempleT = GameObject.Find("Behind Temple Desk");
        teleCentCommT = GameObject.Find("Behind CentComm Desk");
        teleMainGateT = GameObject.Find("Behind MainGate Desk");
        teleSpottingT = GameObject.Find("Behind Spotting Desk");
        teleCanalT = GameObject.Find("Behind Canal Desk");
        teleMilPortT = GameObject.Find("Behind MilPort Desk");
        telePortT = GameObject.Find("Behind Port Desk");
        teleFieldMarsT = GameObject.Find("Behind FieldMars Desk");
        teleTST = GameObject.Find("Behind TownSq Desk");
        teleIntRoadsT = GameObject.Find("Behind IntRoads Desk");
        teleChampFaireT = GameObject.Find("Behind ChampFaire Desk");
        telePoorQtT = GameObject.Find("Behind PoorQt Desk");
        teleInnWallsT = GameObject.Find("Behind InnWalls Desk");
        teleParadeGrdT = GameObject.Find("Behind ParadeGrd Desk");
        teleServSectT = GameObject.Find("Behind ServSect Desk");
        teleEntT = GameObject.Find("Behind Ent Desk");
        teleParkT = GameObject.Find("Behind Park Desk");
        teleMerchQtT = GameObject.Find("Behind MerchQt Desk");
        teleSiegeWorksT = GameObject.Find("Behind SiegeWorks Desk");
        teleMidTownT = GameObject.Find("Behind MidTown Desk");
        teleBlvdT = GameObject.Find("Behind Blvd Desk");
        teleCatacombsT = GameObject.Find("Behind Catacombs Desk");
        teleRangeTowT = GameObject.Find("Behind RangeTow Desk");
        teleSewerT = GameObject.Find("Behind Sewer Desk");
        teleDowntownT = GameObject.Find("Behind Downtown Desk");
        teleCommercialT = GameObject.Find("Behind Commercial Desk");
        teleIndustrialT = GameObject.Find("Behind Industrial Desk");
        teleLeisureT = GameObject.Find("Behind Leisure Desk");
        teleMilitiaCompT = GameObject.Find("Behind MilitiaComp Desk");
        teleExtRoadsT = GameObject.Find("Behind ExtRoads Desk");
        teleOutWallsT = GameObject.Find("Behind OutWalls Desk");
        teleBankingT = GameObject.Find("Behind Banking Desk");
        teleForeignT = GameObject.Find("Behind Foreign Desk");
        teleSuburbT = GameObject.Find("Behind Suburb Desk");
        teleAcropolisT = GameObject.Find("Behind Acropolis Desk");
        teleDeBeursT = GameObject.Find("Behind DeBeurs Desk");
        teleEsqHillT = GameObject.Find("Behind EsqHill Desk");
        teleShipyardT = GameObject.Find("Behind Shipyard Desk");
        teleUniversityT = GameObject.Find("Behind University Desk");
        teleDefTunnelsT = GameObject.Find("Behind DefTunnels Desk");
        teleHighwaysT = GameObject.Find("Behind Highways Desk");
        telePrintingT = GameObject.Find("Behind Printing Desk");
        teleRailNetT = GameObject.Find("Behind RailNet Desk");
        teleSteamT = GameObject.Find("Behind Steam Desk");
        teleArtTowT = GameObject.Find("Behind ArtTow Desk");
        teleCapHillT = GameObject.Find("Behind CapHill Desk");
        teleGrandPromT = GameObject.Find("Behind GrandProm Desk");
        teleMonumentT = GameObject.Find("Behind Monument Desk");
        teleWarehouseT = GameObject.Find("Behind Warehouse Desk");
        telePalHillT = GameObject.Find("Behind PalHill Desk");
        teleAveHillT = GameObject.Find("Behind AveHill Desk");
        telePiazSigT = GameObject.Find("Behind PiazSig Desk");
        teleStarFortT = GameObject.Find("Behind StarFort Desk");
        teleVatHillT = GameObject.Find("Behind VatHill Desk");
    }
}
