using System;
using UnityEngine;

/// <summary>
/// Places the minimap in front of the player camera and makes the map camera copy the player
/// camera's pose each frame.
/// </summary>
[System.Serializable]
public class MiniMapCamFollow : MonoBehaviour {
	public GameObject player;
	public Transform miniMap;
	public int screenWidth;
	public int screenHeight;
	public Transform playerCam;
	public Camera playerCamera;
	public Transform mapCam;
	public Vector3 miniPosition;
	
	/// <summary>
	/// Screen size is read when the component awakes and is not read again afterwards.
	/// </summary>
	public MiniMapCamFollow(){
		// These are viewport coordinates. x = 0.85 is toward the right edge, y = 10 is far above
		// the top (1 is the top edge), and z = 10 is ten world units in front of the camera.
		miniPosition = new Vector3(0.85f, 10, 10);
	}

	private void Awake () {
		screenWidth = Screen.width;
		screenHeight = Screen.height;
	}

	// Use this for initialization
	public virtual void Start () {
		miniMap.position = playerCamera.ViewportToWorldPoint(miniPosition);
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Figure out location of cameras in main scene and match map camera.
		mapCam.transform.position = playerCam.position;
		// The map camera copies both the position and the rotation each frame.
		mapCam.transform.rotation = playerCam.rotation;
	}
	
	public virtual void Main () {
	}
}
