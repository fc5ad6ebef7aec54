/*
 * Emulates mouse messages for whatever lies ahead of this object. Each frame it sphere-casts along
 * transform.forward from a point 2 units above the object, with radius 1 and a range of 1000
 * units. Hits pass through targetObject and hover: enter on acquire, over while held, exit plus
 * enter on a change, and exit one frame after the cast misses. Holding F sends doThis to the hit
 * collider and its parents on every frame the cast hits.
 */
using UnityEngine;

[System.Serializable]
public class LookSelect : MonoBehaviour
{
	public RaycastHit hit;
	
	
	public GameObject targetObject;
	public bool hover = false;
	bool targetRelease;
	public float rayOriginY;
	public Vector3 rayOrigin;
	
	void Update()
	{
		rayOriginY = transform.position.y + 2;
		rayOrigin = new Vector3(transform.position.x, rayOriginY, transform.position.z);

		
		
		Ray forwardRayTest = new Ray(rayOrigin, transform.forward);
		
	
		// Check for turning off item
		if(targetObject != null && !hover )
		{
			Debug.Log("Sending OnMouseExit " + targetObject) ;
			targetObject.SendMessage("OnMouseExit") ;
			targetObject.SendMessageUpwards("OnMouseExit") ;
			targetObject = null ;
		}
	
	
		if (Physics.SphereCast (forwardRayTest, 1, out hit, 1000))
		{
			
			// Object acquired
			if(targetObject == null)
			{
				hit.collider.SendMessageUpwards("OnMouseEnter");
				Debug.Log("OnMouseEnter from null ? " + hit.collider.name) ;		
				targetObject = hit.collider.gameObject ;	
			}
			// On the frame an object is acquired this also fires, so it gets OnMouseEnter and
			// OnMouseOver together.
			if(targetObject != null && ( hit.collider.gameObject == targetObject))
			{
				targetObject.SendMessageUpwards("OnMouseOver") ;
				Debug.Log("OnMouseOver ? " + targetObject) ;
			}
		
		
		
			// IF OLD OJECT != NEW OBJECT
			if(targetObject != null && ( hit.collider.gameObject != targetObject))
			{
				targetObject.SendMessageUpwards("OnMouseExit") ;
				Debug.Log("OnMouseExit from change ? " + targetObject) ;
				hit.collider.SendMessageUpwards("OnMouseEnter");
				Debug.Log("OnMouseEnter from change ? " + hit.collider.name) ;		
				targetObject = hit.collider.gameObject ;	
			}
		
			hover = true;
			
			
			if((Input.GetKey(KeyCode.F)))
			{
				Debug.Log("doThis to " + hit.collider.name);
				hit.collider.SendMessageUpwards("doThis");
			}
			
		}
	
		else
			hover = false;
	}
}
