/*
 * Every frame, puts its own GameObject into the currentPrefab2 field of the TestSwitch on the
 * object named Oculus Play Assets.
 */
using UnityEngine;
using System;

[System.Serializable]
public class SendSelf2 : MonoBehaviour {

	public object thisObject;
    public TestSwitch testSwitch;
    public GameObject testSwitchObject;

    // Use this for initialization
    public virtual void Start ()
    {
        thisObject = gameObject;

        testSwitchObject = GameObject.Find("Oculus Play Assets");
        // If no object has that name, Find returns null and this line throws.
        testSwitch = (TestSwitch)testSwitchObject.GetComponent(typeof(TestSwitch));

    }
	
	// Update is called once per frame
	public virtual void Update ()
    {

        testSwitch.currentPrefab2 = (GameObject) thisObject;
	}

	public virtual void Main ()
	{
	}
}
