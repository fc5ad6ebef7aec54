/*
 * Lets the player enable building1 by pointing at this object and pressing numpad 1. Hovering
 * shows the shared buildingText label and raises canBuild, and leaving clears both. Update turns
 * the building on and writes buildingName onto the label. Start hides the building, stores the
 * label's starting text and starts a coroutine that hides the label two seconds later.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable] 
public class TestMenuJs : MonoBehaviour
{
    public GameObject building1;
    public GameObject label;
    public string labelText;
    public string buildingName;
    public bool canBuild;


    void Start()
    {
        // The building stays hidden until a keypress in Update turns it on.
        canBuild = false;
        building1.SetActive(false);
        label = GameObject.Find("buildingText");
        labelText = label.GetComponent<TextMesh>().text;
        buildingName = "1 to Build";
        // WaitaBit takes the label off after two seconds.
        StartCoroutine("WaitaBit");
    }

    
    public void OnMouseEnter()
    {
        label.SetActive(true);
        label = GameObject.Find("buildingText");
        canBuild = true;
    }

    public void OnMouseOver()
    {
        label.SetActive(true);
        label = GameObject.Find("buildingText");
        // Runs every frame the pointer stays over the object, so canBuild is raised again right
        // after Update clears it.
        canBuild = true;
}
    void OnMouseExit()
    {
        label.SetActive(false);
        canBuild = false;
}

    void Update()
    {
        if(canBuild == true)
        {
            
           // Only read while canBuild is true, so pressing 1 with the pointer elsewhere does
           // nothing.
           if(Input.GetKeyDown(KeyCode.Keypad1))
            {
                    building1.SetActive(true);
                    label.GetComponent<TextMesh>().text = buildingName;
                    canBuild = false;
            }
        }

    }

    IEnumerator WaitaBit()
    {
        // WaitForSeconds counts scaled time, so a lower Time.timeScale delays the hide.
        yield return new WaitForSeconds(2);
        label.SetActive(false);
    }

    public void Main()
    {
        
    }
}
