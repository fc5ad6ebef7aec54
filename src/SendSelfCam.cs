/*
 * Every frame, sets its own GameObject as mainCam on the TestSwitch under Oculus Play Assets. It
 * also sets its Camera component as mainCam on the MainPointer of Pointer(Clone).
 */
using UnityEngine;
using System;

[System.Serializable]
public class SendSelfCam : MonoBehaviour {

	public object thisObject;
    public TestSwitch testSwitch;
    public GameObject testSwitchObject;
	public GameObject pointer;
	public MainPointer pointerScript;

    // Use this for initialization
    public virtual void Start ()
    {
        thisObject = gameObject;

        testSwitchObject = GameObject.Find("Oculus Play Assets");
        testSwitch = (TestSwitch)testSwitchObject.GetComponent(typeof(TestSwitch));
		// Unity names an instantiated Pointer prefab Pointer(Clone), so one must already exist
		// when Start runs.
		pointer = GameObject.Find("Pointer(Clone)");
		pointerScript = (MainPointer) pointer.GetComponent(typeof(MainPointer));

    }
	
	// Update is called once per frame
	public virtual void Update ()
    {
        testSwitch.mainCam = (GameObject) thisObject;
		pointerScript.mainCam = ((GameObject) thisObject).GetComponent<Camera>();
	}

	public virtual void Main ()
	{
	}
}
