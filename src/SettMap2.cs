/*
 * Draws an immediate-mode district menu anchored near the screen's bottom-left corner and runs a
 * timed construction bar. OnGUI shows either the rank selection panel or one of four rank panels,
 * and switches between them through buttonReady and the showRank flags. Each rank panel has a
 * Start button per district, which activates that district's scene object and, for all but Fields,
 * sets constDist. While constDist is set, Update advances constTimer and holds canBuild false,
 * which hides every Start button until the bar fills. Start and Awake find the settlement view,
 * the player and the teleport markers in the scene, and each "Go to" button moves the player to a
 * marker and hides the view.
 */
using UnityEngine;

[System.Serializable]
public class SettMap2 : MonoBehaviour {
	
	/// <summary>
	/// The tele flags decide which "Go to" buttons OnGUI draws; a Start button sets its district's
	/// flag, and nothing in this class clears one. teleFields starts true, so the Fields "Go to"
	/// button shows before Fields is started. Update rewrites canBuild each frame from constDist,
	/// so an Inspector value for it does not last.
	/// </summary>
	public bool buttonReady = true,
				canBuild = true,
				showRank1,
				showRank2,
				showRank3,
				showRank4,
				
	//-----District Teleport Bools------------------------------------------
				teleFields = true,
				teleFish,
				teleForest,
				teleHighSt,
				teleInnCourt,
				teleMktPlc,
				teleMines,
				telePlaza,
				teleRes,
				telePalsd,
				teleStockYd,
				teleTemple,
				teleCentComm,
				teleMainGate,
				teleSpotting,
				teleCanal,
				teleMilPort,
				telePort,
				teleFieldMars,
				teleTS,
	
	//-----Fields Construction Bools------------------------------------------
				fieldsConst,
				fishConst,
				forestConst,
				resConst,
				tsConst;
	
	//-----Player starting Position and Rotation-------------
	public Vector3	position1;
	public Quaternion rotation1;
	
	
	
	//-----Building, game object and transform Vars-----------------------------
	public GameObject buildDist,
				fieldsDist,
				fishDist,
				forestDist,
				resDist,
				palsdDist,
				townSqDist,
				highStDist,
				minesDist,
				stockYdDist,
				mainGateDist,
				mktPlcDist,
				templeDist,
				plazaDist,
				spottingDist,
				canalDist,
				innCourtDist,
				centCommDist,
				milPortDist,
				portDist,
				fieldMarsDist,

	//-----Fields Visible Vars----
				fieldsHighlight,
				fieldsText,

    			fishHighlight,
				fishText,
				
				forestHighlight,
				forestText,
				
				resHighlight,
				resText,
				
				tsHighlight,
				tsText,
    
	//-----Teleport Markers-----------------------------------------
				teleFieldsT,
				teleFishT,
				teleForestT,
				teleHighStT,
				teleInnCourtT,
				teleMktPlcT,
				teleMinesT,
				telePlazaT,
				teleResT,
				telePalsdT,
				teleStockYdT,
				teleTempleT,
				teleCentCommT,
				teleMainGateT,
				teleSpottingT,
				teleCanalT,
				teleMilPortT,
				telePortT,
				teleFieldMarsT,
				teleTST,

				
				
	//-----Trackers--------------------------------------------------
                 settMap;
	
	/// <summary>
	/// Every "Go to" button moves this transform; if it is left unassigned, Start fills it from the
	/// object tagged Player.
	/// </summary>
	public Transform player;
	
	
	/// <summary>
	/// Start runs after Awake, so the markers are already found by then. GameObject.Find only sees
	/// active objects, so "Settlement View" must be active at this point or settMap stays null and
	/// every close button throws. FindWithTag returns null when no object is tagged Player, and
	/// reading .transform then throws.
	/// </summary>
	public void Start () {
		settMap = GameObject.Find("Settlement View");
		
		if(player == null)
			player = GameObject.FindWithTag("Player").transform;
	}
	
