/*
 * Each press of Z switches between a navigation player and a selection setup made of the uiCam
 * object, the Arrow plane and the pointer. Start looks up the shared objects by name. Update turns
 * one set on and the other off, and copies the player position across so the new mode starts where
 * the old one stopped. The select flag starts false, so the first press turns on navPlayer and
 * hides the selection objects.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using UnityEngine;

[Serializable] 
public class ChangeParents : MonoBehaviour
{

    public GameObject cameraController;
    public GameObject selectPlayer;
    public GameObject navPlayer;

    public GameObject mouseCamera;

    public GameObject mouseHolder;

    public GameObject navCamController;
    public GameObject uiCam;

    public GameObject Arrow;
    public GameObject pointer;

    /// <summary>
    /// True means the next Z press enters selection mode; each branch flips it after switching.
    /// </summary>
    public bool select = false;
    
    
    void Start()
    {
        cameraController = GameObject.Find("OVRCameraController1");
        selectPlayer = GameObject.Find("First Person Controller Oc1");
        mouseCamera = GameObject.Find("Main Camera");
        // navCamController and uiCam both resolve to the same object as cameraController, so
        // turning uiCam off turns off that whole camera rig.
        navCamController = GameObject.Find("OVRCameraController1");
        mouseHolder = GameObject.Find("Oculus Play Assets");
        uiCam = GameObject.Find("OVRCameraController1");
        Arrow = GameObject.Find("SelectPlane");
        pointer = GameObject.Find("Pointer");

    }
    

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Z))
        {
            if (select == true)
            {
                // The position is copied before navPlayer is turned off, so selectPlayer takes its
                // last location.
                selectPlayer.transform.position = navPlayer.transform.position;
                navPlayer.SetActive(false);
                
                uiCam.SetActive(true);
                Arrow.SetActive(true);
                pointer.SetActive(true);
                Debug.Log("Player Should Be Able To Select");
                select = false;
            }
            else
            {
                
                navPlayer.SetActive(true);
                // navPlayer is turned on first and then moved onto selectPlayer's current
                // position.
                navPlayer.transform.position = selectPlayer.transform.position;
                uiCam.SetActive(false);
                Arrow.SetActive(false);
                pointer.SetActive(false);
                Debug.Log("Player Should Be Able To Navigate");
                select = true;
            }
        }
    }

    public void Main()
    {

    }
}
