/*
 * Clicking this object's collider loads the scene at build index 3.
 */
using UnityEngine;

[System.Serializable]
public class LevelLoadButton : MonoBehaviour {

	public virtual void OnMouseDown()
    {
        Application.LoadLevel(3);
    }
}
