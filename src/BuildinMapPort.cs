/*
 * Lets the player pick a building from on-screen menus and then build it on this plot over a timed
 * sequence. Clicking the object opens a centered main menu, which can lead to category submenus. A
 * build button loads a prefab from Resources and raises a request flag, which Update consumes on
 * its next run. Update then counts myTimer down from 60 and swaps five construction models between
 * the build spot and a parking spot every 12 seconds. At the end it instantiates either one
 * building or a terrain-plus-building pair. OnGUI draws the menus and, while a build runs, a bar
 * that shrinks with the timer.
 */
using UnityEngine;

[System.Serializable]
public class BuildinMapPort : MonoBehaviour {

	
	/// <summary>
	/// buttonReady shows the main menu; the five show* flags each show one category submenu. OnGUI
	/// draws one panel per true flag, so nothing stops two panels showing at once.
	/// </summary>
	public bool buttonReady;
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess; 
	public bool showDefense;
	public bool showHappy;
	
	/// <summary>
	/// While canBuild is false, Update clears every menu flag each frame, so no menu can stay open.
	/// No code in this class sets it back to true after its initializer.
	/// </summary>
	public bool canBuild = true;
	/// <summary>
	/// buildConst and buildTer are one-shot requests set by OnGUI and cleared by Update as it
	/// starts a build. buildHere and buildThere stay true for the whole countdown of the
	/// single-prefab path and the terrain path. nowBuilding and notBuilding are always set as
	/// opposites.
	/// </summary>
	public bool buildHere;
	public bool buildConst;
	public bool buildTer;
	public bool buildThere;
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;

	/// <summary>
	/// The five construction models are shown one at a time. Each stage moves the next model to
	/// position1 and sends the previous one to constPos.
	/// </summary>
	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;
	/// <summary>
	/// building is the prefab chosen by the menus; buildNow keeps the instance made when the
	/// single-prefab path finishes.
	/// </summary>
	public GameObject building;
	public GameObject buildNow;
	GameObject constDef1;
	GameObject constDef2;
	GameObject constDef3;
	GameObject constDef4;
	GameObject constDef5;
	
	/// <summary>
	/// bTerrain and tBuilding are the prefabs for the terrain path. terrainStill and terrainBuild
	/// keep their instances.
	/// </summary>
	public GameObject bTerrain;  
	public GameObject tBuilding; 
	public GameObject terrainStill;
	public GameObject terrainBuild;
	
	/// <summary>
	/// pos and size lay out the progress bar inside its box. The bar's full width is size.x, which
	/// is 150 with these defaults.
	/// </summary>
	public Vector2 	pos	 = new Vector2(20, 10);
	public Vector2	size = new Vector2(150, 30); 

	public Texture2D constBarEmpty;
	public Texture2D constBarFull;
	
	public object dConst1;
	public GameObject baseLot;
	/// <summary>
	/// Seconds left in the build, shared by both build paths. Stage changes happen at 48, 36, 24
	/// and 12, and the build finishes at 1.
	/// </summary>
	public float myTimer = 60;
	/// <summary>
	/// position1 and rotation1 place the visible model and the finished building. constPos and
	/// constRot are where spent construction models are parked.
	/// </summary>
	public Vector3 position1;
	public Quaternion rotation1;
	public Vector3 constPos;
	public Quaternion constRot;
	/// <summary>
	/// Identity rotation, so the terrain prefab is placed unrotated whatever rotation1 is.
	/// </summary>
	public Quaternion rotation2 = Quaternion.identity;

	/// <summary>
	/// Unity calls this when the object's collider is clicked. The main menu opens even if a build
	/// is running, but Update closes it again on the next frame while canBuild is false.
	/// </summary>
	public virtual void OnMouseDown() {
	
			buttonReady = true;
		}
		
