/*
 * Shows an on-screen build menu when the object is clicked and runs a timed construction sequence
 * on one plot. OnMouseDown opens the top-level panel, and OnGUI draws that panel, the category
 * panels and a progress bar. A build button stores the chosen prefab and raises buildConst or
 * buildTer. On a later frame Update consumes that flag and starts a 60-second countdown. The
 * countdown swaps five construction models in and out of position1 and finally instantiates the
 * finished building. The show flags, build flags and myTimer are the state these three methods
 * share.
 */
using UnityEngine;


/// <summary>
/// All methods are Unity callbacks, so the public fields below can also be set in the Inspector or
/// by other scripts.
/// </summary>
public class BuildMenu8 : MonoBehaviour
{
    /// <summary>
    /// True while the top-level "Build Something!" panel is drawn; the five show flags below each
    /// draw one category panel.
    /// </summary>
    public bool buttonReady;
    public bool showHomes;
    public bool showHarvest;
    public bool showProcess;
    public bool showDefense;
    public bool showHappy;
    /// <summary>
    /// Starts true and is set false by any build button or by Update when a build begins; while
    /// false, Update clears every menu flag each frame.
    /// </summary>
    public bool canBuild = true;

    /// <summary>
    /// Runs the countdown for a single-prefab build; raised by Update when it consumes buildConst.
    /// </summary>
    public bool buildHere;
    /// <summary>
    /// One-frame request from a menu button to start a single-prefab build; Update clears it as
    /// soon as it acts on it.
    /// </summary>
    public bool buildConst;
    /// <summary>
    /// One-frame request for a build made of a ground prefab plus a building prefab, such as the
    /// pasture and quarry buttons.
    /// </summary>
    public bool buildTer;
    /// <summary>
    /// Runs the countdown for a buildTer request, the same way buildHere does for buildConst.
    /// </summary>
    public bool buildThere;
    /// <summary>
    /// Set true when the final stage of either build path runs; nowBuilding and notBuilding are
    /// always set as opposite values.
    /// </summary>
    public bool isBuilt;
    public bool nowBuilding = false;
    public bool notBuilding = true;
    /// <summary>
    /// Staged models shown in order from construction1 to construction5; each one stands on
    /// position1 during its stage and waits at constPos otherwise.
    /// </summary>
    public GameObject construction1;
    public GameObject construction2;
    public GameObject construction3;
    public GameObject construction4;
    public GameObject construction5;
    /// <summary>
    /// Prefab loaded by the last build button pressed; it is instantiated at the end of a buildHere
    /// countdown.
    /// </summary>
    public GameObject building;
    /// <summary>
    /// Holds the instance created from building, not the prefab itself.
    /// </summary>
    public GameObject buildNow;
    GameObject constDef1, constDef2, constDef3, constDef4, constDef5;
    /// <summary>
    /// Ground prefab for a two-part build; it is instantiated with rotation2, while tBuilding uses
    /// rotation1.
    /// </summary>
    public GameObject bTerrain;
    public GameObject tBuilding;
    /// <summary>
    /// Start out as public references, but on the final two-part stage they are overwritten with
    /// the new ground and building instances.
    /// </summary>
    public GameObject terrainStill;
    public GameObject terrainBuild;
    /// <summary>
    /// pos and size lay out the progress bar inside its group in OnGUI; with the defaults the bar
    /// is 150 by 30 pixels at (20, 20).
    /// </summary>
    public Vector2 pos = new Vector2(20, 10);
    public Vector2 size = new Vector2(150, 30);
    public Texture2D constBarEmpty;
    public Texture2D constBarFull;
    public object dConst1;
    public GameObject baseLot;
    /// <summary>
    /// Seconds left on the construction countdown; the stage marks in Update and the bar width in
    /// OnGUI both assume it starts at 60.
    /// </summary>
    public float myTimer = 60.0f;
    /// <summary>
    /// Build site shared by every staged model and every instantiated prefab.
    /// </summary>
    public Vector3 position1;
    /// <summary>
    /// The Inspector value of rotation1 is replaced in Awake by a 90-degree turn about Y.
    /// </summary>
    public Quaternion rotation1 = Quaternion.identity;
    /// <summary>
    /// Parking spot for staged models that are not currently shown on the plot.
    /// </summary>
    public Vector3 constPos;
    public Quaternion constRot;
    /// <summary>
    /// Reset to no rotation in Awake; it is applied only to the ground prefab of a two-part build.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity only calls this when the object has a Collider or GUIElement that is clicked.
    /// </summary>
    void OnMouseDown ()
    {
        // Opens the top-level panel; if canBuild is false, Update clears the flag again so the
        // panel does not stay open during a build.
        buttonReady = true;
    }

