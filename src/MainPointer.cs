/*
 * Each frame places the object named Pointer(Clone) 1 unit along the main camera's ray through the
 * mouse position and turns it to face the camera.
 */
using UnityEngine;

[System.Serializable]
public class MainPointer : MonoBehaviour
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
		pointer = GameObject.Find("Pointer(Clone)");
		player = GameObject.FindWithTag("Player").transform;
	}
	
	void Update()
	{
		
		Ray forwardRay  = mainCam.ScreenPointToRay(Input.mousePosition);
		
		PositionToMoveTo = forwardRay.GetPoint(1);
		pointer.transform.position = PositionToMoveTo;
		pointer.transform.LookAt(mainCam.transform);
	}
}