	/// <summary>
	/// The order matters: menus close first, then a pending request starts a build, and the
	/// countdown begins in that same frame.
	/// </summary>
	public virtual void Update() {
		
		if (canBuild == true)
		{
		
		}
		else
		{
			buttonReady = false;
			showHomes = false;
			showHarvest = false;
			showProcess = false;
			showDefense = false;
			showHappy = false;
		}
		
		// A single-prefab request puts the first construction model on the plot and starts the
		// countdown.
		if (buildConst)
		{
			canBuild = false;
			buildConst = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildHere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if(buildHere)
		{
			// Each threshold is compared against the value before and after this frame's
			// decrement. That way each stage fires exactly once, on the frame its threshold is
			// crossed. For example, 48.01 minus 0.02 gives 47.99, which triggers stage 2 only on
			// that frame. If one long frame crosses several thresholds, they all run in order.
			float prevTimer = this.myTimer;
			if (this.myTimer > 0)
			{
				this.myTimer -= Time.deltaTime;
			}
				// Building Stage 2
				if(prevTimer > 48 && this.myTimer <= 48)
				{
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
				// Building Stage 3
				if(prevTimer > 36 && this.myTimer <= 36)
				{
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
				// Building Stage 4
				if(prevTimer > 24 && this.myTimer <= 24)
				{
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
				// Building Stage 5
				if(prevTimer > 12 && this.myTimer <= 12)
				{
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
				// Building is now finished
				if(prevTimer > 1 && this.myTimer <= 1)
				{
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					// The cast is needed because this Instantiate overload returns an Object.
					buildNow = (GameObject)Instantiate(building, position1, rotation1);
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
				// The countdown stops once the timer reaches 1 or less. The finish block above
				// runs just before this, so the building is placed before the path ends.
				if(this.myTimer <= 1) // The end of 60 Seconds
				{
					buildHere = false;
				}
			
		}
		
		// The terrain path runs the same five-stage schedule and differs only at the finish.
		if (buildTer)
		{
			canBuild = false;
			buildTer = false;
			construction1.transform.position = position1;
			construction1.transform.rotation = rotation1;
			buildThere = true;
			nowBuilding = true;
			notBuilding = false;
		}
		if(buildThere)
		{
			float prevTimer = this.myTimer;
			if (this.myTimer > 0)
			{
				this.myTimer -= Time.deltaTime;
			}
				// Building Stage 2
				if(prevTimer > 48 && this.myTimer <= 48)
				{
					construction2.transform.position = position1;
					construction2.transform.rotation = rotation1;
					construction1.transform.position = constPos;
					construction1.transform.rotation = constRot;
				}
				// Building Stage 3
				if(prevTimer > 36 && this.myTimer <= 36)
				{
					construction3.transform.position = position1;
					construction3.transform.rotation = rotation1;
					construction2.transform.position = constPos;
					construction2.transform.rotation = constRot;
				}
				// Building Stage 4
				if(prevTimer > 24 && this.myTimer <= 24)
				{
					construction4.transform.position = position1;
					construction4.transform.rotation = rotation1;
					construction3.transform.position = constPos;
					construction3.transform.rotation = constRot;
				}
				// Building Stage 5
				if(prevTimer > 12 && this.myTimer <= 12)
				{
					construction5.transform.position = position1;
					construction5.transform.rotation = rotation1;
					construction4.transform.position = constPos;
					construction4.transform.rotation = constRot;
				}
				// Building is now finished
				if(prevTimer > 1 && this.myTimer <= 1)
				{
					// The ground piece uses rotation2, which is identity, while the structure on
					// it uses rotation1.
					terrainStill = (GameObject)Instantiate(bTerrain, position1, rotation2);
					terrainBuild = (GameObject)Instantiate(tBuilding, position1, rotation1);
					construction5.transform.position = constPos;
					construction5.transform.rotation = constRot;
					isBuilt = true;
					nowBuilding = false;
					notBuilding = true;
				}
				if(this.myTimer <= 1) // The end of 60 Seconds
				{
					buildThere = false;
				}
			
		}
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event. GUI.Button returns true
	/// only on the event where the click happens, so each button's effect is applied once. The
	/// flags set here are acted on by Update on its next run.
	/// </summary>
	public virtual void OnGUI() 
	{
	
		if (buttonReady == true)
		{
		int width = 150;
		int height = 310;
			
		// calculate drawing position for box, centered on the viewport
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		// Integer centering: with a 1920×1080 screen and a 150×310 box, left = (1920-150)/2 = 885
		// and top = (1080-310)/2 = 385.
		int left = ( screenWidth - width  ) / 2;
		int top = ( screenHeight - height ) / 2;
			
		// Every Rect until GUI.EndGroup is relative to the group's top-left corner. Each
		// BeginGroup must be matched by an EndGroup in the same branch.
		GUI.BeginGroup(new Rect(left , top , width , height ));
		GUI.Box(new Rect(0 , 0 , width , height ) , "Build Something!");
			
		// The close button sits at x 125 inside the 150-wide box.
		if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
		{
			buttonReady = false;
		}
		
		if (GUI.Button(new Rect(10, 30, 120 , 30),  "Build Exclusive" ))
		{
			// The prefab is loaded by its path under a Resources folder. Setting canBuild here
			// means Update will hide the menu on its next run.
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Exclusives/Rank 1 Cargo Terminal");
			buildConst = true;
			canBuild = false;			
		}
		if (GUI.Button(new Rect(10, 70, 120 , 30),  "Build Linked" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
			buildConst = true;
			canBuild = false;			
		}		
		
		// A category button swaps the main menu for its submenu; that submenu's Back button swaps
		// them back.
		if (GUI.Button(new Rect(10, 110, 120 , 30),  "Linked Housing" ))
		{
			showHomes = true;
			buttonReady = false;			
		}
		
		if (GUI.Button(new Rect(10, 150, 120 , 30),  "Linked Harvesting" ))
		{
			showHarvest = true;
			buttonReady = false;			
		}
		
		if (GUI.Button(new Rect(10, 190, 120 , 30),  "Linked Processing" ))
		{
			showProcess = true;
			buttonReady = false;			
		}		

		if (GUI.Button(new Rect(10, 230, 120 , 30),  "Linked Defense" ))
		{
			showDefense= true;
			buttonReady = false;			
		}
		
		if (GUI.Button(new Rect(10, 270, 120 , 30),  "Linked Happiness" ))
		{
			showHappy= true;
			buttonReady = false;			
		}
		
		GUI.EndGroup();
		}
		
		if (showHomes == true)
		{
		int width2 = 150;
		// The height fits ten rows spaced 40 apart: the last row starts at 390 and ends at 420,
		// leaving a 10-pixel margin.
		int height2 = 430;
			
		// calculate drawing position for box, centered on the viewport
		int screenWidth2 = Screen.width;
		int screenHeight2 = Screen.height;
		int left2 = ( screenWidth2 - width2  ) / 2;
		int top2 = ( screenHeight2 - height2 ) / 2;
			
		GUI.BeginGroup(new Rect(left2 , top2 , width2 , height2 ));
		GUI.Box(new Rect(0 , 0 , width2 , height2 ) , "Linked Housing");
			
		if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
		{
			showHomes = false;
		}			
			
		if (GUI.Button(new Rect(10, 30, 120 , 30),  "Rank 1 Cottage" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
			buildConst = true;
			canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 70, 120 , 30),  "Rank 5 Cottage" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
			buildConst = true;
			canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 110, 120 , 30),  "Rank 1 House" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
			buildConst = true;
			canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 150, 120 , 30),  "Rank 5 House" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
			buildConst = true;
			canBuild = false;
		}	
		
		if (GUI.Button(new Rect(10, 190, 120 , 30),  "Rank 7 House" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
				buildConst = true;
				canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 230, 120 , 30),  "R1 Apartment Bldg" ))
		{
			// The path includes the trailing period, so it must match the asset name exactly.
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 270, 120, 30),  "R5 Apartment Bldg" ))
		{		
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
				buildConst = true;
				canBuild = false;
		}		
		
		
		if (GUI.Button(new Rect(10, 310, 120, 30),  "Rank 1 Tenement" ))
		{		
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
				buildConst = true;
				canBuild = false;
		}		
		
		if (GUI.Button(new Rect(10, 350, 120, 30),  "Rank 3 Tenement" ))
		{		
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
				buildConst = true;
				canBuild = false;
		}		
		
				if (GUI.Button(new Rect(10, 390, 120 , 30),  "Back" ))
		{
			showHomes = false;
			buttonReady = true;
		}
		
		GUI.EndGroup();
		}
		
				if (showHarvest == true)
		{
		int width3 = 150;
		int height3 = 310;
			
		// calculate drawing position for box, centered on the viewport
		int screenWidth3 = Screen.width;
		int screenHeight3 = Screen.height;
		int left3 = ( screenWidth3 - width3  ) / 2;
		int top3 = ( screenHeight3 - height3 ) / 2;
			
		GUI.BeginGroup(new Rect(left3 , top3 , width3 , height3 ));
		GUI.Box(new Rect(0 , 0 , width3 , height3 ) , "Linked Rank 1");
			
		if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
		{
			showHarvest = false;
		}
		
		if (GUI.Button(new Rect(10, 30, 120 , 30),  "Rank 1 Farm" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
				buildConst = true;
				canBuild = false;
		}	
		
			if (GUI.Button(new Rect(10, 70, 120 , 30),  "R1 Fishing Pier" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
				buildConst = true;
				canBuild = false;
		}
		
						if (GUI.Button(new Rect(10, 110, 120 , 30),  "R1 Hunting Camp" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
				buildConst = true;
				canBuild = false;
		}
		
						if (GUI.Button(new Rect(10, 150, 120 , 30),  "R5 Hunting Camp" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
				buildConst = true;
				canBuild = false;
		}
		
									// Pasture and Quarry need a ground prefab as well as a
									// structure. They fill tBuilding and bTerrain and raise
									// buildTer instead of buildConst.
									if (GUI.Button(new Rect(10, 190, 120 , 30),  "Rank 1 Pasture" ))
		{
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
			buildTer = true;
				canBuild = false;
		}
		
		if (GUI.Button(new Rect(10, 230, 120 , 30),  "Rank 1 Quarry" ))
		{
			tBuilding = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
			bTerrain = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
			buildTer = true;
				canBuild = false;
		}
		
		
		if (GUI.Button(new Rect(10, 270, 120 , 30),  "Back" ))
		{
			showHarvest = false;
			buttonReady = true;
		}
		
		GUI.EndGroup();
		}
		
		if (showProcess == true)
		{
		int width4 = 150;
		// Twelve rows at 40-pixel spacing; the Back button ends at 500 inside the 510-high box.
		int height4 = 510;
			
		// calculate drawing position for box, centered on the viewport
		int screenWidth4 = Screen.width;
		int screenHeight4 = Screen.height;
		int left4 = ( screenWidth4 - width4  ) / 2;
		int top4 = ( screenHeight4 - height4 ) / 2;
			
		GUI.BeginGroup(new Rect(left4 , top4 , width4 , height4 ));
		GUI.Box(new Rect(0 , 0 , width4 , height4 ) , "Linked Rank 1");
			
		if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
		{
			showProcess = false;
		}		
		
		if (GUI.Button(new Rect(10, 30, 120 , 30),  "Rank 1 Bakery" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
				buildConst = true;
				canBuild = false;
		}		
		
		if (GUI.Button(new Rect(10, 70, 120 , 30),  "Rank 1 Bank" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 110, 120 , 30),  "Rank 1 Brickmaker" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 150, 120 , 30),  "Rank 1 Butcher Shop" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 190, 120 , 30),  "Rank 1 Grocer" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 230, 120 , 30),  "Rank 1 Jewelcutter" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 270, 120 , 30),  "Rank 1 Kennel" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 310, 120 , 30),  "Rank 1 Stable" ))
		{
			// The button says "Stable" but loads the prefab named "Rank 1 Stables".
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 350, 120 , 30),  "Rank 1 Tackhouse" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 390, 120 , 30),  "Rank 1 Fishery" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 430, 120 , 30),  "Rank 1 Weaponsmith" ))
		{
			building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
				buildConst = true;
				canBuild = false;
		}
		
