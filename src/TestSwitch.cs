/*
 * Reacts to Z being released. The first release swaps StartingEyeballs for an instance of prefab2
 * at the same position and rotation, and destroys the starting pointer and coordCube. Every
 * release after that reloads FreshScene. Other components fill in currentPrefab1, currentPrefab2,
 * pointer and mainCam.
 */
using UnityEngine;

[System.Serializable]
public class TestSwitch : MonoBehaviour {

   public GameObject prefab1;
   public GameObject prefab2;
   public GameObject mainCamPrefab;
   public GameObject pointerPrefab;
   public GameObject coordCube;
   public GameObject startingEyeballs;
   public GameObject startingPointer;
   public GameObject currentPrefab1;
   public GameObject currentPrefab2;
   public GameObject mainCam;
   public GameObject pointer;
   public GameObject camHolder;
   public bool eyeSwitch;
   public bool startUp;

   public TestSwitch ()
   {
      // Both flags start true so the first release takes the swap branch.
      eyeSwitch = true;
      startUp = true;
   }

   public virtual void Start ()
   {
      startingEyeballs = GameObject.Find("StartingEyeballs");
      startingPointer = GameObject.Find("Pointer(Clone)");
   }

   public virtual void Update ()
   {
      if (Input.GetKeyUp (KeyCode.Z))
      {
         if (eyeSwitch && startUp)
         {
            //Switching to Non-Neg
            eyeSwitch = false;
            // Clearing startUp means the swap happens at most once per scene load, and every later
            // press reloads.
            startUp = false;
            Instantiate (prefab2, startingEyeballs.transform.position, startingEyeballs.transform.rotation);
            Destroy (startingEyeballs);
            Destroy (startingPointer);
            Destroy (coordCube);
         }
         else
         {
            Application.LoadLevel ("FreshScene");
         }
      }
   }

	public virtual void Main ()
	{
	}
}
