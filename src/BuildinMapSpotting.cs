/*
 * Lets the player click an object to open a centred IMGUI build menu, pick a building prefab from
 * Resources, and then watch a timed five-stage construction before the finished object is spawned.
 * OnMouseDown opens the menu by setting buttonReady. OnGUI draws whichever menus are flagged and,
 * on a choice, stores the prefab(s) and raises the one-shot buildConst or buildTer request. Update
 * consumes that request, counts myTimer down from 60 and swaps the stage objects between position1
 * and constPos at fixed marks. OnGUI must store the prefab fields before the next Update consumes
 * the request, because Update reads them when construction finishes.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapSpotting : MonoBehaviour {
	
	//Object Booleans.
	public bool buttonReady = false;
	public bool showHomes = false;
	public bool showHarvest = false;
	public bool showProcess = false;
	public bool showDefense = false;
	public bool showHappy = false;
	/// <summary>
	/// While false, Update clears every menu flag each frame, so no menu can be shown during or
	/// after a construction.
	/// </summary>
	public bool canBuild = true;
	public bool buildHere = false;
	/// <summary>
	/// One-shot requests raised by OnGUI; the next Update clears them as it starts the matching
	/// construction.
	/// </summary>
	public bool buildConst = false;
	public bool buildTer= false;
	public bool buildThere = false;
	public bool isBuilt = false;
	public bool nowBuilding = false;
	public bool notBuilding = true;
	
	/// <summary>
	/// Stage objects that appear in turn at position1; when the next stage takes over, each is
	/// moved away to constPos.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	
	/// <summary>
	/// Prefab chosen by the last menu button; Update instantiates it into buildNow when a buildHere
	/// construction finishes.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	/// <summary>
	/// Prefab pair for terrain builds: bTerrain and tBuilding are instantiated into terrainStill
	/// and terrainBuild when a buildThere construction finishes.
	/// </summary>
	public GameObject bTerrain;
	public GameObject tBuilding;
	public GameObject terrainStill;
	public GameObject terrainBuild;
	/// <summary>
	/// Layout of the progress bar in pixels: pos is the bar's offset inside its box, and size is
	/// its full width and height.
	/// </summary>
	public Vector2 pos = new Vector2(20,10);
	public Vector2 size = new Vector2(150,30);
	
	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds of construction left. It starts at 60, and the progress bar divides by the same 60,
	/// so 30 seconds left draws a half-width bar.
	/// </summary>
	public float myTimer = 60;
	
	/// <summary>
	/// Spot where each stage and the finished object appear.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	/// <summary>
	/// Spot where a stage object is moved once the next stage replaces it.
	/// </summary>
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Rotation for the terrain piece, kept apart from rotation1 so the terrain is not turned with
	/// the building.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;
	
	

	
	
	/// <summary>
	/// Unity calls this when the collider on this object is clicked. It only opens the main menu,
	/// and Update closes it again while canBuild is false.
	/// </summary>
	public void OnMouseDown()
	{
		buttonReady = true;
	}
	
	
	/// <summary>
	/// Runs every frame. It gates the menus, starts a requested construction, and steps whichever
	/// countdown is active.
	/// </summary>
	public void Update () 
	{
	
		if(canBuild)
		{
		
		
		}
		else
		{
			// Closing every menu here means a build choice that sets canBuild to false also hides
			// the menu that raised it.
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// The request clears itself in the same frame, so this setup runs once. It puts stage 1 at
		// the lot and hands over to the countdown in the buildHere block.
		if(buildConst)
		{
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		
		if (buildHere)
		{
			// The value before this frame's decrement lets each mark be detected on the one frame
			// the timer crosses it.
			float prevTimer = myTimer;
			// The timer is only decremented while positive, so it stops within one frame's delta
			// below zero.
			if(myTimer > 0)
			{
				myTimer -=  Time.deltaTime;
			}
			
			
			// Each stage threshold fires once, on the frame the timer first drops to or below it,
			// so a long frame cannot skip a stage swap.
			if (prevTimer > 48  &&  myTimer <= 48)
			{
				// Stage 2 takes the lot while stage 1 moves to constPos. For example, with the
				// timer at 48.01 and a delta of 0.02, it falls to 47.99 and this fires; next frame
				// prevTimer is 47.99, so it does not fire again.
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			// The stages are 12 seconds apart, so at 60 frames per second each stage lasts about
			// 720 frames.
			if (prevTimer > 36  &&  myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24  &&  myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12  &&  myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			// This is the only place the finished building is spawned. It runs once, on the frame
			// the timer first drops to or below 1, just before the next check ends construction.
			if (prevTimer > 1  &&  myTimer <= 1)
			{
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				// Instantiate copies the prefab chosen in the menu. If that Resources path failed
				// to load, building is null and Unity's Instantiate throws here.
				buildNow = Instantiate(building, position1, rotation1) as GameObject;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			// Ending the phase here stops the countdown at about 1 second, so the bar's last frame
			// shows roughly 1/60 of its width.
			if (myTimer <= 1)
			{
				buildHere = false;
			}
		}// End of buildHere if
		
		
	
		// Same one-shot start as buildConst, but it routes the countdown into the buildThere
		// block, which spawns a terrain piece and a building.
		if(buildTer)
		{
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
			
		}
		
		// The countdown shares myTimer and its marks with the buildHere block, so each stage of a
		// terrain build runs on the same schedule.
		if (buildThere)
		{
			float prevTimer = myTimer;
			if(myTimer > 0)
			{
				myTimer -=  Time.deltaTime;
			}
			
			
			// These use the same marks as the buildHere branch, so each stage swap also fires
			// once, on the frame the timer first drops to or below it.
			if (prevTimer > 48  &&  myTimer <= 48)
			{
				construction2.transform.position = position1;
				construction2.transform.rotation = rotation1;
				construction1.transform.position = constPos;
				construction1.transform.rotation = constRot;
			}
			if (prevTimer > 36  &&  myTimer <= 36)
			{
				construction3.transform.position = position1;
				construction3.transform.rotation = rotation1;
				construction2.transform.position = constPos;
				construction2.transform.rotation = constRot;
			}
			if (prevTimer > 24  &&  myTimer <= 24)
			{
				construction4.transform.position = position1;
				construction4.transform.rotation = rotation1;
				construction3.transform.position = constPos;
				construction3.transform.rotation = constRot;
			}
			if (prevTimer > 12  &&  myTimer <= 12)
			{
				construction5.transform.position = position1;
				construction5.transform.rotation = rotation1;
				construction4.transform.position = constPos;
				construction4.transform.rotation = constRot;
			}
			if (prevTimer > 1  &&  myTimer <= 1)
			{
				// The terrain uses rotation2, the identity set in Awake, so it keeps a zero
				// rotation while the building on top takes rotation1.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
				construction5.transform.position = constPos;
				construction5.transform.rotation = constRot;
				isBuilt = true;
				nowBuilding = false;
				notBuilding = true;
			}
			if (myTimer <= 1)
			{
				// Clearing the flag also hides the progress bar, because OnGUI only draws it while
				// buildHere or buildThere is set.
				buildThere = false;
			}
		}// End of buildThere if
	}
	
	
	//Below here is all the GUI stuff
	public void OnGUI () 
	{
	// The main menu is 150 by 310 and centred. It offers two direct builds and five buttons that
	// open submenus.
	if(buttonReady)
		{
			int width = 150;
		int height = 310;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		// Integer centring: on a 1920 by 1080 screen, left = (1920 - 150) / 2 = 885 and top =
		// (1080 - 310) / 2 = 385. On a screen smaller than the menu, these go negative.
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			// Inside the group, every Rect is relative to the group's corner. Each menu closes its
			// group with EndGroup.
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Build Something!");
			
					
			// X closes only this menu. It does not reopen the main menu, unlike Back.
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						buttonReady = false;
					}
			
			// Each build button sets the prefab first and then raises the request. Setting
			// canBuild to false makes the next Update close all menus.
			if(GUI.Button(new Rect(10,30,120,30), "Build Exclusive"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Heliograph Tower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			// Submenu buttons swap flags. The submenu is drawn by its own block later in this pass
			// or on the next GUI call.
			if(GUI.Button(new Rect(10,110,120,30), "Linked Housing"))
			{
				showHomes = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting"))
			{
				showHarvest = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,190,120,30), "Linked Processing"))
			{
				showProcess = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,230,120,30), "Linked Defense"))
			{
				showDefense = true;
				buttonReady = false;
			}
			
			if(GUI.Button(new Rect(10,270,120,30), "Linked Happiness"))
			{
				showHappy = true;
				buttonReady = false;
			}
		
		GUI.EndGroup();
	}
	
	
	
	// Nine building buttons 40 pixels apart from y = 30 put Back at y = 390, ending at 420; the
	// 430 height leaves a 10-pixel margin.
	if(showHomes)
	{
		int width = 150;
		int height = 430;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Linked Housing");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						showHomes = false;
					}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Rank 5 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 7 House"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			// Back reopens the main menu by setting buttonReady again.
			if(GUI.Button(new Rect(10,390,120,30), "Back"))
			{
				showHomes = false;
				buttonReady = true;
			}
		
		GUI.EndGroup();
		
	}
	
	
	
	// Most buttons here use the plain building path, but Pasture and Quarry load a building and
	// terrain pair and take the buildTer path.
	if(showHarvest)
	{
		int width = 150;
		int height = 310;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						showHarvest = false;
					}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture"))
			{
				// Both prefabs must be set here, because the buildThere branch instantiates each
				// one at the end of the countdown.
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry"))
			{
				tBuilding = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry") as GameObject;
				bTerrain = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
				buildTer = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120,30), "Back"))
			{
				showHarvest = false;
				buttonReady = true;
			}
		
		GUI.EndGroup();
	}
	
	
	
	// Eleven building buttons plus Back at 40-pixel spacing need a 510-pixel-tall box.
	if(showProcess)
	{
		int width = 150;
		int height = 510;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Linked Rank 1");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						showProcess = false;
					}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			
			if(GUI.Button(new Rect(10,470,120,30), "Back"))
			{
				showProcess = false;
				buttonReady = true;
			}
		
		GUI.EndGroup();
	}
	
	
	
	// Six building buttons plus Back fit the same 310 height as the main menu.
	if(showDefense)
	{
		int width = 150;
		int height = 310;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Linked Rank 1 Defensive");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						showDefense = false;
					}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,150,120,30), "Rank 1 Lighthouse"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,270,120,30), "Back"))
			{
				showDefense = false;
				buttonReady = true;
			}
		
		GUI.EndGroup();
	}
	
	
	
	// Two building buttons plus Back; Back sits at y = 110 and ends at 140 within the 150 height.
	if(showHappy)
	{
		int width = 150;
		int height = 150;
		int screenWidth  = Screen.width;
		int screenHeight  = Screen.height;
		int left = (screenWidth-width)/2;
		int top = (screenHeight-height)/2;
		
			GUI.BeginGroup(new Rect(left,top,width,height));
			GUI.Box(new Rect (0,0,width,height), "Linked Rank 1 Happiness");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
					{
						showHappy = false;
					}
			if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject;
				buildConst = true;
				canBuild = false;
			}
			if(GUI.Button(new Rect(10,110,120,30), "Back"))
			{
				showHappy = false;
				buttonReady = true;
			}
		
		GUI.EndGroup();
	}
	
	
	
	 // Below here is the constructing building GUI
	if (buildHere || buildThere)
	{
	
	// The box is anchored from the right edge at Screen.width - size.x - 15, and its top is pos.y
	// + 110, which is 120 with the defaults.
	GUI.BeginGroup(new Rect(Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
	GUI.Box(new Rect(0,0,size.x + 30, size.y + 15), "Constructing Building");
			
	
		// The empty texture is always drawn at full size. The full texture is then drawn over it.
		GUI.DrawTexture(new Rect(pos.x,pos.y + 10,size.x,size.y), constBarEmpty);
		// The fill width is size.x * myTimer / 60, so it shrinks as time runs out. At 30 seconds
		// left with the default size, it is 150 * 0.5 = 75 pixels.
		GUI.DrawTexture(new Rect(pos.x,pos.y + 10, size.x * (myTimer/60), size.y), constBarFull); 

	GUI.EndGroup();
	
	}
	
	}
	
	
	/// <summary>
	/// Sets rotation2 to zero Euler angles, which matches the identity it already starts with.
	/// </summary>
	public void Awake () 
	{
	rotation2.eulerAngles = new Vector3(0,0, 0);
		
	}
} 
