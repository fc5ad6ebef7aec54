using System;
using UnityEngine;

/// <summary>
/// Shows the outline and a name label for the building this object belongs to while trigger is set
/// by a look or pointer collider or by the mouse.
/// </summary>
[System.Serializable]
public class BuildingHighlight : MonoBehaviour 
{
	public GameObject label;
	public GameObject HostObject;
	public string labelText;
	public string buildingName;
	public GameObject parentBuilding;
	public GameObject buildingOutline;

	public bool trigger; 
	public Vector3 TargetPosition;

	public GameObject firstPlayer;
	public GameObject thirdPlayer;
	public GameObject ocPlayer;

	public GameObject lookCam;

	public GameObject fLabel;
	public GameObject tLabel;
	public GameObject oLabel;

	public BuildingHighlight () 
	{
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		HostObject = gameObject;

		//if it makes it a building, it has to be part of a building
		parentBuilding = HostObject.transform.parent.root.gameObject;
		buildingName = parentBuilding.transform.name;
		// The root must have a child named "BuildingOutline" or Start throws; the outline starts
		// hidden.
		buildingOutline = parentBuilding.transform.Find("BuildingOutline").gameObject;
		buildingOutline.GetComponent<Renderer>().enabled = false;

		//we find our main camera here, and we set up the appropriate text fields + text based off of that. 
		if(GameObject.Find("Wilderness Character")!= null)
		{
			firstPlayer = GameObject.Find("Wilderness Character");
			lookCam = firstPlayer.transform.Find("LooksAtMap Cam").gameObject;
			fLabel = lookCam.transform.Find("buildingText").gameObject;
		}
		if(GameObject.Find("ThrdPCamera")!= null)
		{
			thirdPlayer = GameObject.Find("ThrdPCamera");
			lookCam = thirdPlayer.transform.Find("LooksAtMap Cam").gameObject;
			tLabel = lookCam.transform.Find("buildingText").gameObject;
		}
		if(GameObject.Find("Oculus Player Sing")!= null)
		{
			ocPlayer = GameObject.Find("Oculus Player Sing");
			oLabel = ocPlayer.transform.Find("OVRPlayerController1/OVRCameraRig/buildingText").gameObject;
		}
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
		//the text field is assigned to whatever is active!
		if (firstPlayer != null && firstPlayer.activeSelf)
			label = fLabel;
		// Checks run in order, so a later active rig overrides an earlier one.
		if (thirdPlayer != null && thirdPlayer.activeSelf)
			label = tLabel;
		if (ocPlayer != null && ocPlayer.activeSelf)
		{
			lookCam = ocPlayer.transform.Find("OVRPlayerController1/OVRCameraRig").gameObject;
			label = lookCam.transform.Find("buildingText").gameObject;
		}
		//make sure the name is right
		if (buildingName == null)
			buildingName = parentBuilding.transform.name;
		
		//if this is playing and the parent building got deleted somehow. It shouldn't happen, but if it does, we don't want it throwing errors.
		if (parentBuilding == null)	
		{
			parentBuilding = HostObject.transform.parent.gameObject;
			buildingOutline = parentBuilding.transform.Find("BuildingOutline").gameObject;

		}
		//same here
		if (buildingOutline == null)
			buildingOutline = parentBuilding.transform.Find("BuildingOutline").gameObject;
		
		//this is activated/deactivated by the pointers. 
		if (trigger) 
		{
			buildingOutline.GetComponent<Renderer>().enabled = true;
			label.SetActive(true);
			// Reread every frame while triggered, so a renamed building updates its label.
			buildingName = parentBuilding.transform.name;
			  
			var tempLabel = (TextMesh) label.GetComponent(typeof(TextMesh));
			tempLabel.text = buildingName;
		}
		else
			buildingOutline.GetComponent<Renderer>().enabled = false;
	}

	/// <summary>
	/// Colliders entering and exiting.
	/// </summary>
	/// <param name="hit">Hit.</param>
	public virtual void OnTriggerEnter (Collider hit)
	{
		// Only these exact names count; any other trigger collider is ignored.
		if (hit.transform.name == "LookCollider" || hit.transform.name == "PointerColldider")
			trigger = true;
	}
	
	public virtual void OnTriggerExit (Collider hit)
	{
		if(hit.transform.name == "LookCollider" || hit.transform.name == "PointerColldider")
			trigger = false;
	}

	public virtual void OnMouseEnter ()
	{
		trigger = true;	
	}

	public virtual void OnMouseOver()
	{
		trigger = true;
	}

	public virtual void OnMouseExit()
	{
		trigger = false;
		// Only mouse exit hides the label; leaving a trigger hides just the outline.
		label.SetActive(false);
	}

	public virtual void Awake ()
	{
		label = GameObject.Find ("buildingText");
	}
}
