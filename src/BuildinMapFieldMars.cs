using UnityEngine;
using System;

[Serializable]
public class BuildinMapFieldMars : MonoBehaviour {

	// Checking player interaction.

    // Checking Availability
   	public bool buttonReady;
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    public bool canBuild = true;
    
    // Building Constants
    public bool buildHere;
    public bool buildConst;
    // Terrain Constants
    public bool buildTer;
    public bool buildThere;
    // For Both
    public bool isBuilt;
    
    // Building Checkers
    public bool nowBuilding;
    public bool notBuilding = true;

    // Making Constants.
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;

    // Make Check.
    public GameObject building;
    public GameObject buildNow;
    private GameObject constDef1;
    private GameObject constDef2;
    private GameObject constDef3;
    private GameObject constDef4;
    private GameObject constDef5;
    
    // Terrained Base, and
    // Final Testuring
    public GameObject bTerrain;
    public GameObject tBuilding;
    public GameObject terrainStill;
    public GameObject terrainBuild;
    
    // Practice Material
    public Vector2 pos = new Vector2(20, 10);
	public Vector2 size = new Vector2(150, 30);
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	// Get dropped prefab for construction.
	public System.Object dConst1;

    // For Size, and placement check.
    public GameObject baseLot;
    // Import my timer.
    public float myTimer = 60.0f;
    // Connect Position and rotation for later.
    public Vector3 position1;
    public Quaternion rotation1;
    
    // Connect Rotations, except rotation 2, that's for raising the position.
    public Vector3 constPos;
    public Quaternion constRot;
    
    public Quaternion rotation2 = Quaternion.identity;
    
	/// <summary>
	/// Unity calls this only when the object has a collider and is clicked; it opens the
	/// first-level build menu drawn in OnGUI.
	/// </summary>
	public virtual void  OnMouseDown ()
    {
        // Enable Button Availability.
        buttonReady = true;
    }

