/*
 * Teleports the Player-tagged object to the object named Inside Fields once the pointer has rested
 * on this object for just over 4 seconds, and shows this object's renderer only while hovered.
 */
using UnityEngine;

[System.Serializable]
public class OpenDoor : MonoBehaviour
{
	public bool cycleOnce;
	public GameObject prefab; 
	public float endTime, targetTime, timeBase;
	public GameObject teleTo;
	public Vector3 thisPos; 
	
	Transform player ;
	
	void Start()
	{
	
		GetComponent<Renderer>().enabled = false;
		player = GameObject.FindWithTag("Player").transform;
	}

	void OnMouseEnter()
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
	
	void Activate()
	{
		// Example: entering at t=10 gives a targetTime of 15, and an OnMouseOver at t=14.1 sets
		// endTime to 15.1, which passes. cycleOnce then blocks repeats until OnMouseExit calls
		// Stop.
		if(endTime > targetTime && cycleOnce == false)
		{
			player.position = thisPos;
			cycleOnce = true;
			endTime = 0;
		}
			

	}
	
	void Stop()
    {
        endTime = 0;
		cycleOnce = false; 
	}
	/// <summary>
	/// Awake sets thisPos when the object loads.
	/// </summary>
	void Awake()
	{
		teleTo = GameObject.Find("Inside Fields");
		thisPos = teleTo.transform.position; 
	}

}
