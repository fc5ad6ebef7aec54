using System;
using UnityEngine;
using Coherent.UI;

/// <summary>
/// Switches the view between the walking character and the services desk camera. It also draws the
/// menu. servSectDeskCam1, myTrigger and settMap must be set in the Inspector, or Start or a button
/// throws.
/// </summary>
[Serializable]
public class ServSectDeskCamSwitch : MonoBehaviour
{
    public GameObject servSectDeskCam1;
    public GameObject servSectDeskCam2;
    public GameObject servSectDesk;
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
        // GameObject.Find returns only active objects, so the desk must be active at Start, or
        // this field stays null.
        servSectDesk = GameObject.Find("ServSect Desk");

        //find all objects
        fullMenu = true;
        deskWebView = GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = GameObject.Find("Wilderness Character");
        playerCam = GameObject.Find("Player Camera");

        //stat deactivated
        servSectDeskCam1.SetActive(false);
        myTrigger.SetActive(false);

        //Should start false
        bruneView = false;
        // Hidden only after the lookup, because Find cannot reach inactive objects.
        deskWebView.SetActive(false);
        moveCam = false;
        character = GameObject.Find("Wilderness Character");
    }

    public virtual void Update()
    {
        //for testing purposes
        if (deskCam)
            servSectDeskCam1.SetActive(true);

        //Once the camera is activated, transition the cameras
        if (servSectDeskCam1 && clicked == true)
        {
            // While clicked is true, the player camera is pinned to the desk camera every frame.
            // Only CamToCharacter clears clicked.
            playerCam.transform.position = servSectDeskCam1.transform.position;
            playerCam.transform.rotation = servSectDeskCam1.transform.rotation;
            // Turns the player's myTimer off during the desk view. CamToCharacter re-enables it.
            player.GetComponent<myTimer>().enabled = false;
        }
        //To revert to player camera
        if (moveCam == true)
        {
            // This is called every frame for as long as moveCam stays true.
            CamToCharacter();
        }
    }

    //Similar functions for the other pages.
    public virtual void CamToCharacter()
    {
        Debug.Log("Cam to character");
        // Resetting clicked first stops Update from snapping back to the desk on the next frame.
        clicked = false;
        servSectDeskCam1.SetActive(false);
        player.GetComponent<myTimer>().enabled = true;
        // playerPos and playerRot must already hold the character camera pose, since nothing shown
        // here assigns them.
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
            // The group is 150 wide at (1, 20), and button rects are relative to it. GUI.Button is
            // true only on the click event.
            GUI.BeginGroup(new Rect(menuposX, menuposY, menuWidth, menuHeight));
            GUI.Box(new Rect(0, 0, menuWidth, menuHeight), "Flip Page");

            //ServSect Map, makes it visible if it's not already visible.
            if (GUI.Button(new Rect(10, 30, 150, 30), "ServSect Map") == true)
            {
                servSectDeskCam1.SetActive(true);
                deskWebView.SetActive(false);

            }

            //Settlement Map Button
            if (GUI.Button(new Rect(10, 70, 120, 30), "Settlement Map") == true)
            {
                //Streetmap
                settMap.SetActiveRecursively(true);
                // After this, GameObject.Find("ServSect Desk") returns null, because the desk is
                // inactive.
                servSectDesk.SetActive(false);
                servSectDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }

            //Brune page button
            if (GUI.Button(new Rect(10, 110, 120, 30), "Web View") == true)
            {
                servSectDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                // The view is enabled before Load so the district page is visible on the desk.
                deskWebView.GetComponent<CoherentUIView>().View.Load(districtURL);
            }
            //Go Back to the whole view.
            if (GUI.Button(new Rect(10, 150, 120, 30), "Go Back") == true)
            {
                servSectDesk.SetActive(false);
                servSectDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            GUI.EndGroup();

        }
    }
}
