/*
 * Each frame casts a ray of unlimited range from rightCamera through the screen mouse position and
 * places pointer at the hit point, so the pointer sits on scene surfaces. A second ray is then
 * cast from the camera toward that point.
 */
using UnityEngine;

[System.Serializable]
public class Pointer : MonoBehaviour
{
	public float depth = 1f;
	public GameObject pointer;
	public Camera rightCamera;
	public GameObject pointPlane;
	public int moveRight;
	public int moveLeft;
	public int moveUp;
	public int moveDown;
	
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
		var mousePos  = Input.mousePosition;
		
		var ray = rightCamera.ScreenPointToRay(mousePos);
		
		RaycastHit pointerHit;
		Physics.Raycast(ray,out pointerHit);
		var point = pointerHit.point;
		pointer.transform.position = point;
         
         var ray2 = new Ray(rightCamera.transform.position, point - rightCamera.transform.position);
         
         RaycastHit pointerHit2;
		Physics.Raycast(ray2,out pointerHit2);
		var point2 = pointerHit2.point;
	}
}
