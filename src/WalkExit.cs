/*
 * Moves the OculusPlayer-tagged object to the Outside InnCourt position once a collider has stayed
 * five seconds in this trigger, with a countdown on the shared buildingText label. Awake fixes the
 * destination and the label, and Start hides the renderer and finds the player. Entering starts
 * the timer through triggered and targetTime. Update turns the elapsed time into a caption and
 * then moves the player once. Exit clears the timer and re-arms it through Stop.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable] 
public class WalkExit : MonoBehaviour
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

    void OnTriggerEnter(Collider other)
    {
        // The text is set before the label is activated. It uses buildingName's old value, so the
        // 5 Sec caption only appears from the first Update window.
        label.GetComponent<TextMesh>().text = buildingName;
        label.SetActive(true);
        Debug.Log("Begin Door Timer");
        triggered = true;
        GetComponent<Renderer>().enabled = true;
        // targetTime is set five seconds after entry. For example, entering at 20 gives 25, and
        // Update's windows count down against that value.
        targetTime = Time.time + 5;
        buildingName = "Activate Door (5 Sec)";
    }

    /// <summary>
    /// Exit clears the timer right away; the label shows "Interrupted" for two seconds, then hides.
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
        // The four windows cover the four seconds after entry, and each writes the caption stored
        // by the window before it. Entering at 20 shows 5 Sec during 20 to 21, then 4, then 3, and
        // then 2 from 23 until the move after 25. The strict comparisons leave frames that land
        // exactly on a whole second unmatched.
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

            // The player's position comes from Awake; Start does not set thisPos.
            player.position = thisPos;
            // The move happens at most once per stay because this flag stays set until exit.
            cycleOnce = true;
            endTime = 0;
                
        }

    }

    /// <summary>
    /// Called on exit, this lets the next entry move the player again.
    /// </summary>
    public void Stop()
    {
        endTime = 0;
        cycleOnce = false;
    }

    public void Awake()
    {
        // Outside InnCourt must be active when this loads; Find skips inactive objects, and
        // reading transform from a null result throws.
        teleTo = GameObject.Find("Outside InnCourt");
        thisPos = teleTo.transform.position;
        label = GameObject.Find("buildingText");
    }
}
