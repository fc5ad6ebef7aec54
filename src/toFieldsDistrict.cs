/*
 * Clicking this object's collider loads the scene at build index 0.
 */
using UnityEngine;

public class toFieldsDistrict : MonoBehaviour {

	
	public void OnMouseDown()
	{
		Application.LoadLevel(0);
	}
}
