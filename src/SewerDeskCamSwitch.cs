using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the sewer desk camera. It also draws the
/// menu. sewerDeskCam1, myTrigger and settMap must be assigned in the Inspector, or Start or a
/// button throws.
/// </summary>
[Serializable]
public class SewerDeskCamSwitch : MonoBehaviour
{
    public GameObject sewerDeskCam1;
    public GameObject sewerDeskCam2;
    public GameObject sewerDesk;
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
        sewerDesk = GameObject.Find("Sewer Desk");

        fullMenu = true;
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        sewerDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        // Deactivated after lookup, because Find cannot see inactive objects.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            sewerDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (sewerDeskCam1 && clicked == true)
        {
            // While clicked is true, the player camera copies the desk camera pose every frame.
            // Only CamToCharacter resets clicked.
            playerCam.transform.position = sewerDeskCam1.transform.position;
            playerCam.transform.rotation = sewerDeskCam1.transform.rotation;
            // Turns the player's myTimer off for the desk view. CamToCharacter switches it back
            // on.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // This repeats every frame while moveCam is true.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // Clearing clicked first keeps Update from pulling the camera back to the desk.
        clicked = false;
        sewerDeskCam1.SetActive(false);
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
            // The group sits at (1, 20) and is 150 wide, and button rects are offsets from it. A
            // button returns true only on its click event.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //Sewer Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "Sewer Map") == true)
            {
                sewerDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 120, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                // A later GameObject.Find("Sewer Desk") returns null once the desk is inactive.
                sewerDesk.SetActive(false);
                sewerDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                sewerDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // Activation comes before Load so the page renders on the desk.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            //reverts back to hub view
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                sewerDesk.SetActive(false);
                sewerDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
