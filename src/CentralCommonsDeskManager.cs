/*
 * Clicking this object sets sitDesk, which makes OnGUI widen a "Manage Central Commons" panel from
 * 0 to 150 pixels. Its "Sit at Desk" button activates the desk object and the camera object that
 * Start took from its CentCommDeskCamSwitch. It then sets deskCam and passes the Player Camera's
 * position and rotation to that component.
 */
using System;
using UnityEngine;
[Serializable]
public class CentralCommonsDeskManager : MonoBehaviour
{
    public GameObject uniDesk;
    public GameObject centCommDesk;
    public bool sitDesk;
    public CentCommDeskCamSwitch deskScript;
    public CentralCommonsDeskManager()
    {
    }

    public  void OnMouseDown()
    {
        sitDesk = true;
    }

    public  void Start()
    {
        centCommDesk.SetActive(false);
        deskScript = (CentCommDeskCamSwitch) centCommDesk.GetComponent(typeof (CentCommDeskCamSwitch));
        uniDesk = deskScript.centCommDeskCam1;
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
        GUI.Box(new Rect(0f, 0f, width, height), "Manage Central Commons");
        if (GUI.Button(new Rect(125f, 10f, 20f, 20f), "X"))
        {
            sitDesk = false;
        }
        if (GUI.Button(new Rect(10f, 30f, 100f, 30f), "Sit at Desk"))
        {
            centCommDesk.SetActive(true);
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
