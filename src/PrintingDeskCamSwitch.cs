/*
 * Switches the player camera between a desk close-up and the normal character view, driven by an
 * on-screen menu. Start looks up scene objects by name and hides the desk camera, the trigger and
 * the web view. While clicked is true, Update copies the desk camera's pose onto the player camera
 * every frame and disables the player's myTimer component. CamToCharacter reverses this, and
 * OnGUI's buttons toggle the desk camera and web view or call CamToCharacter. Nothing in this
 * class sets clicked or moveCam to true.
 */
using System;
using UnityEngine;
using Coherent.UI;

[Serializable]
public class PrintingDeskCamSwitch : MonoBehaviour
{
    public GameObject printingDeskCam1;
    public GameObject printingDeskCam2;
    public GameObject printingDesk;
    public GameObject settMap;
    public GameObject deskWebView;
    public GameObject character;
    public GameObject player;
    public GameObject playerCam;
    /// <summary>
    /// This is the pose CamToCharacter restores to the player camera, and this class never assigns
    /// it.
    /// </summary>
    public Vector3 playerPos;
    public Quaternion playerRot;
    public GameObject myTrigger;
    public Vector3 position1;
    public Quaternion rotation1;
    //tells if you left clicked on the desk to initiate view switch
    public bool deskCam;
    //tells if you're controlling desk camera
    public bool fullMenu;
    //tells if Brune View is on
    public bool bruneView;
    public bool moveCam;
    public string districtURL;
    public bool clicked;

    public virtual void Start()
    {
        //find all objects
        fullMenu = true;
        printingDesk = GameObject.Find("Printing Desk");
        deskWebView = GameObject.Find("DeskWebView");
        // GameObject.Find skips inactive objects, so an already hidden web view is looked up
        // through the shared helper instead.
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        printingDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            printingDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (printingDeskCam1 && clicked == true)
        {
            // The printingDeskCam1 test checks only that the object exists, not that it is active,
            // so this runs whenever clicked is true.
            playerCam.transform.position = printingDeskCam1.transform.position;
            playerCam.transform.rotation = printingDeskCam1.transform.rotation;
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // Nothing here clears moveCam, so while it is true the character pose is restored
            // every frame, overriding the desk pose set just above.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // Clearing clicked stops Update from pulling the camera back to the desk pose on the next
        // frame.
        clicked = false;
        printingDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }

    //GUI buttons for view switching
    public virtual void OnGUI()
    {
        // The group clips its contents to 130 pixels, so a 150-wide button at x=10 shows only 120
        // pixels.
        int menuWidth = 130;
        int menuHeight = 190;
        int menuposX = 8;
        int menuposY = 20;

        if (fullMenu)
        {
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //Printing Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "Printing Map") == true)
            {
                printingDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 150, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                printingDesk.SetActive(false);
                printingDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                // This differs from Go Back only in also activating settMap and all of its
                // children.
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                printingDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // This reloads districtURL on every press.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                printingDesk.SetActive(false);
                printingDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
