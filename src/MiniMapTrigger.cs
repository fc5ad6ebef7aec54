/*
 * While the player stays inside this trigger, shows the text object and points the minimap
 * material at this area's render texture. Leaving restores the player-following texture and hides
 * the text.
 */
using System;
using UnityEngine;

[System.Serializable]
public class MiniMapTrigger : MonoBehaviour {
	public GameObject thisTrigger;
	public Camera myMapCam;
	public GameObject player;
	public Material miniMapMat;
	public GameObject text;
	public RenderTexture myMapRT;
	
	public RenderTexture playerFollowRT;
	
	// Use this for initialization
	public virtual void Start () {
		player = GameObject.Find ("Wilderness Character");
	}
	
	public virtual void OnTriggerStay(Collider other){
		if (other.gameObject == player) {
			text.SetActive(true);
			miniMapMat.SetTexture("_MainTex", myMapRT);
		}
	}
	
	/// <summary>
	/// Unlike OnTriggerStay, this checks no collider, so any object leaving reverts the map.
	/// </summary>
	public virtual void OnTriggerExit(Collider other){
		text.SetActive(false);
		miniMapMat.SetTexture("_MainTex", playerFollowRT);
	}
	
	public virtual void Awake () {
		text.SetActive(false);
	}
}