				if (GUI.Button(new Rect(10, 470, 120 , 30),  "Back" ))
		{
			showProcess = false;
			buttonReady = true;
		}

		GUI.EndGroup();
		}
		
		if (showDefense == true)
		{
			int width5 = 150;
			int height5 = 310;
				
			// calculate drawing position for box, centered on the viewport
			int screenWidth5 = Screen.width;
			int screenHeight5 = Screen.height;
			int left5 = ( screenWidth5 - width5  ) / 2;
			int top5 = ( screenHeight5 - height5 ) / 2;
				
			GUI.BeginGroup(new Rect(left5 , top5 , width5 , height5 ));
			GUI.Box(new Rect(0 , 0 , width5 , height5 ) , "Linked Rank 1 Defensive");
				
			if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
			{
				showDefense = false;
			}	

			if (GUI.Button(new Rect(10, 30, 120 , 30),  "Rank 1 Roadblock" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 70, 120 , 30),  "Rank 10 Roadblock" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 110, 120 , 30),  "Rank 1 Floating Docks" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 150, 120 , 30),  "Rank 1 Lighthouse" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 190, 120 , 30),  "Rank 1 Training Grounds" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 230, 120 , 30),  "Rank 1 Watchtower" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
				buildConst = true;
				canBuild = false;
			}
				
			if (GUI.Button(new Rect(10, 270, 120 , 30),  "Back" ))
			{
				showDefense = false;
				buttonReady = true;
			}

			GUI.EndGroup();
		}
	
			if (showHappy == true)
		{
			int width6 = 150;
			// Three rows: Chapel, Trading Port and Back, the last ending at 140.
			int height6 = 150;
				
			// calculate drawing position for box, centered on the viewport
			int screenWidth6 = Screen.width;
			int screenHeight6 = Screen.height;
			int left6 = ( screenWidth6 - width6  ) / 2;
			int top6 = ( screenHeight6 - height6 ) / 2;
				
			GUI.BeginGroup(new Rect(left6 , top6 , width6 , height6 ));
			GUI.Box(new Rect(0 , 0 , width6 , height6 ) , "Linked Rank 1 Happiness");
				
			if (GUI.Button(new Rect(125 , 10 , 20 , 20 ) , "X" ))
			{
				showHappy = false;
			}	

			if (GUI.Button(new Rect(10, 30, 120 , 30),  "Rank 1 Chapel" ))
			{
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
				buildConst = true;
				canBuild = false;
			}

			if (GUI.Button(new Rect(10, 70, 120 , 30),  "Rank 1 Trading Port" ))
			{
				// This loads the same prefab as the main menu's "Build Linked" button.
				building = Resources.Load<GameObject>("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
				buildConst = true;
				canBuild = false;
			}				
				
			if (GUI.Button(new Rect(10, 110, 120 , 30),  "Back" ))
			{
				showHappy = false;
				buttonReady = true;
			}

			GUI.EndGroup();
		}
		
		// The progress box is shown while either build path is counting down. It sits 15 pixels
		// plus the bar width in from the screen's right edge, with its top at pos.y + 110.
		if (buildHere == true || buildThere == true)
		{
					GUI.BeginGroup(new Rect ( Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
			GUI.Box   (new Rect (0, 0           , size.x + 30 , size.y + 15), "Constructing Building" );
			GUI.DrawTexture (new Rect ( pos.x, pos.y + 10, size.x , size.y) , constBarEmpty);
			// The filled part shrinks as the timer falls. At myTimer 30 its width is 150 × 30/60 =
			// 75, and near the end (timer 1) it is 2.5.
			GUI.DrawTexture (new Rect ( pos.x, pos.y + 10, size.x * (this.myTimer/60) , size.y) , constBarFull);
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// Awake runs when the object loads. The
	/// zero Euler angles give the same identity rotation that rotation2 already starts with.
	/// </summary>
	public virtual void Awake() 
	{
		rotation2.eulerAngles = new Vector3(0, 0, 0);		
	}
}
