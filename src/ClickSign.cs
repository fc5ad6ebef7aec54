/*
 * Clicking this object's collider shows the web plane and hides the highlight. Start hides the web
 * plane first, so it stays hidden until the first click.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ClickSign : MonoBehaviour {
    public GameObject webPlane;
    public GameObject highLight;
    public string buildID;
	
	public bool clicked;
	
	public MouseLook _playerMouseLook;
	public MouseLook _playerCameraMouseLook;
	
	public virtual void OnMouseDown(){
		print ("You Clicked Me!");
        webPlane.SetActive (true);
		highLight.SetActive(false);
    }
	
	//Initialize
	public virtual void Start () {
		webPlane.SetActive (false);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
			
	public virtual void Main () {
	}
}
