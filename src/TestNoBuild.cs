/*
 * Spawns linked at position1 and rotation1 on start, then clears thisButton each frame while the
 * object named triggerCube is active.
 */
using UnityEngine;

[System.Serializable]
public class TestNoBuild : MonoBehaviour {

    bool DoSomething;
    public GameObject triggerCube;
    public GameObject linked;
    public Vector3 position1;
    public Quaternion rotation1;
    public bool isBuilt;
    public GameObject buildThis;
    public bool thisButton;


    public virtual void Start () {
        buildThis = Instantiate(linked, position1, rotation1) as GameObject;
        triggerCube = GameObject.Find("triggerCube");
    }

    public virtual void Update ()
    {
        // Only the cube's own active flag is read, not its parents'.
        if (triggerCube.activeSelf == true)
            thisButton = false;
	}
}
