/*
 * Each press of T switches between two camera modes. In free head, the mouse camera and pointer
 * are active and the two eye cameras are untagged. In mouse bound, the eye cameras carry the
 * MainCamera tag and the mouse camera and pointer are off. freeHead and mouseBound are always set
 * as opposites, so each press runs exactly one branch of Update.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using UnityEngine;

[Serializable] 
public class CharacterBind2 : MonoBehaviour
{
    public GameObject camLeft;
    public GameObject camRight;
    public GameObject mouseCam;
	public GameObject pointer;
    public bool freeHead;
    public bool mouseBound = false;

    public CharacterBind2()
    {
        // Start sets freeHead again before reading it, so this value has no effect on the starting
        // mode.
        this.freeHead = true;
    }

    void Start()
    {
        camLeft = GameObject.Find("CameraLeft1");
        camRight = GameObject.Find("CameraRight1");
        mouseCam = GameObject.Find("Main Camera");
        pointer = GameObject.Find("Pointer");
        freeHead = true;
        mouseBound = false;

        // freeHead was set true just above, so this first branch is the one that runs at startup.
        if (freeHead == true)
        {
            camLeft.tag = "Untagged";
            camRight.tag = "Untagged";
            mouseCam.SetActive(true);
            pointer.SetActive(true);
        }
        else if(mouseBound == true)
        {
            camLeft.tag = "Untagged";
            camRight.tag = "Untagged";
            mouseCam.SetActive(false);
            pointer.SetActive(false);
        }
    }
    
      
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.T))
        {


            if (freeHead == true)
            {
                Debug.Log("Activating MouseBound");
                mouseBound = true;
                freeHead = false;
                // Tagging both eye cameras MainCamera lets Camera.main find them now that the
                // mouse camera is inactive.
                camLeft.tag = "MainCamera";
                camRight.tag = "MainCamera";
                mouseCam.SetActive(false);
                pointer.SetActive(false);
            }
            else if (mouseBound == true)
            {
                Debug.Log("Activating FreeHead");
                freeHead = true;
                mouseBound = false;
                camLeft.tag = "Untagged";
                camRight.tag = "Untagged";
                mouseCam.SetActive(true);
                pointer.SetActive(true);
            }
        }
    }

    public void Main()
    {
      
    }
}
