using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the residential desk camera. Unlike the
/// other desks, it also manages a second camera and myTrigger. resDeskCam1, resDeskCam2, myTrigger
/// and settMap must be set in the Inspector.
/// </summary>
[Serializable]
public class ResDeskCamSwitch : MonoBehaviour
{
    public GameObject resDeskCam1;
    public GameObject resDeskCam2;
    public GameObject resDesk;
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
        resDesk = GameObject.Find("Residential Desk");
        // Find sees only active objects, so these lookups come before the deactivations below.
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        resDeskCam1.SetActive(false);
        // Both desk cameras start off, so neither renders until a menu button enables one.
        resDeskCam2.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        fullMenu = true;
        bruneView = false;
        // Hidden after lookup, because Find cannot return it once inactive.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            resDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (resDeskCam1 && clicked == true)
        {
            // While clicked is true, the player camera copies the first desk camera pose every
            // frame.
            playerCam.transform.position = resDeskCam1.transform.position;
            playerCam.transform.rotation = resDeskCam1.transform.rotation;
            // Turns the player's myTimer off during the desk view. CamToCharacter re-enables it.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            CamToCharacter();
        }
    }

    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // Clearing clicked stops Update from re-pinning the camera to the desk.
        clicked = false;
        resDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        // playerPos and playerRot must already hold the character camera pose, because nothing
        // here sets them.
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
            // Button rects are offsets from (8, 20). A button reads true only on its click event.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //ResDesk Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "Residential Map") == true)
            {
                // This is for the five desk cameras.  Only one should be on at a time, but multiple desk cameras won't reset view, instead go back to character view;
                resDeskCam2.SetActive(false);
                resDeskCam1.SetActive(true);
                // myTrigger stays off while the desk view is open, and it is turned back on only
                // when leaving the desk.
                myTrigger.SetActive(false);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 120, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                resDesk.SetActive(false);
                resDeskCam1.SetActive(false);
                resDeskCam2.SetActive(false);
                // Turns myTrigger back on, the one Start and the map button switch off, before
                // returning to the character.
                myTrigger.SetActive(true);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                // The second camera is turned off first, so only the first desk camera is on while
                // the page loads.
                resDeskCam2.SetActive(false);
                resDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            //reverts back to hub view
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                resDesk.SetActive(false);
                resDeskCam1.SetActive(false);
                resDeskCam2.SetActive(false);
                // Turns myTrigger back on as the view leaves the desk, the same as the settlement
                // map path.
                myTrigger.SetActive(true);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
