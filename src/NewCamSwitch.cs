/*
 * Swaps player rigs on each release of the Z key by spawning a prefab at the current rig's
 * position and rotation and destroying the old rig. Rigs are found by name, and Unity gives
 * instantiated objects a (Clone) suffix, so after the first swap the searches look for the (Clone)
 * names. select records which prefab was spawned last. firstSwitch, when set, makes the first
 * press replace the scene's own First Person Controller Oc1 without changing select.
 */
using UnityEngine;

[System.Serializable]
public class NewCamSwitch : MonoBehaviour
{
	public GameObject selectCamPrefab, navCamPrefab, pointerPrefab, currentSelectCam, currentNavCam, pointer;
	public bool select ;
	
	public bool firstSwitch;

	public void Start()
	{
		select = false;
	}

	public void Update()
	{
		if(Input.GetKeyUp("z"))
		{
			if(select) // turn to Nav
			{
				select = false;
				
				currentNavCam = GameObject.Find("OVRPlayerController1(Clone)");
				currentSelectCam = GameObject.Find("First Person Controller Oc1(Clone)");
				pointer = GameObject.Find("Pointer(Clone)");
				
				Instantiate(selectCamPrefab,currentNavCam.transform.position,currentNavCam.transform.rotation);
				
				Instantiate(pointerPrefab,currentNavCam.transform.position,currentNavCam.transform.rotation);
				
				if(currentSelectCam != null){
					// SetActive(false) hides the rig at once, because Destroy only takes effect at
					// the end of the frame.
					currentSelectCam.SetActive(false);
					Destroy(currentSelectCam);
				}
				if(currentNavCam != null){
					currentNavCam.SetActive(false);
					Destroy(currentNavCam);
				}
			}
			else if(firstSwitch)
			{
				firstSwitch = false;
				
				currentSelectCam = GameObject.Find("First Person Controller Oc1");
				
				pointer = GameObject.Find("Pointer(Clone)");
				
				Instantiate(selectCamPrefab,currentSelectCam.transform.position,currentSelectCam.transform.rotation);
				
				Destroy(currentSelectCam);
				Destroy(pointer);
				
			}
			else  						// turn to Select
			{
				select = true;
				
				
				currentSelectCam = GameObject.Find("First Person Controller Oc1(Clone)");
				currentNavCam = GameObject.Find("OVRPlayerController1(Clone)");
				pointer = GameObject.Find("Pointer(Clone)");
				
				Instantiate(navCamPrefab,currentSelectCam.transform.position,currentSelectCam.transform.rotation);
				
				if(currentNavCam != null){
					currentNavCam.SetActive(false);
					Destroy(currentNavCam);
				}
				if(currentSelectCam != null){
					currentSelectCam.SetActive(false);
					Destroy(currentSelectCam);
					Destroy(pointer);
				}
			}
		}
	}
}
