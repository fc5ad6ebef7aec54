using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the rail network desk camera. It also draws
/// the desk menu. railNetDeskCam1, myTrigger and settMap must be assigned in the Inspector, or
/// Start or a button throws.
/// </summary>
[Serializable]
public class RailNetDeskCamSwitch : MonoBehaviour
{
    public GameObject railNetDeskCam1;
    public GameObject railNetDeskCam2;
    public GameObject railNetDesk;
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
        // GameObject.Find sees only active objects, so every lookup has to come before the
        // deactivations below, or the field stays null.
        railNetDesk = GameObject.Find("RailNet Desk");
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        railNetDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        // Hidden only after the lookup above, because Find cannot reach it once inactive.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            railNetDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (railNetDeskCam1 && clicked == true)
        {
            // While clicked is true, the player camera is copied to the desk camera pose every
            // frame. Only CamToCharacter resets clicked.
            playerCam.transform.position = railNetDeskCam1.transform.position;
            playerCam.transform.rotation = railNetDeskCam1.transform.rotation;
            // Turns the player's myTimer off while the desk view is held. CamToCharacter enables
            // it again.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // This repeats every frame while moveCam stays true.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // Clearing clicked first keeps Update from snapping the camera back to the desk on the
        // next frame.
        clicked = false;
        railNetDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        // playerPos and playerRot are never written here, so they must already hold the character
        // camera pose.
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
            // Button rects are offsets from the group corner at (8, 20). GUI.Button returns true
            // only during the click event, although OnGUI runs several times a frame.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //RailNet Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "RailNet Map") == true)
            {
                railNetDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 150, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                // After this, GameObject.Find("RailNet Desk") returns null, because inactive
                // objects are not found.
                railNetDesk.SetActive(false);
                railNetDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                railNetDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // The web view is activated before Load, so the district page appears on the desk.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                railNetDesk.SetActive(false);
                railNetDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }


}
