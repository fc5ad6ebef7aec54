/*
 * Each frame turns this object about its vertical axis while Q or E is held, and on Tab copies the
 * CameraRight object's rotation onto the player object.
 */
using UnityEngine;

[System.Serializable]
public class TurningWithOc : MonoBehaviour
{
	public GameObject player;
	public GameObject eyeBalls;
	public GameObject pointer;
	public bool pointerOn = true;
	public float speed = 180.0f;
	public float left;
	public float right;
	
	public virtual void Start() {
		player = GameObject.Find("First Person Controller Oc1");
		eyeBalls = GameObject.Find("CameraRight");
		pointer = GameObject.Find("Pointer(Clone");
	}
	
	public virtual void Update() {
		left = 0;
		right = 0;
		
		if (Input.GetKey(KeyCode.Q)) {
			left = 1;
		}
	
		if (Input.GetKey(KeyCode.E)) {
			right = 1;
		}
			
		// Holding Q alone gives -180 degrees per second at the default speed; holding both keys
		// cancels to zero.
		transform.Rotate(0, (-(left*speed)+(right*speed))*Time.deltaTime, 0);
		
		if (Input.GetKeyDown(KeyCode.Tab)) {		
			player.transform.rotation = eyeBalls.transform.rotation;			
		}
	}

	public virtual void Main() {
	}
}
