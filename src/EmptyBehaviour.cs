/*
 * Declares no state; its Start, Update and Main bodies are empty.
 */
using UnityEngine;

public class EmptyBehaviour : MonoBehaviour {

	
	void Start () {
	}
	
	void Update () {
	
	}
	
    void Main () {
    }
	
}
