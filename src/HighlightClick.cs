/*
 * Shows this object's renderer while the mouse is over it or a collider is inside its trigger.
 * After about four seconds of hover it spawns one prefab at (0, 2.5, 0). OnMouseEnter sets
 * targetTime. OnMouseOver refreshes endTime every frame and calls Activate to test it. Exit and
 * StopIt hide the renderer and re-arm the spawn through Stop.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using UnityEngine;

[Serializable] 
public class HighlightClick : MonoBehaviour
{
    
    
    public bool cycleOnce = false;
    public GameObject prefab;
    public float endTime;
    public float targetTime;
    public float timeBase = 0f;
    

    void Start()
    {
        GetComponent<Renderer>().enabled = false;
    }

    public void OnMouseEnter()
    {
        GetComponent<Renderer>().enabled = true;
        targetTime = Time.time + 5;
    }

    void OnMouseOver()
    {
        endTime = Time.time + 1;
        Activate();
    }
    void OnMouseExit()
    {
        GetComponent<Renderer>().enabled = false;
        Stop();
    }

    public void StopIt()
    {
       
        GetComponent<Renderer>().enabled = false;
        Stop();
    }

    public void OnTriggerEnter(Collider other)
    {
        GetComponent<Renderer>().enabled = true;

    }

    public void OnTriggerExit(Collider other)
    {
        GetComponent<Renderer>().enabled = false;

    }

    public void Activate()
    {
        
        // endTime is now plus one and targetTime is entry plus five, so this passes after four
        // seconds. For example, entry at 10 gives 15, and a hover frame at 14.1 gives 15.1.
        if (endTime > targetTime && cycleOnce == false)
        {

            Instantiate(prefab, new Vector3(0, 2.5f, 0), Quaternion.identity);
            // cycleOnce blocks any further spawns until Stop clears it when the mouse leaves.
            cycleOnce = true;
            endTime = 0;
        }
    }

    public void Stop()
    {
        endTime = 0;
        cycleOnce = false;
    }


    public void Main()
    {
        
    }
}
