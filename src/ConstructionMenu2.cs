/*
 * Turns a click on this object into a centred build menu, then runs a timed, staged construction
 * at a fixed site. OnMouseDown opens the main menu, and OnGUI draws it and its five submenus. A
 * choice loads a prefab from Resources and raises a one-frame request: buildConst for a single
 * prefab, or buildTer for a terrain-plus-building pair. Update consumes the request, counts
 * myTimer down from 60 seconds while swapping five reused stage objects into position1, and
 * instantiates the loaded prefabs at the end. OnGUI draws a progress bar from the same timer while
 * either countdown runs.
 */
using UnityEngine;

[System.Serializable]

public class ConstructionMenu2 : MonoBehaviour {
 
 /// <summary>
 /// True while the main build menu is drawn. A click on this object sets it, and it is cleared when
 /// a submenu opens, the X is pressed, or canBuild goes false.
 /// </summary>
 public bool buttonReady=false; 
 /// <summary>
 /// Each show flag draws one submenu in OnGUI. That submenu's Back button hands control back to
 /// buttonReady.
 /// </summary>
 public bool showHomes=false;
 public bool showHarvest=false;
 public bool showProcess=false;
 public bool showDefense=false;
 public bool showHappy=false;
 
 /// <summary>
 /// Gate for the menus: while false, Update clears buttonReady and every show flag each frame.
 /// Every build choice sets it false, and no code here sets it back to true, so once a build starts
 /// the menus stay closed.
 /// </summary>
 public bool canBuild=true;
 /// <summary>
 /// True while the single-prefab countdown runs. It is cleared once myTimer reaches 1 or less.
 /// </summary>
 public bool buildHere=false;
 /// <summary>
 /// One-frame request from a menu button to start a single-prefab build. Update clears it on the
 /// same frame it acts on it.
 /// </summary>
 public bool buildConst=false;
 /// <summary>
 /// The same kind of request for the two-prefab path, consumed by the second start block in Update.
 /// </summary>
 public bool buildTer = false;
 public bool buildThere=false;
 public bool isBuilt=false;
 /// <summary>
 /// Every assignment here sets nowBuilding and notBuilding as opposites. Both start paths raise
 /// nowBuilding, and both completions flip the pair back.
 /// </summary>
 public bool nowBuilding=false;
 public bool notBuilding=true;
 /// <summary>
 /// The five stage objects are moved, not instantiated. Each goes to position1 when its stage
 /// begins and is parked at constPos/constRot when the next stage replaces it.
 /// </summary>
 public GameObject construction1 =null;
 public GameObject construction2=null;
 public GameObject construction3=null;
 public GameObject construction4=null;
 public GameObject construction5=null;
 /// <summary>
 /// Prefab chosen by a menu button for the single-prefab path. buildNow keeps the instance made
 /// from it at completion.
 /// </summary>
 public GameObject building =null;
 public GameObject buildNow=null;
 
 private GameObject constDef1;
 
 private GameObject constDef2;
 private GameObject constDef3;
 private GameObject constDef4;
 private GameObject constDef5;
 
 /// <summary>
 /// Prefab pair for the terrain path. bTerrain is instantiated into terrainStill, and tBuilding
 /// into terrainBuild.
 /// </summary>
 public GameObject bTerrain=null;
 public GameObject tBuilding=null;
 public GameObject terrainStill=null;
 public GameObject terrainBuild=null;
   
  /// <summary>
  /// pos is the bar's offset inside the progress group, and size is its full width and height in
  /// pixels.
  /// </summary>
  public Vector2 pos = new Vector2(20,10);
  public Vector2 size = new Vector2(150,30); 
 public Texture2D constBarEmpty;
 public Texture2D constBarFull;

 public object dConst1;
 public GameObject baseLot=null;
 /// <summary>
 /// Countdown in seconds shared by both build paths. The stage marks are compared against it, and
 /// the progress bar is scaled by myTimer/60.
 /// </summary>
 public float myTimer=60f;
 /// <summary>
 /// Construction site: the current stage and the finished prefabs are placed here with rotation1.
 /// </summary>
 public Vector3 position1=new Vector3();
 public Quaternion rotation1=Quaternion.identity;
 /// <summary>
 /// Parking place for stages that have been replaced.
 /// </summary>
 public Vector3 constPos=new Vector3();
 public Quaternion constRot;
 public Quaternion rotation2=Quaternion.identity;
 /// <summary>
 /// Unity calls this when the object's collider is clicked. It only opens the menu, and Update
 /// clears it again on the next frame if canBuild is false.
 /// </summary>
 public void OnMouseDown()
 {
 buttonReady=true;
 }
 
