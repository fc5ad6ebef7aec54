/*
 * Two countdown builds share this component: a 5-second "fast" path driven by buildFast and
 * fastTimer, and a 60-second path driven by buildConst and myTimer. Both are opened from the menu
 * that OnMouseDown shows. Each path spawns construction frames 1–5 at position1 in turn,
 * destroying the previous one at every threshold the timer crosses, and then spawns the finished
 * building. Both paths run inside the same Update and share constDef1–5, construction1–5 and
 * building. Only the 60-second path's timer triggers the removal of objects tagged "Construction".
 */
using UnityEngine;

[System.Serializable]
public class FastConstructionBuilder : MonoBehaviour
{
	public bool buildHere ;
	public bool buildConst ;
	public bool buttonReady ;
	public GameObject construction1  ;
	public GameObject construction2  ;
	public GameObject construction3  ;
	public GameObject construction4  ;
	public GameObject construction5  ;
	public GameObject building  ;
	public GameObject buildNow  ;
	public bool canBuild  ;
	public GameObject constDef1  ;
	public GameObject constDef2  ;
	public GameObject constDef3  ;
	public GameObject constDef4  ;
	public GameObject constDef5  ;
	/// <summary>
	/// Seconds left on the fast path, with a frame swap at each whole second from 4 down to 1.
	/// </summary>
	public float fastTimer  =   5f;
	/// <summary>
	/// Seconds left on the slow path: 60 seconds split into five 12-second stages.
	/// </summary>
	public float myTimer  =   60f;
	public bool buildFast ;
	public bool buildFastHere ;
	public Vector3 position1  ;
	public Quaternion rotation1;
	public Quaternion rotation2;
	
	/// <summary>
	/// The constructor sets the same starting values as the field initialisers.
	/// </summary>
	public FastConstructionBuilder ()
	{
		fastTimer = 5;
		myTimer = 60;
		rotation2 = Quaternion.identity;
	}
	
	public virtual void  OnMouseDown (){
		buttonReady = true ;
	}
	
