/*
 * Runs a timed, staged build at position1. Setting buildConst or buildTer spawns the first frame
 * prefab from Resources, and each Update counts myTimer down by frame time. Frame prefabs swap as
 * the timer passes 48, 36, 24 and 12, and the finished object or objects are placed at zero.
 * nowBuilding and notBuilding switch the scene object "triggerCube" on and off, and while that
 * cube is active canBuild is forced false, which clears the menu flags every frame. Once myTimer
 * is at or below zero, every object tagged "Construction" is destroyed each frame.
 */
using UnityEngine;

[System.Serializable]
public class ConstructionSite : MonoBehaviour {

	/// <summary>
	/// Set by a click on this object; Update resets it to false on every frame in which canBuild is
	/// false.
	/// </summary>
	public bool buttonReady;

	/// <summary>
	/// Menu flags that Update resets to false together whenever canBuild is false.
	/// </summary>
	public bool showHomes;
	public bool showHarvest;
	public bool showProcess;
	public bool showDefense;
	public bool showHappy;
	
	public bool canBuild = true;

	/// <summary>
	/// Each pair is a trigger flag and a running flag: buildConst or buildTer lasts one frame and
	/// starts buildHere or buildThere, which stays true until myTimer reaches zero.
	/// </summary>
	public bool buildHere;
	public bool buildConst;

	public bool buildTer;
	public bool buildThere;
	
	/// <summary>
	/// nowBuilding and notBuilding are set as opposites; Update turns the trigger cube on or off
	/// from them.
	/// </summary>
	public bool isBuilt;
	public bool nowBuilding;
	public bool notBuilding = true;

	public GameObject construction1;
	public GameObject construction2;
	public GameObject construction3;
	public GameObject construction4;
	public GameObject construction5;

	public GameObject building;
public GameObject buildNow;
	
	/// <summary>
	/// constDef1 to constDef5 hold the live frame instance so the next stage can destroy it before
	/// spawning its own.
	/// </summary>
	public GameObject constDef1;
	public GameObject constDef2;
	public GameObject constDef3;
	public GameObject constDef4;
	public GameObject constDef5;

	public GameObject triggerCube;

	public GameObject bTerrain;
	public GameObject tBuilding;

	public GameObject terrainStill;
	public GameObject terrainBuild;

	public object dConst1;
	
	public GameObject baseLot;
	
	/// <summary>
	/// Seconds left on the build, shared by both the normal and the terrain path. With the default
	/// 5 no stage mark is ever crossed, so frame 1 stays until zero. Starting at 60 would show
	/// frame 2 at 48, frame 3 at 36, frame 4 at 24 and frame 5 at 12.
	/// </summary>
	public float myTimer = 5f;