	/// <summary>
	/// constTimer is construction progress from 0 to 1, which OnGUI reads as the filled fraction of
	/// the bar; constVal keeps the last value so Update can add to it.
	/// </summary>
	public  float 	constTimer,
                constVal;
	
					/// <summary>
					/// Most Start buttons set this; while it is true, Update runs the timer and
					/// OnGUI draws the construction bar.
					/// </summary>
					public bool 	constDist;       
	
	/// <summary>
	/// Progress grows by 0.05 per second of scaled game time, so a full bar takes about 20 seconds.
	/// At 60 frames per second each frame adds about 0.05 / 60 ≈ 0.00083, and a timeScale of 0
	/// halts construction.
	/// </summary>
	public void Update () {
		if(constDist)
		{
			// Clearing canBuild hides every Start button in OnGUI, so another district can't be
			// started while one is under construction.
			canBuild = false;
			
			if(constTimer < 1)
			{
				constTimer = constVal + Time.deltaTime * 0.05f;
				constVal = constTimer;
			}
			
			// Once the timer passes 1, construction ends: constDist is cleared and both values go
			// back to 0, so on the next frame canBuild becomes true again.
			if(constTimer > 1)
			{
				constDist = false;
				constTimer = 0;
				constVal = 0;
			}
		}
		else
			canBuild = true;
	}
	
	/// <summary>
	/// pos and size lay out the construction bar. With the defaults the bar's group sits at (220,
	/// 120) and is 180 by 45 pixels, and both bar textures are drawn 150 by 30 at (20, 20) inside
	/// it.
	/// </summary>
	public Vector2 	pos = new Vector2(20,10),
                    size = new Vector2(150,30);
	
