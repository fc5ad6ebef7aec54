using UnityEngine;

/// <summary>
/// Adds no behaviour: Start, Update and Main are all empty.
/// </summary>
public class NoOpDoor : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Main () {
	}
}
