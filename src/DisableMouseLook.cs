/*
 * Locks and hides the cursor and enables MouseLook on both the player object and its camera at
 * start, then each Caps Lock press toggles both MouseLook components together with cursor lock and
 * visibility.
 */
using UnityEngine;

[System.Serializable]
public class DisableMouseLook : MonoBehaviour
{
	public MouseLook _playerMouseLook;
	public MouseLook _playerCameraMouseLook;
	
	public virtual void Start() {
		// Both objects must exist under these exact names and carry MouseLook, or Start throws
		// before the cursor is locked.
		_playerMouseLook = (MouseLook)GameObject.Find("Wilderness Character").GetComponent(typeof(MouseLook));
		_playerCameraMouseLook = (MouseLook)GameObject.Find("Player Camera").GetComponent(typeof(MouseLook));
		
		Cursor.visible = false;
		Cursor.lockState =  CursorLockMode.Locked;
        _playerMouseLook.enabled = true;
        _playerCameraMouseLook.enabled = true;
		
		enableCamera(true);
	}

	public virtual void enableCamera(bool enable) {
		_playerMouseLook.enabled = enable;
		_playerCameraMouseLook.enabled = enable;
	}
	
	public virtual void Update() {
   		if(Input.GetKeyDown(KeyCode.CapsLock)) {
			// Cursor visibility serves as the toggle state, so mouse look stays on exactly while
			// the cursor is hidden and locked.
			if(Cursor.visible == false) {
				Cursor.visible = true;
				Cursor.lockState = CursorLockMode.None;
                _playerMouseLook.enabled = false;
                _playerCameraMouseLook.enabled = false;
			} else {
				Cursor.visible = false;
				Cursor.lockState = CursorLockMode.Locked;
                _playerMouseLook.enabled = true;
                _playerCameraMouseLook.enabled = true;
			}
		}		
	}

	public virtual void Main() {
	}
}
