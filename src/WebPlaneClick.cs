/*
 * Clicking this object hides the web plane, shows the highlight and sets clicked. Start caches the
 * MouseLook components on the objects tagged Player and PlayerCamera.
 */
using System;
using UnityEngine;

[System.Serializable]
public class WebPlaneClick : MonoBehaviour {
	public GameObject webPlane;
	
	public bool clicked;
	
	public GameObject highLight;
	
	public MouseLook _playerMouseLook;
	public MouseLook _playerCameraMouseLook;
	/// <summary>
	/// Sets both cached MouseLook components to the same enabled state.
	/// </summary>
	public virtual void enableCamera(bool enable){
		_playerMouseLook.enabled = enable;
		_playerCameraMouseLook.enabled = enable;
    }
	
	public virtual void OnMouseDown(){
        webPlane.SetActive (false);
		highLight.SetActive (true);
		clicked = true;
		enableCamera(_playerMouseLook.enabled);
    }
	
	public virtual void Start () {
		// FindWithTag returns null when no object has the tag, so both tagged objects must exist
		// when Start runs.
		_playerMouseLook = (MouseLook)GameObject.FindWithTag( "Player" ).GetComponent(typeof(MouseLook));
		_playerCameraMouseLook = (MouseLook)GameObject.FindWithTag( "PlayerCamera" ).GetComponent(typeof(MouseLook));
	}
	
	public virtual void Main () {
	}
}
