/*
 * Clicking this object sets sitDesk, which makes OnGUI widen a "Manage Outpost" panel from 0 to
 * 150 pixels. Its "Sit at Desk" button activates the desk object and the camera object that Start
 * took from FishingOutpostDeskCamSwitch. It then sets deskCam and hands the Player Camera's
 * position and rotation to that component.
 */
using System;
using UnityEngine;
[Serializable]
public class FishingOutpostDeskManager : MonoBehaviour
{
    public GameObject uniDesk;
    public GameObject fishDesk;
    public bool sitDesk;
    public FishingOutpostDeskCamSwitch deskScript;
    public FishingOutpostDeskManager()
    {
    }

    public  void OnMouseDown()
    {
        sitDesk = true;
    }

    public  void Start()
    {
        fishDesk.SetActive(false);
        deskScript = (FishingOutpostDeskCamSwitch) fishDesk.GetComponent(typeof (FishingOutpostDeskCamSwitch));
        uniDesk = deskScript.fishDeskCam1;
        uniDesk.SetActive(false);
    }

    public  void OnGUI()
    {
        // While sitDesk is false the width is 0, so the group is drawn with zero width instead of
        // being skipped.
        int width = 0;
        if (sitDesk)
        {
            width = 150;
        }
        int height = 70;
        int left = 8;
        int top = 20;
        GUI.BeginGroup(new Rect(left, top, width, height));
        GUI.Box(new Rect(0f, 0f, width, height), "Manage Outpost");
        if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
        {
            sitDesk = false;
        }
        if (GUI.Button(new Rect(10f, 30f, 100f, 30f), "Sit at Desk"))
        {
            fishDesk.SetActive(true);
            uniDesk.SetActive(true);
            sitDesk = false;
            deskScript.deskCam = true;
            deskScript.playerPos = GameObject.Find("Player Camera").transform.position;
            deskScript.playerRot = GameObject.Find("Player Camera").transform.rotation;
        }
        GUI.EndGroup();
    }

    public  void Main()
    {
    }
}
