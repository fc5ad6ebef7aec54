/*
 * A build menu that opens when the object holding it is clicked and spawns a chosen building
 * prefab at a set position. OnMouseDown raises buttonReady, and OnGUI then draws a centred main
 * panel whose buttons either spawn a prefab directly or switch to one of five category panels
 * through the show flags. Each spawn clears canBuild, and the next Update clears every panel flag.
 * Nothing in this class sets canBuild back to true, so after the first placement every later click
 * is cancelled on the following frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public class BuildMenu2 : MonoBehaviour
{
    /// <summary>
    /// Shows the main panel; cleared by the X, by choosing a category, or by Update once canBuild
    /// is false.
    /// </summary>
    public bool buttonReady = false;
    public bool showHomes = false;
    public bool showHarvest = false;
    public bool showProcess = false;
    public bool showDefense = false;
    public bool showHappy = false;
    /// <summary>
    /// Starts true; each spawn button sets it false, and only this class's own code is shown
    /// touching it, which never restores it.
    /// </summary>
    public bool canBuild = true;

    /// <summary>
    /// The two prefabs spawned straight from the main panel; the category panels use the prefab
    /// fields below.
    /// </summary>
    public GameObject exclusive;
    public GameObject linked;

    public GameObject latifundia1;

    public GameObject villa1;
    public GameObject villa5;

    public GameObject abatis1;
    public GameObject loggingCamp1;

    public GameObject marina1;

    public GameObject CottageRank1;
    public GameObject CottageRank5;
    public GameObject house1;
    public GameObject house5;
    public GameObject house7;
    public GameObject ApartmentRank1;
    public GameObject ApartmentRank5;
    public GameObject tenmnt1;
    public GameObject tenment3;


    public GameObject farm1;
    public GameObject hntCamp1;
    public GameObject hntCamp5;
    public GameObject fishPier1;
    public GameObject mineralMine1;
    public GameObject pasture1;
    public GameObject pastureG1;


    public GameObject bank1;
    public GameObject bake1;
    public GameObject brick1;
    public GameObject Kennel;
    public GameObject stables1;

    public GameObject rdBlock1;
    public GameObject rdBlock10;

    public GameObject church1;

    public GameObject baseLot;
    
    /// <summary>
    /// Spawn position and rotation shared by every build button; this class never assigns them, so
    /// they keep their serialized values or whatever another script writes.
    /// </summary>
    public Vector3 position1;
    public Quaternion rotation1;
    /// <summary>
    /// Used in place of rotation1 for the mineral mine and the pasture, so those spawn unrotated
    /// whatever rotation1 holds.
    /// </summary>
    public Quaternion rotation2 = Quaternion.identity;

    /// <summary>
    /// Unity calls this only when the click lands on this object's collider, so that collider is
    /// the menu's open button.
    /// </summary>
    public virtual void OnMouseDown()
    {
        buttonReady = true;
    }

    public virtual void Update()
    {
        // Runs every frame, so all panels close on the frame after a spawn, even if the player
        // never presses X. While canBuild stays false, any buttonReady raised by a click is
        // cleared here on the next frame.
        if(canBuild == false)
        {
            buttonReady = false;
            showHomes = false;
            showHarvest = false;
            showProcess = false;
            showDefense = false;
            showHappy = false;
        }
    }

    public virtual void OnGUI()
    {
        // OnGUI can run several times per frame, once for each GUI event, but GUI.Button reports
        // true only on the event where the click finishes. So each spawn runs once per click, not
        // once per call.
        if (buttonReady == true)
        {
            int myWidth1 = 150;
            int myHeight1 = 310;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            // Integer division centres the panel. For a 1920 by 1080 screen and this 150 by 310
            // panel, left is (1920 - 150) / 2 = 885 and top is (1080 - 310) / 2 = 385.
            int left = (screenWidth - myWidth1) / 2;
            int top = (screenHeight - myHeight1) / 2;

            // Every Rect inside the group is relative to the group's corner, and each BeginGroup
            // must be matched by the EndGroup below.
            GUI.BeginGroup(new Rect(left, top, myWidth1, myHeight1));
            GUI.Box(new Rect(0, 0, myWidth1, myHeight1), "Build Something!");

            // X closes only this panel; the category flags are untouched.
            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                buttonReady = false;

            // The panel stays on screen for the rest of this pass; Update hides it on the next
            // frame because canBuild is now false.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Build Exclusive"))
            {
                Instantiate(exclusive, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Build Linked"))
            {
                Instantiate(linked, position1, rotation1);
                canBuild = false;
            }

            // Each category button swaps the main panel for its category. The later if blocks in
            // this same OnGUI call read the new flag, so the category panel is drawn at once, with
            // no empty frame. Through the UI only one panel is open at a time, since opening a
            // category always clears buttonReady.
            if (GUI.Button(new Rect(10, 110, 120, 30), "Linked Homes"))
            {
                showHomes = true;
                buttonReady = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Linked Harvesting"))
            {
                showHarvest = true;
                buttonReady = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Linked Processing"))
            {
                showProcess = true;
                buttonReady = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "Linked Defense"))
            {
                showDefense = true;
                buttonReady = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "Linked Happiness"))
            {
                showHappy = true;
                buttonReady = false;
            }

            GUI.EndGroup();
        }

        if (showHomes == true)
        {
            //Choose Housing
            int myWidth2 = 150;
            // The height fits nine build buttons plus Back: the last button starts at 390 and ends
            // at 420, leaving a 10 pixel margin inside 430.
            int myHeight2 = 430;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int left = (screenWidth - myWidth2) / 2;
            int top = (screenHeight - myHeight2) / 2;

            GUI.BeginGroup(new Rect(left, top, myWidth2, myHeight2));
            GUI.Box(new Rect(0, 0, myWidth2, myHeight2), "Linked Homes");

            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                showHomes = false;

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Cottage"))
            {
                Instantiate(CottageRank1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Cottage"))
            {
                Instantiate(CottageRank5, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 1 House"))
            {
                Instantiate(house1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 House"))
            {
                Instantiate(house5, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 7 House"))
            {
                Instantiate(house7, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "R1 Apartment Bldg"))
            {
                Instantiate(ApartmentRank1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "R5 Apartment Bldg"))
            {
                Instantiate(ApartmentRank5, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 310, 120, 30), "Rank 1 Tenement"))
            {
                Instantiate(tenmnt1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 350, 120, 30), "Rank 3 Tenement"))
            {
                Instantiate(tenment3, position1, rotation1);
                canBuild = false;
            }

            // Back reverses the category switch. The main panel's block ran earlier in this call,
            // so the main panel reappears only on the next OnGUI call.
            if (GUI.Button(new Rect(10, 390, 120, 30), "Back"))
            {
                showHomes = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        if (showHarvest == true)
        {
            //Choose Harvest
            int myWidth3 = 150;
            // Holds six buttons: five spawns and Back, the last ending at 300.
            int myHeight3 = 310;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int left = (screenWidth - myWidth3) / 2;
            int top = (screenHeight - myHeight3) / 2;

            GUI.BeginGroup(new Rect(left, top, myWidth3, myHeight3));
            GUI.Box(new Rect(0, 0, myWidth3, myHeight3), "Linked Harvesting");

            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                showHarvest = false;

            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Farm"))
            {
                Instantiate(farm1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "R1 Hunting Camp"))
            {
                Instantiate(hntCamp1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "R5 Hunting Camp"))
            {
                Instantiate(hntCamp5, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "R1 Fishing Pier"))
            {
                Instantiate(fishPier1, position1, rotation1);
                canBuild = false;
            }

            // Uses rotation2, not rotation1, so the mine always spawns unrotated.
            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 1 Mineral Mine"))
            {
                Instantiate(mineralMine1, position1, rotation2);
                canBuild = false;
            }

            // One click spawns two objects at the same spot: pasture1 unrotated and pastureG1 with
            // rotation1. Both share the single canBuild lock.
            if (GUI.Button(new Rect(10, 230, 120, 30), "Rank 1 Pasture"))
            {
                Instantiate(pasture1, position1, rotation2);
                Instantiate(pastureG1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 270, 120, 30), "Back"))
            {
                showHarvest = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        if (showProcess == true)
        {
            //Choose Process
            int myWidth4 = 150;
            // Holds five spawn buttons and Back, ending at 260 inside 270.
            int myHeight4 = 270;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int left = (screenWidth - myWidth4) / 2;
            int top = (screenHeight - myHeight4) / 2;

            GUI.BeginGroup(new Rect(left, top, myWidth4, myHeight4));
            GUI.Box(new Rect(0, 0, myWidth4, myHeight4), "Linked Processing");

            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                showProcess = false;

            // The spawn buttons here follow the same pattern as the main panel: spawn at position1
            // with rotation1, then lock further building.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Bank"))
            {
                Instantiate(bank1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 5 Bakery"))
            {
                Instantiate(bake1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Rank 5 Brickmaker"))
            {
                Instantiate(brick1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 150, 120, 30), "Rank 5 Kennel"))
            {
                Instantiate(Kennel, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 190, 120, 30), "Rank 5 Stables"))
            {
                Instantiate(stables1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 230, 120, 30), "Back"))
            {
                showProcess = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        if (showDefense == true)
        {
            //Choose Defense
            int myWidth5 = 150;
            // A height of 150 fits two roadblock buttons and Back, which ends at 140.
            int myHeight5 = 150;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int left = (screenWidth - myWidth5) / 2;
            int top = (screenHeight - myHeight5) / 2;

            GUI.BeginGroup(new Rect(left, top, myWidth5, myHeight5));
            GUI.Box(new Rect(0, 0, myWidth5, myHeight5), "Linked Defensive");

            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                showDefense = false;

            // Both roadblock ranks spawn at the shared position and rotation, so placing either
            // one locks the menu.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Roadblock"))
            {
                Instantiate(rdBlock1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Rank 10 Roadblock"))
            {
                Instantiate(rdBlock10, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 110, 120, 30), "Back"))
            {
                showDefense = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }

        if (showHappy == true)
        {
            //Choose Happiness
            int myWidth6 = 150;
            // The smallest panel: one church button and Back, ending at 100 inside 110.
            int myHeight6 = 110;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            int left = (screenWidth - myWidth6) / 2;
            int top = (screenHeight - myHeight6) / 2;

            GUI.BeginGroup(new Rect(left, top, myWidth6, myHeight6));
            GUI.Box(new Rect(0, 0, myWidth6, myHeight6), "Linked Happiness");

            if (GUI.Button(new Rect(125, 10, 20, 20), "X"))
                showHappy = false;

            // Spawning the church clears canBuild like every other build button, so this panel
            // closes on the next frame.
            if (GUI.Button(new Rect(10, 30, 120, 30), "Rank 1 Church"))
            {
                Instantiate(church1, position1, rotation1);
                canBuild = false;
            }

            if (GUI.Button(new Rect(10, 70, 120, 30), "Back"))
            {
                showHappy = false;
                buttonReady = true;
            }

            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Awake runs before any OnGUI call, so rotation2 is set before the mine or pasture can be
    /// spawned.
    /// </summary>
    public virtual void Awake()
    {
        // Writing eulerAngles on the field changes the stored quaternion in place. A zero-angle
        // setting gives the identity rotation, which replaces any value set in the Inspector.
        rotation2.eulerAngles = new Vector3(0, 0, 0);
    }
}
