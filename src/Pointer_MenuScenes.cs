/*
 * Emulates mouse messages in menu scenes. Each frame it moves pointer 3 units along the main
 * camera's ray through the mouse position, then sphere-casts onward from there with radius 0.1 and
 * a range of 3000 units. The hovered object passes through targetObject and hover as enter, over,
 * and exit plus enter on a change, with exit sent a frame after the cast stops hitting. A left
 * click while something is hit sends it doThis.
 */
using UnityEngine;

[System.Serializable]
public class Pointer_MenuScenes : MonoBehaviour
{
	public GameObject pointer;
	public Camera mainCam;
	public Vector3 PositionToMoveTo = new Vector3() ;
	public Transform player;
	public RaycastHit hit;
	
	
	public GameObject targetObject;
	public bool hover = false;
	
	void Start()
	{
		mainCam = GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
		pointer = GameObject.Find("Pointer");
		player = GameObject.FindWithTag("Player").transform;
	}
	
	void Update()
	{
		
		// This lookup runs every frame, so the ray follows whichever camera currently carries the
		// MainCamera tag.
		mainCam = GameObject.FindWithTag("MainCamera").GetComponent<Camera>();
		Ray forwardRay  = mainCam.ScreenPointToRay(Input.mousePosition);
		
		PositionToMoveTo = forwardRay.GetPoint(3);
		pointer.transform.position = PositionToMoveTo;
		
		// The cast starts 3 units out along the mouse ray and goes on in the ray's direction.
		Ray forwardRayTest = new Ray(forwardRay.GetPoint(3), forwardRay.direction);
		
		// targetObject is reassigned from last frame's hit.
		if(hit.collider != null)
			targetObject = hit.collider.gameObject ;

		// Check for turning off item
		if(targetObject != null && !hover )
		{
			Debug.LogError("Sending OnMouseExit " + targetObject) ;
			targetObject.SendMessage("OnMouseExit") ;
			targetObject.SendMessageUpwards("OnMouseExit") ;
			targetObject = null ;
		}
	
	
		if (Physics.SphereCast (forwardRayTest, 0.1f, out hit, 3000))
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
			
			// GetMouseButtonDown is true only on the press frame, so each click sends doThis once
			// to the hit collider and its parents.
			if((Input.GetMouseButtonDown(0)))
			{
			
				hit.collider.SendMessageUpwards("doThis");
			}
		}
	
		else
			hover = false;
		
	}
}
