using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the shipyard desk camera. It also draws the
/// menu. shipyardDeskCam1, myTrigger and settMap must be set in the Inspector, or Start or a button
/// throws.
/// </summary>
[Serializable]
public class ShipyardDeskCamSwitch : MonoBehaviour
{
    public GameObject shipyardDeskCam1;
    public GameObject shipyardDeskCam2;
    public GameObject shipyardDesk;
    public GameObject settMap;
    public GameObject deskWebView;
    public GameObject character;
    public GameObject player;
    public GameObject playerCam;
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
        // GameObject.Find only returns active objects, so these lookups must run before the
        // deactivations below.
        shipyardDesk = GameObject.Find("Shipyard Desk");
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        shipyardDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        // Hidden after the lookup, because Find cannot locate it once inactive.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            shipyardDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (shipyardDeskCam1 && clicked == true)
        {
            // While clicked is true, the player camera is pinned to the desk camera pose every
            // frame. Only CamToCharacter clears clicked.
            playerCam.transform.position = shipyardDeskCam1.transform.position;
            playerCam.transform.rotation = shipyardDeskCam1.transform.rotation;
            // Turns the player's myTimer off while the desk view lasts. CamToCharacter enables it
            // again.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // This runs every frame while moveCam stays true.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // clicked is cleared first so Update stops re-pinning the camera to the desk.
        clicked = false;
        shipyardDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        // playerPos and playerRot must already hold the character camera pose, since nothing here
        // sets them.
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }

    //GUI buttons for view switching
    public virtual void OnGUI()
    {
        int menuWidth = 130;
        int menuHeight = 190;
        int menuposX = 8;
        int menuposY = 20;

        if (fullMenu)
        {
            // Button rects are relative to the group corner at (8, 20). OnGUI runs several times a
            // frame, but a button is true only on the click event.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //Shipyard Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "Shipyard Map") == true)
            {
                shipyardDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 150, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                // Once the desk is inactive, GameObject.Find("Shipyard Desk") returns null.
                shipyardDesk.SetActive(false);
                shipyardDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Web View
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                shipyardDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // The view is activated before Load so the district page shows on the desk.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }

            //reverts back to hub view
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                shipyardDesk.SetActive(false);
                shipyardDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
