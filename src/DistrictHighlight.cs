/*
 * Shows this object's renderer and the text object only while the pointer is over its collider;
 * Awake hides the text and Start hides both.
 */
using UnityEngine;

public class DistrictHighlight : MonoBehaviour {

public GameObject text;
	
	void Start() {
		GetComponent<Renderer>().enabled = false;
		text.SetActive(false);
	}
	
	void OnMouseOver() {
		GetComponent<Renderer>().enabled = true;
		text.SetActive(true);
	}

	void OnMouseExit() {
		GetComponent<Renderer>().enabled = false;
		text.SetActive(false);
	}
    void Awake () {
		text.SetActive(false);
    }
	
}
