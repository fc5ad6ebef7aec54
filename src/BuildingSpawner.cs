/*
 * Each press of the on-screen button spawns another copy of the building prefab at (0, 10.5, 0),
 * unrotated.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BuildingSpawner : MonoBehaviour {
	public GameObject building;
	
	public virtual void OnGUI(){
		if(GUI.Button (new Rect (25, 75, 100, 30), "Activate and Center")) {
			Instantiate(building, new Vector3 (0, 10.5f, 0), Quaternion.identity);
		}
    }
	public virtual void Main () {
	}
}
