/*
 * Emulates mouse messages for whatever the OVR camera faces. Each frame it places the Laser
 * Pointer object 3 units along the camera's forward ray. It then sphere-casts from 1 unit along
 * that ray in the pointer's own forward direction, with radius 0.3 and a range of 1000 units. The
 * hovered object is held in targetObject. A new hit gets OnMouseEnter, a held hit gets OnMouseOver
 * every frame, and a change of hit sends OnMouseExit to the old object and OnMouseEnter to the new
 * one.
 */
using UnityEngine;

[System.Serializable]
public class LaserPointer : MonoBehaviour
{
	public GameObject laserPointer;
	public GameObject OVRCamControl;
	public Vector3 PositionToMoveTo = new Vector3() ;
	public RaycastHit hit;
	
	
	public GameObject targetObject;
	public bool hover = false;
	
	void Start()
	{
		OVRCamControl = GameObject.Find("OVRCameraController");
		laserPointer = GameObject.Find("Laser Pointer");
	}
	
	void Update()
	{
		
		Ray forwardRay = new Ray(OVRCamControl.transform.position, OVRCamControl.transform.forward);
		
		PositionToMoveTo = forwardRay.GetPoint(3);
		laserPointer.transform.position = PositionToMoveTo;
		
		Ray forwardRayTest = new Ray(forwardRay.GetPoint(1), laserPointer.transform.forward);
		
	
		// Check for turning off item
		if(targetObject != null && !hover )
		{
			Debug.LogError("Sending OnMouseExit " + targetObject) ;
			targetObject.SendMessage("OnMouseExit") ;
			targetObject.SendMessageUpwards("OnMouseExit") ;
			targetObject = null ;
		}
	
	
		if (Physics.SphereCast (forwardRayTest, 0.3f, out hit, 1000))
		{
			
			// Object acquired
			if(targetObject == null)
			{
				hit.collider.SendMessageUpwards("OnMouseEnter");
				Debug.Log("OnMouseEnter from null ? " + hit.collider.name) ;		
				targetObject = hit.collider.gameObject ;	
			}
			if(targetObject != null && ( hit.collider.gameObject == targetObject))
			{
				targetObject.SendMessageUpwards("OnMouseOver") ;
				Debug.Log("OnMouseOver ? " + targetObject) ;
			}
		
		
		
			// IF OLD OJECT != NEW OBJECT
			if(targetObject != null && ( hit.collider.gameObject != targetObject))
			{
				targetObject.SendMessageUpwards("OnMouseExit") ;
				Debug.LogError("OnMouseExit from change ? " + targetObject) ;
				hit.collider.SendMessageUpwards("OnMouseEnter");
				Debug.Log("OnMouseEnter from change ? " + hit.collider.name) ;		
				targetObject = hit.collider.gameObject ;	
			}
		
			hover = true;
		}
	
		else
			hover = false;
		
	}
}
