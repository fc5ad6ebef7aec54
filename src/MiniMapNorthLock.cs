/*
 * Keeps the minimap's world yaw at zero from the start onward.
 */
using System;
using UnityEngine;

[System.Serializable]
public class MiniMapNorthLock : MonoBehaviour {
	public GameObject miniMap;
	
	// Use this for initialization
	public virtual void Start () {
		int ang = 0;
		Vector3 variable = miniMap.transform.eulerAngles;
		variable.y = ang;
		miniMap.transform.eulerAngles = variable;
	}
	
	/// <summary>
	/// LateUpdate runs after every Update, so any turn applied earlier in the frame is undone
	/// before rendering.
	/// </summary>
	public virtual void LateUpdate () {
		int ang = 0;
		Vector3 variable = miniMap.transform.eulerAngles;
		variable.y = ang;
		miniMap.transform.eulerAngles = variable;
	}
	
	public virtual void Main () {
	}
}
