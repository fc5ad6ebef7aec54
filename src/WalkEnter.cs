/*
 * Moves the OculusPlayer-tagged object to the Inside Pantheon position after a collider has stayed
 * five seconds in this trigger, counting down on the shared buildingText label. Awake looks up the
 * destination and the label. Start hides this object's renderer and finds the player.
 * OnTriggerEnter sets triggered and puts targetTime five seconds ahead. Each Update compares the
 * clock with targetTime to pick a caption or, once past it, move the player. Leaving the trigger
 * clears triggered and re-arms the move through Stop.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable] 
public class WalkEnter : MonoBehaviour
{
    public GameObject teleTo;
    public Vector3 thisPos;
    public GameObject label;
    public bool triggered = false;

    public string labelText;
    public string buildingName;


    private Transform player;
    public bool cycleOnce = false;
    public GameObject prefab;
    public float endTime;
    public float targetTime;
    public float timeBase = 0f;

    

    void Start()
    {
        GetComponent<Renderer>().enabled = false;
        player = GameObject.FindWithTag("OculusPlayer").transform;
        label = GameObject.Find("buildingText");
        labelText = label.GetComponent<TextMesh>().text;
    }

    /// <summary>
    /// Any collider starts the timer; other is not inspected.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        label.SetActive(true);
        // The label shows buildingName before it is reassigned, so on entry it first shows
        // whatever buildingName held before. The 5 Sec text appears only through the first Update
        // window.
        label.GetComponent<TextMesh>().text = buildingName;
        Debug.Log("Begin Door Timer");
        triggered = true;
        GetComponent<Renderer>().enabled = true;
        targetTime = Time.time + 5;
        buildingName = "Activate Door (5 Sec)";
    }

    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, which lets it wait before hiding
    /// the label.
    /// </summary>
    IEnumerator OnTriggerExit(Collider other)
    {
        triggered = false;
        Debug.Log("Interrupt Door Timer");
        GetComponent<Renderer>().enabled = false;
        Stop();
        buildingName = "Interrupted";
        label.GetComponent<TextMesh>().text = buildingName;
        yield return new WaitForSeconds(2);
        label.SetActive(false);
    }

    void Update()
    {
        
        endTime = Time.time;
        // Each window is one second wide and shows the caption stored on the previous step. With
        // entry at 10 and target 15, the label reads 5 Sec during 10 to 11, 4 during 11 to 12, 3
        // during 12 to 13, and 2 from 13 on. No branch matches between 14 and 15, and the last one
        // fires after 15.
        if(triggered == true && endTime < targetTime - 4 && endTime > targetTime - 5)
        {
            label.GetComponent<TextMesh>().text = buildingName;
            buildingName = "Activate Door (4 Sec)";
            Debug.Log(4);
        }
        else if (triggered == true && endTime < targetTime - 3 && endTime > targetTime - 4)
        {
            label.GetComponent<TextMesh>().text = buildingName;
            buildingName = "Activate Door (3 Sec)";
            Debug.Log(3);
        }
        else if (triggered == true && endTime < targetTime - 2 && endTime > targetTime - 3)
        {
            label.GetComponent<TextMesh>().text = buildingName;
            buildingName = "Activate Door (2 Sec)";
            Debug.Log(2);
        }
        else if (triggered == true && endTime < targetTime - 1 && endTime > targetTime - 2)
        {
            label.GetComponent<TextMesh>().text = buildingName;
            buildingName = "Activate Door (1 Sec)";
            Debug.Log(1);
        }
        else if (triggered == true && endTime > targetTime && cycleOnce == false)
        {

            // thisPos comes only from Awake, which sets it when the object loads.
            player.position = thisPos;
            // cycleOnce limits the move to one per stay, and only Stop clears it.
            cycleOnce = true;
            endTime = 0;
                
        }

    }

    public void Stop()
    {
        endTime = 0;
        cycleOnce = false;
    }

    public void Awake()
    {
        // Find returns only active objects, and reading transform from a missing one throws, so
        // Inside Pantheon must be active when this object loads.
        teleTo = GameObject.Find("Inside Pantheon");
        thisPos = teleTo.transform.position;
        label = GameObject.Find("buildingText");
    }
}
