/*
 * Hides the assigned buildDist object when the scene starts; nothing else runs.
 */
using UnityEngine;

public class BuildDistrictHider : MonoBehaviour {
public GameObject buildDist;
	
	void Start () {
	buildDist.SetActive(false);
	}
	
	void Update () {
	}
	
    void Main () {
    }
	
}
