/*
 * Runs a click-to-build flow: clicking this object's collider opens a centred immediate-mode menu,
 * and picking an entry loads that building prefab from Resources and raises buildConst. OnGUI only
 * sets flags and the chosen prefab. Update does all spawning: it places a construction frame at
 * position1 with rotation1, counts myTimer down, then swaps the frame for the chosen building.
 * Awake sets rotation1 before any Update runs. Picking any building also clears canBuild, which
 * makes Update shut every menu on each later frame.
 */
using UnityEngine;

/// <summary>
/// Serializable lets the inspector show and store these public fields along with the component.
/// </summary>
[System.Serializable]
public class BuildPlacer2 : MonoBehaviour {

	/// <summary>
	/// Shows the main menu. It is raised by a click, lowered by the X button or a category button,
	/// and cleared by Update on every frame while canBuild is false.
	/// </summary>
	public bool buttonReady;
	/// <summary>
	/// Each show flag draws one category panel in OnGUI. A Back button lowers the flag and raises
	/// buttonReady to return to the main menu.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	/// <summary>
	/// Starts true, and any build button sets it false. Nothing in this class sets it true again.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// Marks the countdown phase between placing the frame and placing the building.
	/// </summary>
	public bool buildHere;
	/// <summary>
	/// One-shot request from OnGUI. Update clears it on the same frame it handles it.
	/// </summary>
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;

	public GameObject construction;
	/// <summary>
	/// Prefab chosen in OnGUI. It is assigned before buildConst is raised, so Update spawns the
	/// matching building.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	/// <summary>
	/// The live frame instance, kept so it can be destroyed when the timer runs out.
	/// </summary>
	public GameObject constDef;
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	public GameObject baseLot;
	/// <summary>
	/// Seconds the frame stays before the swap. It is decremented per frame and not restored
	/// afterward.
	/// </summary>
	public float myTimer = 5;
	/// <summary>
	/// Spawn point for both the frame and the building. If nothing assigns it, it defaults to the
	/// world origin.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Quaternion rotation2 = Quaternion.identity;
	
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. Without a collider
	/// the menu never opens.
	/// </summary>
	void OnMouseDown () {
		buttonReady = true;
	}
	
	void Update () {
		// The true branch is empty. While canBuild is false, every menu flag is forced off each
		// frame, so a click cannot reopen the menu: input events run before Update, which clears
		// the flag before OnGUI draws.
		if (canBuild == true) {
						
		} else {
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;


		}

		// The flag is cleared first, so one request yields exactly one frame instance.
		if (buildConst == true) {		
			buildConst = false;
			// The path is relative to a Resources folder. If the asset is missing, Load returns
			// null and Instantiate throws.
			construction = Resources.Load<GameObject>("Prefabs/Construction Frame");
			constDef = Instantiate (construction, position1, rotation1) as GameObject;
			// The countdown below starts on this same frame because the check follows immediately.
			buildHere = true;
		
		}
		if (buildHere == true){
			// At 60 fps deltaTime is about 0.0167, so 5 seconds takes roughly 300 frames. The last
			// step can overshoot, e.g. 0.01 - 0.0167 = -0.0067, which still satisfies the <= 0
			// test.
			if(myTimer > 0){
				
				myTimer -= Time.deltaTime;
				
			}
			// The frame is removed and the building appears in the same pose, so the two never
			// overlap visually.
			if(myTimer <= 0){
				
				Destroy (constDef);
				buildNow = Instantiate (building, position1, rotation1) as GameObject;
				 
			}
			// buildHere is cleared on the same frame, so the building is spawned only once.
			if(myTimer <= 0){
				buildHere = false;
			}
			
		}
	}
						
	
	/// <summary>
	/// Unity may call OnGUI several times per frame for layout and repaint. GUI.Button returns true
	/// only while handling the actual click event, so each press changes the flags once.
	/// </summary>
	void OnGUI () {
		if (buttonReady == true) {
						// Panel size is 150 by 310. On a 1920 by 1080 screen, integer division
						// gives x = (1920-150)/2 = 885 and y = (1080-310)/2 = 385, which centres
						// the panel.
						int vWidth = 150;
						int vHeight = 310;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						// Rects inside the group are relative to its top-left corner, and drawing
						// is clipped to its 150-pixel width.
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Build Something!");
						// The X button occupies x 125 to 145, inside the 150-pixel group.
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								buttonReady = false;
						}
						// Loads the prefab now and requests construction. Update spawns it on the
						// next frame and also closes the menus because canBuild is now false.
						if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
								building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Villa");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
								building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 1 House");
							buildConst = true;
							canBuild = false;
						}