    void Update ()
    {
        if (canBuild == true)
        {
        }
        else
        {
            // Hides every panel, so after a build button is pressed the menus close before the
            // next OnGUI pass.
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
        // OnGUI sets this flag after Update has already run for the frame, so the build starts on
        // the next frame's Update.
        if (buildConst == true) {
            canBuild = false;
            buildConst = false;
            // The first staged model goes onto the plot at once; later stages are handled by the
            // countdown below.
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            // Because this block sits above the countdown, the timer starts ticking on the same
            // frame the build starts.
            buildHere = true;
            nowBuilding = true;
            notBuilding = false;
        } 
        if (buildHere == true)
        {
            // prevTimer holds the value from before this frame's decrement, so each stage test
            // sees whether the mark was crossed on this frame and not just whether it is passed.
            float prevTimer = myTimer;
            // The decrement stops once the timer reaches zero, so the timer does not keep falling
            // below zero.
            if (myTimer <= 0){
            }
            else
                myTimer -= Time.deltaTime;
            // Each stage fires once, on the frame the countdown crosses its mark. On that
            // frame, the next model moves onto the plot at position1 and the
            // previous one is parked at constPos. Stages change at 48, 36, 24 and 12 seconds left,
            // about every 12 seconds of the 60-second timer.
            if (prevTimer > 48 && myTimer <= 48)
            {
                // Example: with 48.01 left and a deltaTime of 0.02, the timer becomes 47.99 and
                // this block runs once; on the next frame prevTimer is already below 48. If one
                // long frame crosses several marks, every crossed block runs in order, so only the
                // latest model is left on the plot.
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            if (prevTimer > 36 && myTimer <= 36)
            {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            if (prevTimer > 24 && myTimer <= 24)
            {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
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
            // Final step: the last construction model is parked and a copy of the chosen prefab
            // is created on the plot with rotation1. The finished building is kept in buildNow.
            if (prevTimer > 1 && myTimer <= 1)
            {
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                // The cast is needed because this overload of Instantiate returns Object.
                buildNow = (GameObject)Instantiate (building, position1, rotation1);
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // The countdown ends at 1 second left, not at 0, so the last second is never counted
            // down and the bar stops at about 1/60 of its width.
            if (myTimer <= 1)
            buildHere = false;
        }
        // This two-part path works the same way as buildConst: it consumes the flag, blocks the
        // menus and puts construction1 on the plot.
        if (buildTer == true) {
            canBuild = false;
            buildTer = false;
            construction1.transform.position = position1;
            construction1.transform.rotation = rotation1;
            buildThere = true;
            nowBuilding = true;
            notBuilding = false;
        } 
        // This block repeats the buildHere stage schedule at 48, 36, 24 and 12 seconds; it differs
        // only in what the final stage creates.
        if (buildThere == true)
        {
            // Both build paths share the one myTimer field, so their progress and stage timing
            // come from the same value.
            float prevTimer = myTimer;
            if (myTimer <= 0){
            }
            else
                myTimer -= Time.deltaTime;
            if (prevTimer > 48 && myTimer <= 48)
            {
                construction2.transform.position = position1;
                construction2.transform.rotation = rotation1;
                construction1.transform.position = constPos;
                construction1.transform.rotation = constRot;
            }
            if (prevTimer > 36 && myTimer <= 36)
            {
                construction3.transform.position = position1;
                construction3.transform.rotation = rotation1;
                construction2.transform.position = constPos;
                construction2.transform.rotation = constRot;
            }
            if (prevTimer > 24 && myTimer <= 24)
            {
                construction4.transform.position = position1;
                construction4.transform.rotation = rotation1;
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
            if (prevTimer > 1 && myTimer <= 1)
            {
                // Two instances share position1: the ground piece with rotation2 (no turn) and the
                // building with rotation1 (90 degrees about Y).
                terrainStill = (GameObject)Instantiate (bTerrain, position1, rotation2);
                terrainBuild = (GameObject)Instantiate (tBuilding, position1, rotation1);
                construction5.transform.position = constPos;
                construction5.transform.rotation = constRot;
                isBuilt = true;
                nowBuilding = false;
                notBuilding = true;
            }
            // The build ends after the final stage at 1 second left, which also stops the progress
            // bar in OnGUI.
            if (myTimer <= 1)
                buildThere = false;
        }
    }

    /// <summary>
    /// Unity can call OnGUI several times per frame, once for each GUI event, so the GUI.Button
    /// calls below return true only on the event where the click happens.
    /// </summary>
    void OnGUI ()
    {
        // Every panel is centred with integer division; for example, on a 1920x1080 screen a
        // 150x310 panel starts at (885, 385).
        if (buttonReady == true) {
            int width = 150;
            int height = 310;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            // Rects inside BeginGroup and EndGroup are relative to the group's top-left corner, so
            // the buttons keep the same offsets wherever the panel sits.
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Build Something!");
            // The close button only hides this panel; unlike Back, it opens no other one.
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                buttonReady = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Build Exclusive")) {
                // Resources.Load looks the path up under a Resources folder and returns null if
                // nothing is found there.
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Exclusives/Rank 1 Marina");
                // Raising buildConst together with clearing canBuild makes the next Update start
                // the build and hide every panel.
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "Build Linked")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false;
            }
            // The category buttons swap the top-level panel for a sub-panel by clearing
            // buttonReady and setting that category's flag.
            if (GUI.Button (new Rect (10, 110, 120, 30), "Linked Housing")) {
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
        // The housing panel is 430 pixels tall to fit nine entries plus Back, each 40 pixels apart
        // starting at y = 30.
        if (showHomes == true) {
            int width = 150;
            int height = 430;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Linked Housing");
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                showHomes = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Cottage")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 5 Cottage")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Cottage");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 House")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 5 House")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 7 House")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 7 House");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 230, 120, 30), "R1 Apartment Bldg")) {
                // This path ends with a period after "Bldg", and the lookup needs the name to
                // match the asset exactly.
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 270, 120, 30), "R5 Apartment Bldg")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Apartment Bldg.");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Tenement")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tenement");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 3 Tenement")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 3 Tenement");
                buildConst = true;
                canBuild = false;
            }
            // Back closes this sub-panel and reopens the top-level panel on the same OnGUI pass.
            if (GUI.Button (new Rect (10, 390, 120, 30), "Back")) {
                showHomes = false;
                buttonReady = true;
            }
            GUI.EndGroup ();
        }
        // The harvesting panel mixes both build kinds: the first four buttons use buildConst, and
        // the pasture and quarry buttons use buildTer.
        if (showHarvest == true) {
            int width = 150;
            int height = 310;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1");
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                showHarvest = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Farm")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Farm");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "R1 Fishing Pier")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishing Pier");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 110, 120, 30), "R1 Hunting Camp")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 150, 120, 30), "R5 Hunting Camp")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 5 Hunting Camp");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Pasture")) {
                // Two-part builds load into tBuilding and bTerrain and leave building as it was.
                tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Pasture");
                bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 PastureGrass");
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Quarry")) {
                tBuilding = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Quarry");
                bTerrain = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 QuarryTerrain");
                buildTer = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
                showHarvest = false;
                buttonReady = true;
            }
            GUI.EndGroup ();
        }
        // The processing panel is 510 pixels tall to fit eleven entries plus Back.
        if (showProcess == true) {
            int width = 150;
            int height = 510;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1");
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                showProcess = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Bakery")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bakery");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Bank")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Bank");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Brickmaker")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Brickmaker");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Butcher Shop")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Butcher Shop");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Grocer")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Grocer");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Jewelcutter")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Jewelcutter");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 270, 120, 30), "Rank 1 Kennel")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Kennel");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 310, 120, 30), "Rank 1 Stable")) {
                // The label says "Stable" but the asset path uses "Stables".
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Stables");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 350, 120, 30), "Rank 1 Tackhouse")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Tackhouse");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 390, 120, 30), "Rank 1 Fishery")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Fishery");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 430, 120, 30), "Rank 1 Weaponsmith")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Weaponsmith");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 470, 120, 30), "Back")) {
                showProcess = false;
                buttonReady = true;
            }
            GUI.EndGroup ();
        } 
        // The defence panel is 310 pixels tall, fitting six entries plus Back.
        if (showDefense == true) {
            int width = 150;
            int height = 310;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1 Defensive");
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                showDefense = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Roadblock")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 10 Roadblock")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 10 Roadblock");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 110, 120, 30), "Rank 1 Floating Docks")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Floating Docks");
                buildConst = true;
                canBuild = false;
            } 
            if (GUI.Button (new Rect (10, 150, 120, 30), "Rank 1 Lighthouse")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Lighthouse");
                buildConst = true;
                canBuild = false;
            }            
            if (GUI.Button (new Rect (10, 190, 120, 30), "Rank 1 Training Grounds")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Training Grounds");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 230, 120, 30), "Rank 1 Watchtower")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Watchtower");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 270, 120, 30), "Back")) {
                showDefense = false;
                buttonReady = true;
            }
            GUI.EndGroup ();
        }
        // The happiness panel is 150 pixels tall, fitting two entries plus Back at y = 110.
        if (showHappy == true) {
            int width = 150;
            int height = 150;
            int deviceWidth = Screen.width;
            int deviceHeight = Screen.height;
            int left = (deviceWidth - width) / 2;
            int top = (deviceHeight - height) / 2;
            GUI.BeginGroup (new Rect (left, top, width, height));
            GUI.Box (new Rect (0, 0, width, height), "Linked Rank 1 Happiness");
            if (GUI.Button (new Rect (125, 10, 20, 20), "X")) {
                showHappy = false;
            }
            if (GUI.Button (new Rect (10, 30, 120, 30), "Rank 1 Chapel")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Chapel");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 70, 120, 30), "Rank 1 Trading Port")) {
                building = Resources.Load<GameObject> ("Prefabs/Complete Plots/Linked Rank 1/Rank 1 Trading Port");
                buildConst = true;
                canBuild = false;
            }
            if (GUI.Button (new Rect (10, 110, 120, 30), "Back")) {
                showHappy = false;
                buttonReady = true;
            }
            GUI.EndGroup ();
        }
        // Either countdown shows the same bar, since both read myTimer.
        if (buildHere == true || buildThere == true) {
            // The group is anchored to the right edge: its x is Screen.width minus size.x minus
            // 15, and its y is pos.y plus 110, so with the defaults it starts 165 pixels from the
            // right and 120 pixels from the top, and is 180 by 45 pixels.
            GUI.BeginGroup (new Rect (Screen.width - size.x - 15, pos.y + 110, size.x + 30, size.y + 15));
            GUI.Box (new Rect (0, 0, size.x + 30, size.y + 15), "Constructing Building");
            // The empty texture is drawn first so the full texture, drawn over it, covers only the
            // part still left.
            GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x, size.y), constBarEmpty);
            // The full part shrinks as time runs out: at 30 seconds left it is 150 * 30 / 60 = 75
            // pixels wide, and when the build ends at 1 second it is 2.5 pixels wide.
            GUI.DrawTexture (new Rect (pos.x, pos.y + 10, size.x * (myTimer / 60), size.y), constBarFull);
            GUI.EndGroup ();
        }
    }

    void Awake ()
    {
        // Setting eulerAngles through the field changes the stored quaternion itself, because
        // rotation1 is a field and not a property copy; this turns rotation1 90 degrees about Y
        // before any build can use it.
        rotation1.eulerAngles = new Vector3 (0, 90, 0);
        // Zero Euler angles give the identity rotation, so rotation2 has no turn whatever value
        // the Inspector held.
        rotation2.eulerAngles = new Vector3 (0, 0, 0);
    }
}    // end class