 public void Update(){
  // While canBuild is false, every menu flag is cleared each frame. This runs before the start
  // blocks, so a menu choice made in OnGUI closes all menus on the next Update.
  if (canBuild==true){
  }
  else {buttonReady=false;
    showHomes=false;
    showHarvest=false;
    showProcess=false;
    showDefense=false;
    showHappy=false;}
  // The buildHere block follows in the same Update, so the first deltaTime is subtracted on the
  // same frame the first stage is placed.
  if (buildConst==true){
  canBuild=false;
  buildConst=false;
   construction1.transform.position = position1;
   construction1.transform.rotation = rotation1;
   buildHere=true;
   nowBuilding=true;
   notBuilding=false;
   }
   
  if (buildHere==true){
  // prevTimer holds the value from before this frame's subtraction. Each mark is therefore
  // detected by crossing it, not by being below it.
  float prevTimer=myTimer;
  if (myTimer>0){myTimer-=Time.deltaTime;}
  // Stages swap every 12 seconds of the 60-second countdown: 48, 36, 24, 12, then completion at 1.
  // A swap runs once, on the frame the timer crosses its mark.
  if (prevTimer>48&&myTimer<=48){
   construction2.transform.position = position1;
   construction2.transform.rotation = rotation1;
   construction1.transform.position = constPos;
   construction1.transform.rotation = constRot;
  }
  // If one frame's deltaTime spans two marks, both blocks run in order. For example, with
  // prevTimer 49 and myTimer 35, construction3 ends at the site and construction1 and
  // construction2 are both parked.
  if (prevTimer>36&&myTimer<=36){
   construction3.transform.position = position1;
   construction3.transform.rotation = rotation1;
   construction2.transform.position = constPos;
   construction2.transform.rotation = constRot;
  }
  if (prevTimer>24&&myTimer<=24){
   construction4.transform.position = position1;
   construction4.transform.rotation = rotation1;
   construction3.transform.position = constPos;
   construction3.transform.rotation = constRot;
  }
  if (prevTimer>12&&myTimer<=12){
   construction5.transform.position = position1;
   construction5.transform.rotation = rotation1;
   construction4.transform.position = constPos;
   construction4.transform.rotation = constRot;
  }
  // Completion runs once, on the frame the timer crosses 1 second, so the building is
  // instantiated once.
  if (prevTimer>1&&myTimer<=1){
   construction5.transform.position = constPos;
   construction5.transform.rotation = constRot;
   // If Resources.Load found no asset, building is null here and Instantiate throws.
   buildNow=Instantiate(building, position1, rotation1) as GameObject;
   isBuilt=true;nowBuilding=false;notBuilding=true;}
  // If myTimer is already 1 or less when a build starts, this clears the flag on the first frame.
  // In that case no stage swaps and no instance are made.
  if (myTimer<=1){buildHere=false;}
   }
   
   // The terrain path repeats the same start step and stage marks. Only its completion step
   // differs.
   if (buildTer==true){
  canBuild=false;
  buildTer=false;
   construction1.transform.position = position1;
   construction1.transform.rotation = rotation1;
   buildThere=true;
   nowBuilding=true;
   notBuilding=false;
   }
   
  if (buildThere==true){
  float prevTimer=myTimer;
  if (myTimer>0){myTimer-=Time.deltaTime;}
  if (prevTimer>48&&myTimer<=48){
   construction2.transform.position = position1;
   construction2.transform.rotation = rotation1;
   construction1.transform.position = constPos;
   construction1.transform.rotation = constRot;
  }
  if (prevTimer>36&&myTimer<=36){
   construction3.transform.position = position1;
   construction3.transform.rotation = rotation1;
   construction2.transform.position = constPos;
   construction2.transform.rotation = constRot;
  }
  if (prevTimer>24&&myTimer<=24){
   construction4.transform.position = position1;
   construction4.transform.rotation = rotation1;
   construction3.transform.position = constPos;
   construction3.transform.rotation = constRot;
  }
  if (prevTimer>12&&myTimer<=12){
   construction5.transform.position = position1;
   construction5.transform.rotation = rotation1;
   construction4.transform.position = constPos;
   construction4.transform.rotation = constRot;
  }
  if (prevTimer>1&&myTimer<=1){
   // Both prefabs go to position1. The terrain uses rotation2 (identity after Awake), and the
   // building uses rotation1's 90-degree yaw.
   terrainStill=Instantiate(bTerrain, position1,rotation2) as GameObject;
   terrainBuild=Instantiate(tBuilding, position1, rotation1) as GameObject;
   construction5.transform.position = constPos;
   construction5.transform.rotation = constRot;
   isBuilt=true;nowBuilding=false;notBuilding=true;}
  if (myTimer<=1){buildThere=false;}
   }
   }
 /// <summary>
 /// OnGUI can run several times per frame. GUI.Button returns true only on the call that handles
 /// the click, so each choice sets its flags once.
 /// </summary>
 public void OnGUI()
 {if (buttonReady==true){
      // Make a background box
 
  
  int buildW = 150;
  int buildH = 310;
  int sWidth = Screen.width;
  int sHeight = Screen.height;
  // Centres the panel. On a 1920x1080 screen, buildX = (1920-150)/2 = 885 and buildY =
  // (1080-310)/2 = 385, and integer division drops odd halves.
  int buildX = (sWidth-buildW)/2;
  int buildY = (sHeight-buildH)/2;
  GUI.BeginGroup (new Rect (buildX, buildY, buildW, buildH));
  // Buttons are 30 pixels tall on a 40-pixel pitch starting at y=30. The last one, at y=270, ends
  // at 300, so the height of 310 leaves a 10-pixel margin.
  GUI.Box (new Rect (0,0,buildW,buildH), "Build Something!");
  // The X closes this menu and leaves no other menu open.
  if(GUI.Button(new Rect(125,10,20,20), "X")) {buttonReady=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Build Exclusive")) 
  {
    // Resources.Load looks the path up under the project's Resources folders. The as GameObject
    // cast leaves building null when nothing matches.
    building =Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Barber Shop") as GameObject;
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "Build Linked")) {
   building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  // Opening a submenu clears buttonReady, so only the submenu draws on later OnGUI calls.
  if(GUI.Button(new Rect(10,110,120,30), "Linked Housing")) {
     showHomes=true;
     buttonReady=false;
  }
  if(GUI.Button(new Rect(10,150,120,30), "Linked Harvesting")) {
     showHarvest=true;
     buttonReady=false;
  }
  if(GUI.Button(new Rect(10,190,120,30), "Linked Processing")) {
     showProcess=true;
     buttonReady=false;
  }
  if(GUI.Button(new Rect(10,230,120,30), "Linked Defense")) {
     showDefense=true;
     buttonReady=false;
  }
  if(GUI.Button(new Rect(10,270,120,30), "Linked Happiness")) {
     showHappy=true;
     buttonReady=false;
  } 
  GUI.EndGroup ();
  }
  
  if (showHomes==true){
  
  
  int homeW = 150;
  // Ten buttons on the 40-pixel pitch: Back, at y=390, ends at 420, which gives a height of 430.
  int homeH = 430;
  int swidth = Screen.width;
  int sheight = Screen.height;
  int homeX = (swidth-homeW)/2;
  int homeY = (sheight-homeH)/2;
  GUI.BeginGroup (new Rect (homeX, homeY, homeW, homeH));
  GUI.Box (new Rect (0,0,homeW,homeH), "Linked Housing");
  if(GUI.Button(new Rect(125,10,20,20), "X")) {showHomes=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Cottage")) 
  {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage") as GameObject;
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "Rank 5 Cottage")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,110,120,30), "Rank 1 House")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,150,120,30), "Rank 5 House")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,190,120,30), "Rank 7 House")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,230,120,30), "R1 Apartment Bldg")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,270,120,30), "R5 Apartment Bldg")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Tenement")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,350,120,30), "Rank 3 Tenement")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  // Back reopens the main menu by restoring buttonReady.
  if(GUI.Button(new Rect(10,390,120,30), "Back")) {
     showHomes=false;
     buttonReady=true;
  }
  GUI.EndGroup ();
  }
  
  //Harvest buttons
  if (showHarvest==true){
    
  int harvestW = 150;
  int harvestH = 310;
  int sWidth = Screen.width;
  int sHeight = Screen.height;
  int harvestX = (sWidth-harvestW)/2;
  int harvestY = (sHeight-harvestH)/2;
  GUI.BeginGroup (new Rect (harvestX, harvestY, harvestW, harvestH));
  GUI.Box (new Rect (0,0,harvestW,harvestH), "Linked Rank 1");
  if(GUI.Button(new Rect(125,10,20,20), "X")) {showHarvest=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Farm")) 
  {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm") as GameObject;
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "R1 Fishing Pier")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,110,120,30), "R1 Hunting Camp")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,150,120,30), "R5 Hunting Camp")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Pasture")) {
  // Pasture and Quarry load two prefabs and raise buildTer instead of buildConst, so Update takes
  // the terrain path.
  tBuilding =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture")as GameObject;
  bTerrain =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass") as GameObject;
    buildTer=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Quarry")) {
  tBuilding =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry")as GameObject;
  bTerrain =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain") as GameObject;
    buildTer=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,270,120,30), "Back")) {
     showHarvest=false;
     buttonReady=true;
  }
  GUI.EndGroup ();
  }
  
  
  if (showProcess==true){
    
  int processW = 150;
  // Twelve buttons: Back, at y=470, ends at 500, which gives a height of 510.
  int processH = 510;
  int sWidth = Screen.width;
  int sHeight = Screen.height;
  int processX = (sWidth-processW)/2;
  int processY = (sHeight-processH)/2;
  GUI.BeginGroup (new Rect (processX, processY, processW, processH));
  GUI.Box (new Rect (0,0,processW,processH), "Linked Rank 1");
  if(GUI.Button(new Rect(125,10,20,20), "X")) {showProcess=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Bakery")) 
  {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery") as GameObject;
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Bank")) {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Brickmaker")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,150,120,30), "Rank 1 Butcher Shop")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Grocer")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Jewelcutter")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,270,120,30), "Rank 1 Kennel")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,310,120,30), "Rank 1 Stable")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,350,120,30), "Rank 1 Tackhouse")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,390,120,30), "Rank 1 Fishery")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery") as GameObject;
    buildConst=true;
    canBuild=false;
  }
    if(GUI.Button(new Rect(10,430,120,30), "Rank 1 Weaponsmith")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith") as GameObject;
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,470,120,30), "Back")) {
     showProcess=false;
     buttonReady=true;
  }
  GUI.EndGroup ();
  }
  
  //Defense buttons
  if (showDefense==true){
    
  int defenseW = 150;
  int defenseH = 310;
  int sWidth = Screen.width;
  int sHeight = Screen.height;
  int defenseX = (sWidth-defenseW)/2;
  int defenseY = (sHeight-defenseH)/2;
  GUI.BeginGroup (new Rect (defenseX, defenseY, defenseW, defenseH));
  GUI.Box (new Rect (0,0,defenseW,defenseH), "Linked Rank 1 Defensive");
  if(GUI.Button(new Rect(125,10,20,20), "X")) {showDefense=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Roadblock")) 
  {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock") as GameObject;  
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "Rank 10 Roadblock")) {
   building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,110,120,30), "Rank 1 Floating Docks")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,150,120,30), "Rank 1 Lighthouse")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,190,120,30), "Rank 1 Training Grounds")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,230,120,30), "Rank 1 Watchtower")) {
  building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,270,120,30), "Back")) {
     showDefense=false;
     buttonReady=true;
  }
  GUI.EndGroup ();
  }
  
  //Happiness buttons
  if (showHappy==true){
    
  int happyW = 150;
  // Three buttons: Back, at y=110, ends at 140, which gives a height of 150.
  int happyH = 150;
  int sWidth = Screen.width;
  int sHeight = Screen.height;
  int happyX = (sWidth-happyW)/2;
  int happyY = (sHeight-happyH)/2;
  GUI.BeginGroup (new Rect (happyX, happyY, happyW, happyH));
  GUI.Box (new Rect (0,0,happyW,happyH), "Linked Rank 1 Happiness");
  if(GUI.Button(new Rect(125,10,20,20), "X")) {showHappy=false;}
  if(GUI.Button(new Rect(10,30,120,30), "Rank 1 Chapel")) 
  {
    building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel") as GameObject;  
    buildConst=true;
    canBuild=false;
  }
 
  // Make the second button.
  if(GUI.Button(new Rect(10,70,120,30), "Rank 1 Trading Port")) {
   building =Resources.Load("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port") as GameObject; 
    buildConst=true;
    canBuild=false;
  }
  if(GUI.Button(new Rect(10,110,120,30), "Back")) {
     showHappy=false;
     buttonReady=true;
  }
  GUI.EndGroup ();
  }
  
    // The progress bar is drawn during either countdown and disappears when its flag drops.
    if ( buildHere==true || buildThere==true){

       GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
       GUI.Box (new Rect (0,0,size.x + 30,size.y + 15), "Constructing Building");
       GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x, size.y),constBarEmpty);
       // The full texture's width follows the remaining time. With the default size, at myTimer 30
       // it is 150 * 30/60 = 75 pixels, drawn over the empty texture in the same rect.
       GUI.DrawTexture(new Rect(pos.x, pos.y + 10, size.x * (myTimer/60), size.y), constBarFull);
      GUI.EndGroup();
    
    }
   }
 
 /// <summary>
 /// Awake runs before any Update, so these assignments replace whatever rotation1 and rotation2
 /// held from serialization before any build can use them.
 /// </summary>
 public void Awake(){
 // This sets rotation1 to a 90-degree yaw and rotation2 to identity when the object loads.
 rotation1.eulerAngles=new Vector3(0,90,0);
 rotation2.eulerAngles=new Vector3 (0,0,0);
 }
}