	// Update is called once per frame.
	public virtual void  Update ()
    {
    	// Check to see if we can build.
   	 	if (canBuild) {
        } else {
            // Someone probably begun a construction process.
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
        
        // buildConst is a one-frame trigger set by a menu button; it is cleared here so the setup
        // below runs once, and buildHere then drives the timed stages.
        if (buildConst) {
            // Turn off the place checker.
            canBuild = false;
                // If we can build, below.
                buildConst = false;
                // Set the Bases for the constructions.
                construction1.transform.position = position1;
                construction1.transform.rotation = rotation1;
                // Then Toggle
                buildHere = true;
                nowBuilding = true;
                notBuilding = false;
            
        }
    
        // Plain-building sequence. myTimer starts at 60 and falls by the frame time, so the stages
        // fire at about 12, 24, 36, 48 and 59 seconds after the start.
        if (buildHere) {
            float prevTimer = myTimer;
            // If my timer is equal to or below 0, don't make it negative.
        	if (myTimer > 0)
            {
                // The timer only falls while positive and is not reset here, so a second build on
                // this plot starts from whatever value remains.
                myTimer -= Time.deltaTime;
            }
            // Start Constructing.
             if (prevTimer > 48 && myTimer <= 48)
            {
                // Set construction 2 at the original position.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                
                // Set construction 1 at a position up.
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
                
            } 
            if (prevTimer > 36 && myTimer <= 36)
            {
                // Set Construction 3 at the OG position, so it rests on the ground.
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                
                // Move 2 up on the Y axis.
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
                
            }
            if (prevTimer > 24 && myTimer <= 24)
            {
                // Set Construction 4 at the OG location.
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                
                // Then move 3.
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            // Same pattern as the stages above: piece 5 goes to the ground and piece 4 is moved to
            // constPos.
            if (prevTimer > 12 && myTimer <= 12)
            {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            // Final stage, once 1 second or less is left: the last piece moves to constPos and the
            // finished building prefab is spawned at the plot.
            if (myTimer <= 1)
            {
                
                // Setting the last Construction.
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                
                // Transforming the "Built" Gameobject.
                buildNow = Instantiate (building, position1, rotation1) as GameObject;
                // isBuilt is set here, but canBuild stays false, so the menus do not reopen for
                // this plot.
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
       
            }

			// When done.
        		if(myTimer <= 1)
                {
              	 	buildHere = false;
            	}
            	
        }
        
        // Terrain variant of the trigger above; it shares myTimer and construction1 to
        // construction5 with the plain path.
        if (buildTer) {
            // Turn off the place checker.
            canBuild = false;
                // If we can build, below.
                buildTer = false;
                // Set the Bases for the constructions.
                construction1.transform.position = position1;
                construction1.transform.rotation = rotation1;
                // Then Toggle
                buildThere = true;
                nowBuilding = true;
                notBuilding = false;
        }
        
         // Same stage timings as buildHere, but the finish spawns both a ground piece and a
         // building instead of one building.
         if (buildThere) {
            float prevTimer = myTimer;
                // If my timer is equal to or below 0, don't make it negative.
        	if (myTimer > 0)
            {
                myTimer -= Time.deltaTime;
            }
            // Start Constructing.
             if (prevTimer > 48 && myTimer <= 48)
            {
                // Set construction 2 at the original position.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
   
                // Set construction 1 at a position up.
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
                
            } 
            if (prevTimer > 36 && myTimer <= 36)
            {
                // Set Construction 3 at the OG position, so it rests on the ground.
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                
                // Move 2 up on the Y axis.
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
                
            }
            if (prevTimer > 24 && myTimer <= 24)
            {
                // Set Construction 4 at the OG location.
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
                
                // Then move 3.
                construction3.transform.position = constPos;
                construction3.transform.rotation = constRot;
            }
            if (prevTimer > 12 && myTimer <= 12)
            {
                construction5.transform.position = position1;
                construction5.transform.rotation = rotation1;
                construction4.transform.position = constPos;
                construction4.transform.rotation = constRot;
            }
            // The terrain and its building are both spawned at position1; the terrain uses
            // rotation2 and the building uses rotation1.
            if (myTimer <= 1)
            {
                // Setting the last Construction.
                // On the last second, generate the terrain.
                    terrainStill = Instantiate (bTerrain, position1, rotation2) as GameObject;
                    terrainBuild = Instantiate (tBuilding, position1, rotation1) as GameObject;
                
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
       
            }
            // When done.
        		if(myTimer <= 1)
                {
              	 	buildThere = false;
            	}
            	
        }
        	
	}
	 /// <summary>
	 /// IMGUI can call this several times per frame, once per event; GUI.Button returns true only
	 /// on the event where the click completes, so each branch runs once per click.
	 /// </summary>
	 public virtual void OnGUI () {
    	if (buttonReady) {
     	// First Layer Buttons.
     	// First Create the Group
        // Group Constants
        int w = 150;
        int h = 310;
        int x = Screen.width;
        int y = Screen.height;
        int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Build Something!"); 
            
            // Close Button
           if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                buttonReady = false;
                }
            
          // Towns. (NOW BUILDS)
        	if(GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive")){
            // A path under a Resources folder, given without file extension; it must match the
            // asset name exactly.
            building = Resources.Load ("Prefabs/Complete Plots/Exclusives/Rank 1 Praetorian Assembly") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
        if(GUI.Button(new Rect(10, 70, 120, 30), "Build Linked")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
          
               // Homes
               if(GUI.Button(new Rect(10, 110, 120, 30), "Linked Housing")){
                   // Opening a submenu hides the first level; its Back button sets buttonReady
                   // again to return.
                   showHomes = true;     
                   buttonReady = false;
                   }
                   
               // Harvesting
                   if(GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting")){
                   showHarvest = true;     
                   buttonReady = false;
                   }
                   
               // Processing
                   if(GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing")){
                   showProcess = true;     
                   buttonReady = false;
                   }
                   
               // Defenses
                   if(GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense")){
                   showDefense = true;     
                   buttonReady = false;
                   }
                   
          // Happiness
                   if(GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness")){
                   showHappy = true;     
                   buttonReady = false;
                   }
               GUI.EndGroup(); 
        }
    	
    	// Second Layer Buttons.
    	 if (showHomes) {
     	// Create the Group
        // Group Constants
        int w = 150;
        // Housing has nine entries plus Back, 40 pixels apart from y 30, so the box is 430 high to
        // fit Back at y 390.
        int h = 430;
        int x = Screen.width;
       	int y = Screen.height;
       	int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Linked Housing"); 
            if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                showHomes = false;
                }
            
        	if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg")){
            // The asset name ends with a period, so the trailing dot is part of the path.
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                              if(GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
            if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 390, 120, 30), "Back")){
                showHomes = false;
                buttonReady = true;
                }
               GUI.EndGroup(); 
               }
               
               
               // Harvesting
    	 if (showHarvest) {    
     	// Create the Group
        // Group Constants
        int w = 150;
        // Harvesting lists six entries plus Back at y 270, which fits the 310 high box.
        int h = 310;
        int x = Screen.width;
        int y = Screen.height;
        int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1"); 
            
            if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                showHarvest = false;
                }

                // Rank 1 Buttons.
               if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                              if(GUI.Button(new Rect(10, 70, 120, 30), "R1 Fishing Pier")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                              if(GUI.Button(new Rect(10, 110, 120, 30), "R1 Hunting Camp")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                              if(GUI.Button(new Rect(10, 150, 120, 30), "R5 Hunting Camp")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Pasture")){
            // Pasture and Quarry set tBuilding and bTerrain instead of building, and trigger the
            // terrain path through buildTer.
            tBuilding = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
            bTerrain = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start! Different.
                   buildTer = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Quarry")){
            tBuilding = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
            bTerrain = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start! Different.
                   buildTer = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                
               if(GUI.Button(new Rect(10, 270, 120, 30), "Back")){
                showHarvest = false;
                buttonReady = true;
                }
               GUI.EndGroup(); 
               }   
               
               // Processing
               if (showProcess) {    
     	// Create the Group
        // Group Constants
        int w = 150;
        // Processing has eleven entries plus Back at y 470, so the box is 510 high.
        int h = 510;
        int x = Screen.width;
        int y = Screen.height;
        int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1"); 
            if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                showProcess = false;
                }
            
            // Commerce Rank 1.
                if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bakery")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Bank")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Brickmaker")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Butcher Shop")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Grocer")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Jewelcutter")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 270, 120, 30), "Rank 1 Kennel")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Stable")){
            // The button reads "Stable" but loads the asset named "Stables".
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 350, 120, 30), "Rank 1 Tackhouse")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 390, 120, 30), "Rank 1 Fishery")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 430, 120, 30), "Rank 1 Weaponsmith")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
        
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                
               if(GUI.Button(new Rect(10, 470, 120, 30), "Back")){
                showProcess = false;
                buttonReady = true;
                }
               GUI.EndGroup(); 
               } 
               // Defense
               if (showDefense) {    
     	// Create the Group
        // Group Constants
        int w = 150;
        int h = 310;
        int x = Screen.width;
        int y = Screen.height;
        int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Defensive"); 
            if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                showDefense = false;
                }
            
            	if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 Floating Docks")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 150, 120, 30), "Rank 1 Lighthouse")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Training Grounds")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Watchtower")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               
                
               if(GUI.Button(new Rect(10, 270, 120, 30), "Back")){
                showDefense = false;
                buttonReady = true;
                }
               GUI.EndGroup(); 
               }
               // Happiness
                if (showHappy) {    
     	// Create the Group
        // Group Constants
        int w = 150;
        // Two entries plus Back at y 110 fit the 150 high box.
        int h = 150;
        int x = Screen.width;
        int y = Screen.height;
        int posX = (x - w)/2;
        int posY = (y - h)/2;
        GUI.BeginGroup(new Rect(posX, posY, w, h)); 
            GUI.Box(new Rect(0, 0, w, h), "Linked Rank 1 Happiness"); 
            if(GUI.Button(new Rect(125, 10, 20, 20), "X")){
                showHappy = false;
                }
                
                    	if(GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Chapel")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                   buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
               
               if(GUI.Button(new Rect(10, 70, 120, 30), "Rank 1 Trading Port")){
            building = Resources.Load ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
                   
                   // Initialize The Construction Sequence.
                   // Start!
                  
                    buildConst = true;
                   // Start Disabling Buttons.
                   canBuild = false;
               }
                
               if(GUI.Button(new Rect(10, 110, 120, 30), "Back")){
                showHappy = false;
                buttonReady = true;
                }
               GUI.EndGroup(); 
               }               		
				// Progress bar.               
          		if (buildHere|| buildThere) {
            // The group is anchored from the right edge: with size.x 150 and pos.y 10 on a 1920
            // wide screen it starts at x 1755, y 120, and is 180 by 45.
            GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
              GUI.Box(new Rect(0,0,size.x + 30, size.y + 15), "Constructing Building");
                // The empty texture is drawn first so the full texture overlays it.
                GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
                // The filled width follows the time left out of 60: at 30 seconds remaining it is
                // 150 × 30 / 60 = 75 pixels, so the bar shrinks as construction advances.
                GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
              GUI.EndGroup(); 
        }
	} 
	
    /// <summary>
    /// Sets rotation2 to zero Euler angles, the same as its identity initial value; the terrain
    /// spawn relies on this orientation.
    /// </summary>
    public virtual void  Awake ()
    {
    	rotation2.eulerAngles = new Vector3(0, 0, 0);// sets the angle to zero.
    }
}
