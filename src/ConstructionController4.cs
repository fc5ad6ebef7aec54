using UnityEngine;
using System;


[System.Serializable]
public class ConstructionController4 : MonoBehaviour
{
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	public bool canBuild = true;
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;
	
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	public GameObject building;
	public GameObject buildNow;
	private GameObject constDef1;
	private GameObject constDef2;
	private GameObject constDef3;
	private GameObject constDef4;
	private GameObject constDef5;
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
   	public Vector2 pos = new Vector2(20,10);
    public Vector2 size = new Vector2(150,30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
	public GameObject baseLot;
	public float myTimer = 60.0f;
	
	public Vector3 position1;
	public Quaternion rotation1 = Quaternion.identity;
	public Vector3 constPos;
	public Quaternion constRot;
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this only when the plot's object has a collider that receives the click.
	/// </summary>
	public void  OnMouseDown (){
		
		buttonReady = true;
		
	}
	
	/// <summary>
	/// Runs the build state machine once per frame. A build is started by a one-frame trigger
	/// (buildConst or buildTer). That trigger hands over to a running flag (buildHere or
	/// buildThere), which drives the countdown until the timer reaches 1.
	/// </summary>
	public void  Update (){
	
		
		if (canBuild) {
		
		
		}
		
		else {
		
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		
		}
		
		
		// buildConst is a one-frame trigger set by a menu button. It is cleared at once so the
		// first scaffold is placed a single time and the countdown takes over.
		if (buildConst) {
			
		
			canBuild = false;
			buildConst = false;
			// Stage 1 scaffolding moves from its parking spot (constPos) onto the plot at
			// position1.
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
	
		}
		
		// The countdown runs from myTimer, 60 seconds by default, and is shared with the progress
		// bar in OnGUI.
		if (buildHere) {
		
			// The guard keeps the timer from being decremented below the frame that first takes it
			// to 0 or less.
			var prevTimer = myTimer;
			if(myTimer > 0){
				myTimer -= Time.deltaTime;
				}
		
			// Each stage swap fires once, on the frame the timer crosses a 12-second mark (48, 36,
			// 24, 12). In each swap the next scaffold takes position1 and the previous one goes
			// back to constPos.
			if((prevTimer > 48) && (myTimer <= 48)) {
			
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 36) && (myTimer <= 36)) {
				
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 24) && (myTimer <= 24)) {
				
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 12) && (myTimer <= 12)) {
				
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			
			}
			
			// In the final window the last scaffold is parked and the chosen prefab is spawned at
			// the plot. isBuilt and the notBuilding and nowBuilding pair flip to report the
			// finished state.
			if((prevTimer > 1) && (myTimer <= 1)) {
				
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				buildNow = (GameObject)Instantiate(building, position1, rotation1);
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			// Below 1 second the build stops, so the spawning branch above is not reached again.
			if(myTimer <= 1) {
				
				buildHere = false;
				
			}
			
			
		}
		
		// Same sequence as buildConst, but for buildings that come with their own ground piece
		// (tBuilding plus bTerrain).
		if (buildTer) {

			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
	
		}
		