	public Vector3 position1;
	public Quaternion rotation1;
	/// <summary>
	/// Used only for the terrain piece, which Awake sets to zero Euler angles.
	/// </summary>
	public Quaternion rotation2=Quaternion.identity;

void OnMouseDown() {
	buttonReady = true;
}

void Start()
{
	// Update reads triggerCube on every frame with no null check, so a scene object with this name
	// must exist.
	triggerCube = GameObject.Find("triggerCube");
}	

void Update () {
	if (canBuild) {
	}

	else {
		buttonReady = false;
	
		showHomes = false;
		showHarvest = false;
		showProcess = false;
		showDefense = false;
		showHappy = false;
	}	

	// These checks use flags from the previous frame, so a build started lower down in this Update
	// switches the cube on in the next frame.
	if (notBuilding) {
		triggerCube.SetActive(false);
	}

	if (nowBuilding) {
		triggerCube.SetActive(true);
	}

	if (triggerCube.activeSelf) {
		canBuild = false;
	}


// BUILDINGS NORMAL START	

	if (buildConst)
	{
		// Cleared at once so the first frame is spawned only once per request.
		buildConst = false;
		construction1 = Resources.Load<GameObject>("Prefabs/Construction Frame 1");  
		constDef1 = Instantiate(construction1, position1, rotation1) as GameObject;
		buildHere = true;
		nowBuilding = true;
		notBuilding = false;
	}
	
	if (buildHere)
		{
		// prevTimer and the new value together find the single frame in which a mark is crossed.
		// For example, going from 48.01 to 47.99 fires the 48 stage once.
		float prevTimer = myTimer;
		// Once myTimer is not positive the timer stops changing, so it does not go further
		// negative.
		if (myTimer > 0)
	    {
			myTimer -=Time.deltaTime;
	    }

    // Each stage fires once, on the frame the timer crosses its mark.
    if (prevTimer > 48 && myTimer <= 48)
    	{
    	Destroy(constDef1);
		construction2 = Resources.Load<GameObject>("Prefabs/Construction Frame 2"); 
		constDef2 = Instantiate(construction2, position1, rotation1) as GameObject;
   		}

    if (prevTimer > 36 && myTimer <= 36)
    	{
    	Destroy(constDef2);
		construction3 = Resources.Load<GameObject>("Prefabs/Construction Frame 3");
		constDef3 = Instantiate(construction3, position1, rotation1) as GameObject;
  		}

    if (prevTimer > 24 && myTimer <= 24)
    	{
		Destroy(constDef3);
		construction4 = Resources.Load<GameObject>("Prefabs/Construction Frame 4");
		constDef4 = Instantiate(construction4, position1, rotation1) as GameObject;
    	}

    if (prevTimer > 12 && myTimer <= 12)
    	{
		Destroy(constDef4);
		construction5 = Resources.Load<GameObject>("Prefabs/Construction Frame 5");
		constDef5 = Instantiate(construction5, position1, rotation1) as GameObject;	
    	}

		// The timer stops decrementing once it is no longer positive. Whether it lands on or below
		// zero, this block and the next run on the same frame and the building is placed once.
		if (myTimer <= 0)
		{
			Destroy(constDef5);
			buildNow = Instantiate(building, position1, rotation1) as GameObject;
			isBuilt = true;
			nowBuilding = false;
			notBuilding = true;
		}  
		if (myTimer <= 0)
			{
				buildHere = false;
			}
	}   

// BUILDINGS NORMAL END



///TERRAIN BUILDINGS START

	if (buildTer)
	{
		// Same sequence as the normal path, but the result is two objects.
		buildTer = false;
		construction1 = Resources.Load<GameObject>("Prefabs/Construction Frame 1");  
		constDef1 = Instantiate(construction1, position1, rotation1) as GameObject;
		buildThere = true;
		nowBuilding = true;
		notBuilding = false;
	}
	
	if (buildThere)
		{
		float prevTimer = myTimer;
		if (myTimer > 0)
	    {
			// This decrements the same myTimer as the normal path, so if both paths were active at
			// once the timer would drop twice per frame.
			myTimer -=Time.deltaTime;
	    }
  		
    if (prevTimer > 48 && myTimer <= 48)
    	{
    	Destroy(constDef1);
		construction2 = Resources.Load<GameObject>("Prefabs/Construction Frame 2");  
		constDef2 = Instantiate(construction2, position1, rotation1) as GameObject;
   		}

    if (prevTimer > 36 && myTimer <= 36)
    	{
    	Destroy(constDef2);
		construction3 = Resources.Load<GameObject>("Prefabs/Construction Frame 3"); 
		constDef3 = Instantiate(construction3, position1, rotation1) as GameObject;
		}

    if (prevTimer > 24 && myTimer <= 24)
    	{
		Destroy(constDef3);
		construction4 = Resources.Load<GameObject>("Prefabs/Construction Frame 4");
		constDef4 = Instantiate(construction4, position1, rotation1) as GameObject;	
    	}

    if (prevTimer > 12 && myTimer <= 12)
    	{
		Destroy(constDef4);
		construction5 = Resources.Load<GameObject>("Prefabs/Construction Frame 5");
		constDef5 = Instantiate(construction5, position1, rotation1) as GameObject;
		}

		if (myTimer <= 0)
			{
				Destroy(constDef5);
				// The terrain uses rotation2 (zero rotation) while the building on top keeps
				// rotation1.
				terrainStill = Instantiate(bTerrain, position1, rotation2) as GameObject;
				terrainBuild = Instantiate(tBuilding, position1, rotation1) as GameObject;
			 	isBuilt = true;
			 	nowBuilding = false;
				notBuilding = true;
			}  
			if (myTimer <= 0)
			{
				buildThere = false;
			}
		} 	


/// TERRAIN BUILDING END


/// CLEAN UP

	// GameObject cleaner
	GameObject[] cleaner = null;
 	// Nothing in this class resets myTimer, so once it reaches zero this scan runs again on every
 	// later frame.
 	if (myTimer <= 0) 
 	{
 		cleaner = GameObject.FindGameObjectsWithTag ("Construction");
 	} 
	if (cleaner != null)
		foreach (GameObject foundObj in cleaner)
		Destroy (foundObj);
}

// END OF UPDATE

	void Awake (){
		// Unity calls Awake when the object loads, before Start.
		rotation2.eulerAngles = new Vector3(0,0,0);
	}
}
