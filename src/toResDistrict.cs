/*
 * Clicking this object's collider loads the scene at build index 1.
 */
using UnityEngine;

public class toResDistrict : MonoBehaviour {

	public void OnMouseDown()
	{
		Application.LoadLevel(1);
	}
}