	public Texture2D constBarEmpty,
                	   constBarFull;
	
		
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event, and GUI.Button returns true only
	/// on the event that completes a click, so each button's block runs once per click. Opening a
	/// rank clears buttonReady and Back restores it, so the selection panel and a rank panel are
	/// not normally drawn together.
	/// </summary>
	public void OnGUI()
	{
		if(buttonReady)
		{			
		//----Rank Selection Menu-------------------------------------------------
			int w = 150, h = 180;
			// Panels are anchored 10 pixels above the bottom-left corner: on a 720-pixel-high
			// screen this 180-pixel panel gets top = 720 - 180 - 10 = 530.
			var y = Screen.height;
			var left = 0;
    		var top = y-h-10;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Build a District");
			
			// The X and Close Map buttons only deactivate the settlement view and leave
			// buttonReady and the showRank flags unchanged.
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActiveRecursively(false);
			
	   		// Each rank button swaps the selection panel for that rank's panel by setting its
	   		// showRank flag and clearing buttonReady.
	   		if(GUI.Button(new Rect(10, 30, 140, 20), "Build Rank 1 Districts"))
			{
				showRank1 = true;
				buttonReady = false;
			}
			
	    	if(GUI.Button(new Rect(10, 60, 140, 20), "Build Rank 2 Districts"))
			{
				showRank2 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 90, 140, 20), "Build Rank 3 Districts"))
			{
				showRank3 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 120, 140, 20), "Build Rank 4 Districts"))
			{
				showRank4 = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10, 150, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
				

			GUI.EndGroup();
		}
	
	//----Rank 1 Building Selects-------------------------------------------------------
		if(showRank1)
		{
			
			// Rank panels are 340 pixels high, so on a 720-pixel screen top = 720 - 340 - 10 =
			// 370. Rows come every 50 pixels from y 30, with each "Go to" 20 pixels under its
			// Start button.
			var w = 150;
			var h = 340;
			var y = Screen.height;
			var left = 0;
    		var top = y-h-10;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 1 Districts");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActiveRecursively(false);
			
			// canBuild is tested first, so during construction the Start button is not drawn at
			// all. Unlike the other Start buttons, this one clears constDist, so starting Fields
			// runs no construction timer and leaves canBuild true.
			if(canBuild && GUI.Button(new Rect(10, 30, 140, 20), "Start Fields"))
			{
				fieldsDist.SetActive(true);
				teleFields = true;
				constDist = false;
			}
		
			// The "Go to" button appears once the district's tele flag is set; it copies the
			// marker's world position to the player and then hides the view.
			if(teleFields)
			{
				if(GUI.Button(new Rect(10, 50, 140, 15), "Go to"))
				{	
					player.position = teleFieldsT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			// This Start button and all the ones after it set constDist, which begins the timed
			// build and hides every Start button from the next Update on.
			if(canBuild && GUI.Button(new Rect(10, 80, 140, 20), "Start Fishing Outpost"))
			{
				fishDist.SetActive(true);
				teleFish = true;
				constDist = true;
			}
			
			if(teleFish)
			{
				if(GUI.Button(new Rect(10, 100, 140, 15), "Go to"))
				{	
					player.position = teleFishT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 130, 140, 20), "Start Forest Outpost"))
			{
				forestDist.SetActive(true);
				teleForest = true;
				constDist = true;
			}
			
			if(teleForest)
			{
				if(GUI.Button(new Rect(10, 150, 140, 15), "Go to"))
				{	
					player.position = teleForestT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 180, 140, 20), "Start Residential"))
			{
				resDist.SetActive(true);
				teleRes = true;
				constDist = true;
			}
			
			if(teleRes)
			{
				if(GUI.Button(new Rect(10, 200, 140, 15), "Go to"))
				{	
					player.position = teleResT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 230, 140, 20), "Start Palisade"))
			{
				palsdDist.SetActive(true);
				telePalsd = true;
				constDist = true;
			}
			
			if(telePalsd)
			{
				if(GUI.Button(new Rect(10, 250, 140, 15), "Go to"))
				{	
					player.position = telePalsdT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			
	    	// Back returns to the rank selection panel and keeps all district and tele flags.
	    	if(GUI.Button(new Rect(10, 280, 140, 20), "Back"))
			{
				showRank1 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 310, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			GUI.EndGroup();
		}
	//----Rank 2 Building Selects-------------------------------------------------------
		if(showRank2)
		{
			var w = 150;
			var h = 340;
			var y = Screen.height;
			var left = 0;
    		var top = y-h-10;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 2 Districts");
			
			if(GUI.Button(new Rect(125,15,20,20), "X"))
				settMap.SetActiveRecursively(false);
			
			if(canBuild && GUI.Button(new Rect(10, 30, 140, 20), "Start Town Square"))
			{
				townSqDist.SetActive(true);
				// Town Square's flag and marker use the TS abbreviation: teleTS and teleTST.
				teleTS = true;
				constDist = true;
			}
		
			if(teleTS)
			{
				if(GUI.Button(new Rect(10, 50, 140, 20), "Go to"))
				{	
					player.position = teleTST.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 80, 140, 20), "Start High Street"))
			{
				highStDist.SetActive(true);
				teleHighSt = true;
				constDist = true;
			}
			
			if(teleHighSt)
			{
				if(GUI.Button(new Rect(10, 100, 140, 20), "Go to"))
				{	
					player.position = teleHighStT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 130, 140, 20), "Start Mines"))
			{
				minesDist.SetActive(true);
				teleMines = true;
				constDist = true;
			}
			
			if(teleMines)
			{
				if(GUI.Button(new Rect(10, 150, 140, 20), "Go to"))
				{	
					player.position = teleMinesT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 180, 140, 20), "Start Stockyards"))
			{
				stockYdDist.SetActive(true);
				teleStockYd = true;
				constDist = true;
			}
			
			if(teleStockYd)
			{
				if(GUI.Button(new Rect(10, 200, 140, 20), "Go to"))
				{	
					player.position = teleStockYdT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			//----Additional Rank 2 Districts---------------------------------------
			if(canBuild && GUI.Button(new Rect(10, 230, 140, 20), "Start Main Gate"))
			{
				mainGateDist.SetActive(true);
				teleMainGate = true;
				constDist = true;
			}
			
			if(teleMainGate)
			{
				if(GUI.Button(new Rect(10, 250, 140, 20), "Go to"))
				{	
					player.position = teleMainGateT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			
	    	if(GUI.Button(new Rect(10, 280, 140, 20), "Back"))
			{
				showRank2 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 310, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
			GUI.EndGroup();
		}
		
	//----Rank 3 Building Selects-------------------------------------------------------
		if(showRank3)
		{
			// Rank 3 and Rank 4 panels use the same rows and sizes as Rank 1.
			int w = 150, h = 340;
			var y = Screen.height;
			var left = 0;
    		var top = y-h-10;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 3 Districts");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActiveRecursively(false);
			
			if(canBuild && GUI.Button(new Rect(10, 30, 140, 20), "Start Marketplace"))
			{
				mktPlcDist.SetActive(true);
				teleMktPlc = true;
				constDist = true;
			}
		
			if(teleMktPlc)
			{
				if(GUI.Button(new Rect(10, 50, 140, 15), "Go to"))
				{	
					player.position = teleMktPlcT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 80, 140, 20), "Start Temple District"))
			{
				templeDist.SetActive(true);
				teleTemple = true;
				constDist = true;
			}
			
			if(teleTemple)
			{
				if(GUI.Button(new Rect(10, 100, 140, 15), "Go to"))
				{	
					player.position = teleTempleT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 130, 140, 20), "Start Plaza"))
			{
				plazaDist.SetActive(true);
				telePlaza = true;
				constDist = true;
			}
			
			if(telePlaza)
			{
				if(GUI.Button(new Rect(10, 150, 140, 15), "Go to"))
				{	
					player.position = telePlazaT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 180, 140, 20), "Start Spotting Towers"))
			{
				spottingDist.SetActive(true);
				teleSpotting = true;
				constDist = true;
			}
			
			if(teleSpotting)
			{
				if(GUI.Button(new Rect(10, 200, 140, 15), "Go to"))
				{	
					player.position = teleSpottingT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			//----Additional Rank 3 Districts-----------------------------
			if(canBuild && GUI.Button(new Rect(10, 230, 140, 20), "Start Canal District"))
			{
				canalDist.SetActive(true);
				teleCanal = true;
				constDist = true;
			}
			
			if(teleCanal)
			{
				if(GUI.Button(new Rect(10, 250, 140, 15), "Go to"))
				{	
					player.position = teleCanalT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			
	    	if(GUI.Button(new Rect(10, 280, 140, 20), "Back"))
			{
				showRank3 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 310, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
				
			GUI.EndGroup();
		}
		
		
		//----Rank 4 Building Selects-------------------------------------------------------
		if(showRank4)
		{
			int w = 150, h = 340;
			var y = Screen.height;
			var left = 0;
    		var top = y-h-10;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 4 Districts");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActiveRecursively(false);
			
			if(canBuild && GUI.Button(new Rect(10, 30, 140, 20), "Start Inner Courtyard"))
			{
				innCourtDist.SetActive(true);
				teleInnCourt = true;
				constDist = true;
			}
		
			if(teleInnCourt)
			{
				if(GUI.Button(new Rect(10, 50, 140, 15), "Go to"))
				{	
					player.position = teleInnCourtT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 80, 140, 20), "Start Central Commons"))
			{
				centCommDist.SetActive(true);
				teleCentComm = true;
				constDist = true;
			}
			
			if(teleCentComm)
			{
				if(GUI.Button(new Rect(10, 100, 140, 15), "Go to"))
				{	
					player.position = teleCentCommT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 130, 140, 20), "Start Military Port"))
			{
				milPortDist.SetActive(true);
				teleMilPort = true;
				constDist = true;
			}
			
			if(teleMilPort)
			{
				if(GUI.Button(new Rect(10, 150, 140, 15), "Go to"))
				{	
					player.position = teleMilPortT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			if(canBuild && GUI.Button(new Rect(10, 180, 140, 20), "Start Port District"))
			{
				portDist.SetActive(true);
				telePort = true;
				constDist = true;
			}
			
			if(telePort)
			{
				if(GUI.Button(new Rect(10, 200, 140, 15), "Go to"))
				{	
					player.position = telePortT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			//----Additional Rank 4 Districts---------------------
			if(canBuild && GUI.Button(new Rect(10, 230, 140, 20), "Start Field of Mars"))
			{
				fieldMarsDist.SetActive(true);
				teleFieldMars = true;
				constDist = true;
			}
			
			if(teleFieldMars)
			{
				if(GUI.Button(new Rect(10, 250, 140, 15), "Go to"))
				{	
					player.position = teleFieldMarsT.transform.position;
					settMap.SetActiveRecursively(false);
				}
			}
			
			
	    	if(GUI.Button(new Rect(10, 280, 140, 20), "Back"))
			{
				showRank4 = false;
				buttonReady = true;
			}
			
			if(GUI.Button(new Rect(10, 310, 140, 20), "Close Map"))
				settMap.SetActiveRecursively(false);
				
			GUI.EndGroup();
		}
	//----Construction Bar------------------------------------------------
	
	if(constDist)
	{
			
			// The group is placed from pos rather than from the screen size, so it stays at the
			// same pixel spot whatever the resolution.
			GUI.BeginGroup (new Rect (pos.x + 200, pos.y+110, size.x+30, size.y+15));
			GUI.Box(new Rect(0,0,size.x + 30,size.y +15), "Construction in Progress");
			
			GUI.DrawTexture(new Rect(pos.x, pos.y+10,size.x, size.y), constBarEmpty);
        	// The filled texture's width scales with constTimer, so at 0.5 it is 150 * 0.5 = 75
        	// pixels. Drawing it after the empty texture puts it on top.
        	GUI.DrawTexture(new Rect(pos.x, pos.y+10,size.x *constTimer, size.y), constBarFull);
			
			GUI.EndGroup();
		
	}
	
			
	}
	
	/// <summary>
	/// This gathers each district's teleport marker by scene name when the object loads,
	/// replacing any markers set in the Inspector. GameObject.Find returns null for inactive or
	/// missing objects, which would make "Go to" throw.
	/// </summary>
	public void Awake()
	{
		teleFieldsT = GameObject.Find("Behind Fields Desk");
		teleFishT = GameObject.Find("Behind Fish Desk");
		teleForestT = GameObject.Find("Behind Forest Desk");
		teleHighStT = GameObject.Find("Behind HighSt Desk");
		teleInnCourtT = GameObject.Find("Behind InnCourt Desk");
		// The marketplace, plaza and temple markers are found under the Forum, CenFountain and
		// Pantheon names, so renaming those scene objects means editing these strings.
		teleMktPlcT = GameObject.Find("Behind Forum Desk");
		teleMinesT = GameObject.Find("Behind Mines Desk");
		telePlazaT = GameObject.Find("Behind CenFountain Desk");
		teleResT = GameObject.Find("Behind Res Desk");
		telePalsdT = GameObject.Find("Behind Palisade Desk");
		teleStockYdT = GameObject.Find("Behind Stockyd Desk");
		teleTempleT = GameObject.Find("Behind Pantheon Desk");
		teleCentCommT = GameObject.Find("Behind CentComm Desk");
		teleMainGateT = GameObject.Find("Behind MainGate Desk");
		teleSpottingT = GameObject.Find("Behind Spotting Desk");
		teleCanalT = GameObject.Find("Behind Canal Desk");
		teleMilPortT = GameObject.Find("Behind MilPort Desk");
		telePortT = GameObject.Find("Behind Port Desk");
		teleFieldMarsT = GameObject.Find("Behind FieldMars Desk");
		teleTST = GameObject.Find("Behind TownSq Desk");
		
	}

}