						// Hides the main menu and raises one category flag, so the next OnGUI pass
						// draws that panel instead.
						if (GUI.Button (new Rect (10, 110, 120, 30), "Linked Homes")) {
								showHomes = true;
								buttonReady = false;
						}
						if (GUI.Button (new Rect (10, 150, 120, 30), "Linked Harvesting")) {
								showHarvest = true;
								buttonReady = false;
								
						}
						if (GUI.Button (new Rect (10, 190, 120, 30), "Linked Processing")) {
								showProcess = true;
								buttonReady = false;
						}
						if (GUI.Button (new Rect (10, 230, 120, 30), "Linked Defense")) {
								showDefense = true;
								buttonReady = false;
						}
						if (GUI.Button (new Rect (10, 270, 120, 30), "Linked Happiness")) {
								showHappy = true;
								buttonReady = false;
						}
			
						GUI.EndGroup ();
				}

		// The height of 390 fits nine rows spaced 40 pixels apart from y = 30. The Back row sits
		// at 350 and ends at 380.
		if (showHomes == true) {
						
						int vWidth = 150;
						int vHeight = 390;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Linked Homes");
		
						// Closes only this panel. Unlike Back, it does not return to the main
						// menu.
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								showHomes = false;
						}
						if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 1 Cottage");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 5 Cottage");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 5 House")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 5 House");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 7 House")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 7 House");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 190, 120, 30), "R1 Apartment Bldg")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 1 Apartment Bldg.");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 230, 120, 30), "R5 Apartment Bldg")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 5 Apartment Bldg.");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Tenement")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 1 Tenement");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 3 Tenement")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Housing/Rank 3 Tenement");
							buildConst = true;
							canBuild = false;
						}
						// Back lowers this panel's flag and reopens the main menu on the next
						// pass.
						if (GUI.Button (new Rect (10, 350, 120, 30), "Back")) {
								showHomes = false;
								buttonReady = true;
						}
						
						GUI.EndGroup ();
			}

		// Rows run from y = 30 to the Back button at 230, so a height of 270 leaves a 10-pixel
		// bottom margin.
		if (showHarvest == true) {
						int vWidth = 150;
						int vHeight = 270;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Linked Harvesting");
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								showHarvest = false;
						}
						if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Farm");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Hunting Camp")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Hunting Camp");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 110, 120, 30), "R5 Hunting Camp")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Harvesting/Rank 5 Hunting Camp");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 150, 120, 30), "R1 Fishing Pier")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Fishing Pier");
							buildConst = true;
							canBuild = false;
						}
				if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
							
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Harvesting/Rank 1 Pasture");
					buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 230, 120, 30), "Back")) {
								showHarvest = false;
								buttonReady = true;
						}
						
						GUI.EndGroup ();
			
		}
		// Same layout as the harvesting panel: five entries plus Back in a 270-pixel box.
		if (showProcess == true) {
			
						int vWidth = 150;
						int vHeight = 270;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Linked Processing");
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								showProcess = false;
						}
						
						if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bank")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Processing/Rank 1 Bank");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Bakery")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Processing/Rank 1 Bakery");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 5 Brickmaker")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Processing/Rank 1 Brickmaker");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 Kennel")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Processing/Rank 1 Kennel");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 5 Stables")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Processing/Rank 1 Stables");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 230, 120, 30), "Back")) {
								showProcess = false;
								buttonReady = true;
						}
						
						GUI.EndGroup ();
			
		}
		// Two entries plus Back; the Back row ends at 140 inside a height of 150.
		if (showDefense == true) {
			
						int vWidth = 150;
						int vHeight = 150;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Linked Defensive");
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								showDefense = false;
						}
						if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Defense/Rank 1 Roadblock");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Defense/Rank 10 Roadblock");
							buildConst = true;
							canBuild = false;
						}
						if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
								showDefense = false;
								buttonReady = true;
						}
						
						GUI.EndGroup ();
			
		}if (showHappy == true) {
			
						// Height 110 fits one entry and Back, the Back row ending at y = 100.
						int vWidth = 150;
						int vHeight = 110;							
						int screenX = Screen.width;
						int screenY = Screen.height;
												
						int buttonXPos = (screenX - vWidth) / 2;
						int buttonYPos = (screenY - vHeight) / 2;
						
						GUI.BeginGroup (new Rect (buttonXPos, buttonYPos, vWidth, vHeight));
						GUI.Box (new Rect (0, 0, vWidth, vHeight), "Linked Happiness");
						if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
								showHappy = false;
						}
						if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Church")) {
							building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Happy/Rank 1 Church");
							buildConst = true;
							canBuild = false;
						}
						
						if (GUI.Button (new Rect (10, 70, 120, 30), "Back")) {
								showHappy = false;
								buttonReady = true;
						}
						
						GUI.EndGroup ();
			
		}
	}
	/// <summary>
	/// Awake runs before the first Update, so rotation1 holds its 45-degree turn about the vertical
	/// axis before any frame or building is spawned.
	/// </summary>
	void Awake () {
		// Assigning eulerAngles on the field rebuilds the quaternion in place, since Quaternion is
		// a struct held directly in this field.
		rotation1.eulerAngles = new Vector3(0, 45, 0);
		// Zero Euler angles give the same rotation as the identity default.
		rotation2.eulerAngles = new Vector3(0, 0, 0);

	}
	
}