	public virtual void Update ()
	{
		
		if( buildFast )
		
		
		
		{
			buildFast = false ;
			fastTimer = 5 ;
			construction1 = Resources.Load("Prefabs/Construction Frame 1") as GameObject;
			constDef1 =  Instantiate(construction1,position1,rotation1) as GameObject;
			buildFastHere = true ;
		}
		//build sequencer
		if( buildFastHere  )
		{
			// The value before the decrement is kept so that each threshold fires only on the
			// frame the timer crosses it. For example, going from 3.01 to 2.98 fires only the 3
			// stage.
			float prevFastTimer = fastTimer ;
			if( fastTimer > 0 ) 
			{
				fastTimer -= Time.deltaTime ;
			}
			if( prevFastTimer > 4 && fastTimer <= 4 )
			{
				Destroy(constDef1);
				construction2 = Resources.Load("Prefabs/Construction Frame 2") as GameObject;
				constDef2 =  Instantiate(construction2,position1,rotation1) as GameObject;
			}
			if( prevFastTimer > 3 && fastTimer <= 3 )
			{
				Destroy(constDef2);
				construction3 = Resources.Load("Prefabs/Construction Frame 3") as GameObject;
				constDef3 =  Instantiate(construction3,position1,rotation1) as GameObject;
			}
			if( prevFastTimer > 2	 && fastTimer <= 2 )
			{
				Destroy(constDef3);
				construction4 = Resources.Load("Prefabs/Construction Frame 4") as GameObject;
				constDef4 =  Instantiate(construction4,position1,rotation1) as GameObject;
			}
			if( prevFastTimer > 1  && fastTimer <= 1 )
			{
				Destroy(constDef4);
				construction5 = Resources.Load("Prefabs/Construction Frame 5") as GameObject;
				constDef5 =  Instantiate(construction5,position1,rotation1) as GameObject;
			}
			if( fastTimer <= 0 )
			{
				Destroy(constDef5);
				// The fast path always loads the church itself. Because building is shared, this
				// assignment also changes what a running 60-second build will spawn.
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church") as GameObject;
				buildNow =  (GameObject)Instantiate(building,position1,rotation1) ;
			}
			// This stops the fast sequence on the same frame the building appears.
			if( fastTimer <= 0 )
			{
				buildFastHere = false ;
			}
		}
			// The slow path starts here, independently of the fast path, and resets its own timer
			// to 60.
			if( buildConst )
			{
				buildConst = false ;
				myTimer = 60 ;
				construction1 = Resources.Load("Prefabs/Construction Frame 1") as GameObject;
				constDef1 =  Instantiate(construction1,position1,rotation1) as GameObject;
				buildHere = true ;
			}
			//build sequencer
			if( buildHere  )
			{
				// Example: at 48.01 with a deltaTime of 0.02, the timer drops to 47.99, crosses
				// 48, and frame 1 is replaced by frame 2.
				float prevTimer = myTimer ;
				if( myTimer > 0 ) 
				{
					myTimer -= Time.deltaTime ;
				}
				// Each stage fires once, on the frame the timer crosses a multiple of 12, e.g. 48.
				if( prevTimer > 48 && myTimer <= 48 )
				{
					Destroy(constDef1);
					construction2 = Resources.Load("Prefabs/Construction Frame 2") as GameObject;
					constDef2 =  Instantiate(construction2,position1,rotation1) as GameObject;
				}
				if( prevTimer > 36 && myTimer <= 36 )
				{
					Destroy(constDef2);
					construction3 = Resources.Load("Prefabs/Construction Frame 3") as GameObject;
					constDef3 =  Instantiate(construction3,position1,rotation1) as GameObject;
				}
				if( prevTimer > 24	 && myTimer <= 24 )
				{
					Destroy(constDef3);
					construction4 = Resources.Load("Prefabs/Construction Frame 4") as GameObject;
					constDef4 =  Instantiate(construction4,position1,rotation1) as GameObject;
				}
				if( prevTimer > 12  && myTimer <= 12 )
				{
					Destroy(constDef4);
					construction5 = Resources.Load("Prefabs/Construction Frame 5") as GameObject;
					constDef5 =  Instantiate(construction5,position1,rotation1) as GameObject;
				}
				if( myTimer <= 0 )
				{
					Destroy(constDef5);
					buildNow =  (GameObject)Instantiate(building,position1,rotation1) ;
				}
				if( myTimer <= 0 )
				{
					buildHere = false ;
				}
				
			}
			// This sits outside the buildHere block, so it repeats every frame while myTimer stays
			// at or below zero, until a new slow build resets it to 60.
			if( myTimer <= 0)
			{
				GameObject[] cTargets= GameObject.FindGameObjectsWithTag ("Construction");
				foreach (GameObject cTarget in cTargets)
				{
					Destroy (cTarget);
				}
				
				
			}
		
		
		
	}
	
	public virtual void OnGUI ()
	{
		if( buttonReady )
		
		
		
		
		{
			int  w   =  150;
			// A height of 150 fits three buttons; the last one starts at y 110 and ends at 140.
			int  h   =  150;
			int  screenWidth   =  Screen.width ;
			int  screenHeight   =  Screen.height ;
			int  left   =  (screenWidth - w)/2;
			int  top   =  (screenHeight - h)/2;
			GUI.BeginGroup(new Rect(left, top,w,h));
			GUI.Box(new Rect(0,0,w,h), "Build Something!");
			if( GUI.Button(new Rect(125,10,20,20), "X"))
			{
				buttonReady = false;
			}
			if( GUI.Button(new Rect(10,30,120,30), "Build Exclusive"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Barber Shop") as GameObject;
				buildConst = true ;
				buttonReady = false ;
			}
			if( GUI.Button(new Rect(10,70,120,30), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church") as GameObject;
				buildConst = true ;
				buttonReady = false ;
			}
			if( GUI.Button(new Rect(10,110,120,30), "Build Linked Fast"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church") as GameObject;
				// This starts the fast path instead of the 60-second one.
				buildFast = true ;
				buttonReady = false ;
			}
			GUI.EndGroup();
			
		}
		
		
		
	}
	public virtual void Awake ()
	{
		rotation2.eulerAngles = new Vector3 (0, 0, 0);
	}
}