		if (buildThere) {
		
			var prevTimer = myTimer;
			if(myTimer > 0){
				myTimer -= Time.deltaTime;
				}
		
			if((prevTimer > 48) && (myTimer <= 48)) {
			
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 36) && (myTimer <= 36)) {
				
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 24) && (myTimer <= 24)) {
				
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			
			}
			
			if((prevTimer > 12) && (myTimer <= 12)) {
				
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			
			}
			
			// The ground piece uses rotation2 while the building uses rotation1, so the two can be
			// oriented independently on the same spot.
			if((prevTimer > 1) && (myTimer <= 1)) {
				
				terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
				terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			
			if(myTimer <= 1) {
				
				buildThere = false;
				
			}
			
			
		}
	
	}
	
	/// <summary>
	/// Immediate-mode GUI, so it is redrawn every frame. Each menu is a fixed-size box centred on
	/// the screen. Only the flag that is true is drawn, and buttons swap flags to move between
	/// menus.
	/// </summary>
	public void  OnGUI (){
	
		if (buttonReady) {
		
			var width = 150; //Width of Pop Up
			var height = 310; //Height of Pop Up
			var screenWidth= Screen.width;
			var screenHeight = Screen.height;
			// Centres the box. For example, on a 1920x1080 screen left = (1920-150)/2 = 885 and top =
			// (1080-310)/2 = 385. These are integer divisions, so an odd remainder is dropped.
			var left = (screenWidth-width)/2;
			var top = (screenHeight-height)/2;
			
			//Starts the GUI Group
			GUI.BeginGroup (new Rect (left,top,width,height));
			
			//Create the Pop-up Box
			GUI.Box (new Rect (0,0,width,height),"Build Something!");
			
			//Close Pop Up
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				// The X button only hides this menu. canBuild is untouched, so clicking the plot
				// again reopens it.
				buttonReady = false;
			
			}
			
			//Build something!
			
			//Build Linked Exclusives!
			if (GUI.Button (new Rect (10,30,120,30),"Build Exclusive")) {
				
				// Resources.Load reads from a Resources folder by path without extension. It
				// returns null if nothing is found there, and that null would then be passed to
				// Instantiate.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Heliograph Tower"); //The object you want to build
				buildConst = true;
				// Clearing canBuild here makes Update close every menu on the next frame.
				canBuild = false;
				
			}
			
			//Linked Rank 0 and Up! (Watchtower)
			if (GUI.Button (new Rect (10,70,120,30),"Build Linked")) {
				
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower"); //The object you want to build
				buildConst = true;
				canBuild = false;
				
			}
			
			//Linked Rank 1 Housing!
			if (GUI.Button (new Rect (10,110,120,30),"Linked Housing")) {
				
				// Category buttons swap the main menu for a sub-menu rather than stacking them.
				showHomes = true;
				buttonReady = false;

			}
			
			//Linked Rank 1 Harvesting!
			if (GUI.Button (new Rect (10,150,120,30),"Linked Harvesting")) {
				
				showHarvest = true;
				buttonReady = false;

			}
			
			//Linked Rank 1 Processing!
			if (GUI.Button (new Rect (10,190,120,30),"Linked Processing")) {
				
				showProcess = true;
				buttonReady = false;

				
			}
			
			//Linked Rank 1 Defense!
			if (GUI.Button (new Rect (10,230,120,30),"Linked Defense")) {
				
				showDefense = true;
				buttonReady = false;

				
			}
			
			//Linked Rank 1 Happy Production!
			if (GUI.Button (new Rect (10,270,120,30),"Linked Happiness")) {
				
				showHappy = true;
				buttonReady = false;

				
			}
			

			//End the GUI Group
			GUI.EndGroup ();
		
		}
		
		if (showHomes) {
		
			var width = 150; //Width of Pop Up
			
			var height = 430; //Height of Pop Up
			
			var screenWidth= Screen.width;
			
			var screenHeight = Screen.height;
			
			var left = (screenWidth-width)/2;
			
			var top = (screenHeight-height)/2;
			
			//Start the GUI Group
			
			GUI.BeginGroup (new Rect (left,top,width,height));
			
			
			//Create the Pop-up Box
			
			GUI.Box (new Rect (0,0,width,height),"Linked Housing");
			
			//Close Pop Up
			
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				showHomes = false;
				
			}
			
			
			
		//Cottage One
		
		if (GUI.Button (new Rect (10,30,120,30),"Rank 1 Cottage")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
			}
			
			//Cottage Six
		
		if (GUI.Button (new Rect (10,70,120,30),"Rank 5 Cottage")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
			}
			
		//House One
		
		if (GUI.Button (new Rect (10,110,120,30),"Rank 1 House")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
			}
			
		//House Six
		
		if (GUI.Button (new Rect (10,150,120,30),"Rank 5 House")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
			}
			
		//House Eight
		
		if(GUI.Button (new Rect (10,190,120,30),"Rank 7 House")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
		}

		//Apartment Bldg One
		
		if(GUI.Button (new Rect (10,230,120,30),"R1 Apartment Bldg")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg."); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
		}
		
		//Appartment Bldg Six
		
		if(GUI.Button (new Rect (10,270,120,30),"R5 Apartment Bldg")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg."); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
		}
		
		//Tenement One
		
		if(GUI.Button (new Rect (10,310,120,30),"Rank 1 Tenement")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
		}
		
		//Tenement Three
		
		if(GUI.Button (new Rect (10,350,120,30),"Rank 3 Tenement")) {
				
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement"); //The object you want to build
				
				buildConst = true;
				
				canBuild = false;
				
		}
		


		// Back returns to the main menu by restoring buttonReady.
		if (GUI.Button( new Rect (10,390,120,30), "Back")) {
			
				showHomes = false;
				buttonReady = true;
			
			}	
			

			//End the GUI Group
			
			GUI.EndGroup ();
		
		}
		
		if (showHarvest) {
		
			var width = 150; //Width of Pop Up
			
			var height = 310; //Height of Pop Up
			
			var screenWidth= Screen.width;
			
			var screenHeight = Screen.height;
			
			var left = (screenWidth-width)/2;
			
			var top = (screenHeight-height)/2;
			
			//Start the GUI Group
			
			GUI.BeginGroup (new Rect (left,top,width,height));

			//Create the Pop-up Box
			
			GUI.Box (new Rect (0,0,width,height),"Linked Rank 1");
			
			//Close Pop Up
			
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				showHarvest = false;
				
			}

			//Farm One
		
			if (GUI.Button (new Rect (10,30,120,30),"Rank 1 Farm")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
				}

			//Fishin Pier Rank One
			
			if (GUI.Button (new Rect (10,70,120,30),"R1 Fishing Pier")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
				}			
			
			//Hunting Camp One
					
			if (GUI.Button (new Rect (10,110,120,30),"R1 Hunting Camp")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}		
			
			//Hunting Camp Six
			
			if (GUI.Button (new Rect (10,150,120,30),"R5 Hunting Camp")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}		
			
			//R1 Pasture
			
			if (GUI.Button (new Rect (10,190,120,30),"Rank 1 Pasture")) {
					
					// Pasture and Quarry fill tBuilding and bTerrain and raise buildTer instead of
					// buildConst, so they run through the buildThere branch that spawns both
					// pieces.
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture"); //The object you want to build
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass"); //The object you want to build
					buildTer = true;
					canBuild = false;
				
			}		
			
			//R1 Quarry
			
			if (GUI.Button (new Rect (10,230,120,30),"Rank 1 Quarry")) {
					
					tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry"); //The object you want to build
					bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain"); //The object you want to build
					buildTer = true;
					canBuild = false;
				
			}		


			if (GUI.Button( new Rect (10,270,120,30), "Back")) {
			
				showHarvest = false;
				buttonReady = true;
			
			}					

			
			//End the GUI Group
			
			GUI.EndGroup ();
		
		}
		
		
		if (showProcess) {
		
			var width = 150; //Width of Pop Up
			
			// The box is 510 tall to fit eleven 40-pixel rows starting at y = 30, plus the Back
			// button at y = 470.
			var height = 510; //Height of Pop Up
			
			var screenWidth= Screen.width;
			
			var screenHeight = Screen.height;
			
			var left = (screenWidth-width)/2;
			
			var top = (screenHeight-height)/2;
			
			//Start the GUI Group
			
			GUI.BeginGroup (new Rect (left,top,width,height));
			
			//Create the Pop-up Box
			
			GUI.Box (new Rect (0,0,width,height),"Linked Rank 1");
			
			//Close Pop Up
			
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				showProcess = false;
				
			}
			
			//Bakery
						
			if (GUI.Button (new Rect (10,30,120,30),"Rank 1 Bakery")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}		
			
			//Bank
			
			if (GUI.Button (new Rect (10,70,120,30),"Rank 1 Bank")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}				
			
			//Brickmaker
			
			if (GUI.Button (new Rect (10,110,120,30),"Rank 1 Brickmaker")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}		
			
			//Butcher
			
			if (GUI.Button (new Rect (10,150,120,30),"Rank 1 Butcher Shop")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}		
			
			//Grocer
			
			if (GUI.Button (new Rect (10,190,120,30),"Rank 1 Grocer")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}					

			//Jewelcutter
			
			if (GUI.Button (new Rect (10,230,120,30),"Rank 1 Jewelcutter")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}				

			//Kennel
			
			if (GUI.Button (new Rect (10,270,120,30),"Rank 1 Kennel")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}				
			
			//Stable
			
			if (GUI.Button (new Rect (10,310,120,30),"Rank 1 Stable")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}					
			
			//Tackhouse
			
			if (GUI.Button (new Rect (10,350,120,30),"Rank 1 Tackhouse")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}				

			//Fishery
			
			if (GUI.Button (new Rect (10,390,120,30),"Rank 1 Fishery")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}			
			
			//Weaponsmith
			
			if (GUI.Button (new Rect (10,430,120,30),"Rank 1 Weaponsmith")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}					

			//Back
			
			if (GUI.Button( new Rect (10,470,120,30), "Back")) {
			
				showProcess = false;
				buttonReady = true;
			
			}	
			

			
			//End the GUI Group
			
			GUI.EndGroup ();
		
		}
		
		
		
		if (showDefense) {
		
			var width = 150; //Width of Pop Up
			
			var height = 310; //Height of Pop Up
			
			var screenWidth= Screen.width;
			
			var screenHeight = Screen.height;
			
			var left = (screenWidth-width)/2;
			
			var top = (screenHeight-height)/2;
			
			//Start the GUI Group
			
			GUI.BeginGroup (new Rect (left,top,width,height));
			
			//Create the Pop-up Box
			
			GUI.Box (new Rect (0,0,width,height),"Linked Rank 1 Defensive");
			
			//Close Pop Up
			
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				showDefense = false;
				
			}

			//Roadblock One
			
			if (GUI.Button (new Rect (10,30,120,30),"Rank 1 Roadblock")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Roadblock Ten
			
			if (GUI.Button (new Rect (10,70,120,30),"Rank 10 Roadblock")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Floating Docks One
			
			if (GUI.Button (new Rect (10,110,120,30),"Rank 1 Floating Docks")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Lighthouse One
			
			if (GUI.Button (new Rect (10,150,120,30),"Rank 1 Lighthouse")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Training Grounds One
			
			if (GUI.Button (new Rect (10,190,120,30),"Rank 1 Training Grounds")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Watchtower One
			
			if (GUI.Button (new Rect (10,230,120,30),"Rank 1 Watchtower")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Back
			
			if (GUI.Button( new Rect (10,270,120,30), "Back")) {
			
				showDefense = false;
				buttonReady = true;
			
			}	

			
			//End the GUI Group
			
			GUI.EndGroup ();
		
		}
		
		
		if (showHappy) {
		
			var width = 150; //Width of Pop Up
			
			var height = 150; //Height of Pop Up
			
			var screenWidth = Screen.width;
			
			var screenHeight = Screen.height;
			
			var left = (screenWidth-width)/2;
			
			var top = (screenHeight-height)/2;
			
			//Start the GUI Group
			
			GUI.BeginGroup (new Rect (left,top,width,height));
			
			//Create the Pop-up Box
			
			GUI.Box (new Rect (0,0,width,height),"Linked Rank 1 Happiness");
			
			//Close Pop Up
			
			if (GUI.Button( new Rect (125,10,20,20), "X")) {
			
				showHappy = false;
				
			}	
			
			//Chapel One
			
			if (GUI.Button (new Rect (10,30,120,30),"Rank 1 Chapel")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}
			
			//Trading Port One
			
			if (GUI.Button (new Rect (10,70,120,30),"Rank 1 Trading Port")) {
					
					building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port"); //The object you want to build
					buildConst = true;
					canBuild = false;
				
			}

			
			//Back
			
			if (GUI.Button( new Rect (10,110,120,30), "Back")) {
			
				showHappy = false;
				buttonReady = true;
			
			}	
			

			
			//End the GUI Group
			
			GUI.EndGroup ();
		
		}
		
		// The progress bar is shown only while a countdown branch is active.
		if( buildHere || buildThere) {
			
			// The group is anchored from the right edge. With size.x = 150 on a 1920-wide screen
			// it starts at x = 1755, and with pos.y = 10 it starts at y = 120.
			GUI.BeginGroup(new Rect((Screen.width) - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box(new Rect(0,0, size.x + 30, size.y + 15),"Constructing Building");
			GUI.DrawTexture(new Rect(pos.x,pos.y + 10,size.x,size.y), constBarEmpty);
			// The filled part shrinks with the remaining time. At myTimer = 30 it is 150 * 30/60 =
			// 75 pixels wide, and at 0 it has zero width.
			GUI.DrawTexture(new Rect(pos.x,pos.y + 10,size.x * (myTimer/60), size.y), constBarFull);
			GUI.EndGroup();
		}
	}
	
	
	/// <summary>
	/// Sets rotation1 to a 90-degree turn about the vertical axis and rotation2 to no rotation.
	/// These are the orientations used above for the building and the ground piece.
	/// </summary>
	public void  Awake (){
		
		rotation1.eulerAngles = new Vector3 (0, 90, 0);
		rotation2.eulerAngles = new Vector3 (0,0,0);
		
	}
	

}
