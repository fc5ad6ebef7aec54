/*
 * Clicking this object sets sitDesk, and OnGUI then widens a "Manage District" panel at (8, 20)
 * from 0 to 150 pixels. Its "Sit at Desk" button activates the desk object and the camera object
 * that Start read from MktPlcDeskCamSwitch. It then sets deskCam and copies the Player Camera's
 * position and rotation into that component.
 */
using System;
using UnityEngine;
[Serializable]
public class MarketPlaceDeskManager : MonoBehaviour
{
    public GameObject uniDesk;
    public GameObject mktPlcDesk;
    public bool sitDesk;
    public MktPlcDeskCamSwitch deskScript;
    public MarketPlaceDeskManager()
    {
    }

    public  void OnMouseDown()
    {
        sitDesk = true;
    }

    public  void Start()
    {
        mktPlcDesk.SetActive(false);
        deskScript = (MktPlcDeskCamSwitch) mktPlcDesk.GetComponent(typeof (MktPlcDeskCamSwitch));
        uniDesk = deskScript.mktPlcDeskCam1;
        uniDesk.SetActive(false);
    }

    public  void OnGUI()
    {
        // Width stays 0 until a click sets sitDesk, so the group is drawn with zero width rather
        // than skipped.
        int width = 0;
        if (sitDesk)
        {
            width = 150;
        }
        int height = 70;
        int left = 8;
        int top = 20;
        GUI.BeginGroup(new Rect(left, top, width, height));
        GUI.Box(new Rect(0f, 0f, width, height), "Manage District");
        if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
        {
            sitDesk = false;
        }
        if (GUI.Button(new Rect(10f, 30f, 100f, 30f), "Sit at Desk"))
        {
            mktPlcDesk.SetActive(true);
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
