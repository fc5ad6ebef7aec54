/*
 * A free-flying camera: mouse motion adds to yaw and pitch, the Vertical and Horizontal axes move
 * it along its facing, and Q and E raise and lower it along its local up. All movement is scaled
 * by deltaTime.
 */
using UnityEngine;

[System.Serializable]
public class FlyCam : MonoBehaviour
{
	public float lookSpeed =  15.0f;
	public float moveSpeed = 15.0f;
	public float  rotationX   =  0F;
	public float  rotationY   =  0F;
	
	public virtual void  Update (){
		
		
		rotationX += Input.GetAxis ("Mouse X") * lookSpeed;
		rotationY += Input.GetAxis ("Mouse Y") * lookSpeed;
		// The pitch clamp stops the view from flipping past straight up or down.
		rotationY = Mathf.Clamp (rotationY, -90, 90);
		transform.localRotation = Quaternion.AngleAxis (rotationX, Vector3.up);
		// Yaw is rebuilt each frame from the total, then pitch is applied on top of it.
		transform.localRotation *= Quaternion.AngleAxis (rotationY, Vector3.left);
		transform.position += transform.forward * moveSpeed * Time.deltaTime * Input.GetAxis("Vertical");
		transform.position += transform.right * moveSpeed * Time.deltaTime * Input.GetAxis("Horizontal");
		if (Input.GetKey (KeyCode.Q)) 
		{
			transform.position += transform.up * moveSpeed * Time.deltaTime;
		}
		if (Input.GetKey (KeyCode.E)) 
		{
			transform.position -= transform.up * moveSpeed * Time.deltaTime;
		}
	} 
	public virtual void  Main (){
	}
	
}
