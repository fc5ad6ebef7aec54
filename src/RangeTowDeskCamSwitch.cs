using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the range desk camera. It also draws the
/// menu. rangeTowDeskCam1, myTrigger and settMap must be assigned in the Inspector, or Start or a
/// button will throw.
/// </summary>
[Serializable]
public class RangeTowDeskCamSwitch : MonoBehaviour
{
    public GameObject rangeTowDeskCam1;
    public GameObject rangeTowDeskCam2;
    public GameObject rangeTowDesk;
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
        // GameObject.Find only finds active objects, so the desk must still be active when Start
        // runs, or this field is null.
        rangeTowDesk = GameObject.Find("RangeTow Desk");

        //find all objects
        fullMenu = true;
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        rangeTowDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        // Deactivated only after it has been found, because Find cannot see inactive objects.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            rangeTowDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (rangeTowDeskCam1 && clicked == true)
        {
            // As long as clicked is true, the player camera follows the desk camera pose every
            // frame. Only CamToCharacter clears clicked.
            playerCam.transform.position = rangeTowDeskCam1.transform.position;
            playerCam.transform.rotation = rangeTowDeskCam1.transform.rotation;
            // Turns the player's myTimer off while the desk view is active. CamToCharacter turns
            // it back on.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // This runs again every frame while moveCam remains true.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // clicked is cleared first so Update stops pinning the camera to the desk.
        clicked = false;
        rangeTowDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        // Nothing here writes playerPos or playerRot, so they must already hold the character
        // camera pose.
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }

    //GUI buttons for view switching
    public virtual void OnGUI()
    {
        int menuWidth = 150;
        int menuHeight = 190;
        int menuposX = 1;
        int menuposY = 20;

        if (fullMenu)
        {
            // This group is 150 wide and placed at (1, 20). Button rects are relative to it, and a
            // button is true only on the click event.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //RangeTow Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "RangeTow Map") == true)
            {
                rangeTowDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 120, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                // Once the desk is inactive, a later GameObject.Find("RangeTow Desk") returns
                // null.
                rangeTowDesk.SetActive(false);
                rangeTowDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                rangeTowDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // The view is activated before Load so the page shows on the desk.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            //reverts back to hub view
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                rangeTowDesk.SetActive(false);
                rangeTowDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
