/*
 * Clicking this object opens a centred menu whose buttons pick a finished building prefab from
 * Resources and set buildConst. The next Update spawns construction frame 1 at position1 and
 * rotation1 and starts a 5-second countdown. At each whole second the countdown crosses, the
 * current frame is destroyed and the next frame is spawned. At zero the chosen building is
 * spawned, the sequence stops, and all active objects tagged "Construction" are destroyed. The
 * flags hand control from OnMouseDown to OnGUI to Update, and constDef1–5 hold each stage's frame
 * so that the next stage can destroy it.
 */
using UnityEngine;

[System.Serializable]
public class ConstructionBuilder2 : MonoBehaviour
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
	public float myTimer  =   5f;
	public Vector3 position1  ;
	public Quaternion rotation1;
	public Quaternion rotation2;
	
	public ConstructionBuilder2 ()
	{
		rotation2 = Quaternion.identity;
	}
	
	public virtual void  OnMouseDown (){
		buttonReady = true ;
	}
	
	public virtual void Update ()
	{
		
		if( buildConst )
		
		
		
		
		{
			// Clearing the flag first makes this start block run once per menu choice, not every
			// frame.
			buildConst = false ;
			myTimer = 5f ;
			construction1 = Resources.Load("Prefabs/Construction Frame 1") as GameObject;
			constDef1 =  Instantiate(construction1,position1,rotation1) as GameObject;
			buildHere = true ;
		}
		//build sequencer
		if( buildHere  )
		{
			// The timer is saved before the decrement so that crossings can be caught even when
			// one frame skips several thresholds. For example, going from 4.2 to 2.9 fires both
			// the 4 and the 3 stages in order, leaving frame 3 in place.
			float prevTimer = myTimer ;
			if( myTimer > 0 ) 
			{
				myTimer -= Time.deltaTime ;
			}
			// A swap fires once, on the frame the timer crosses a whole second, e.g. 4.
			if( prevTimer > 4 && myTimer <= 4 )
			{
				Destroy(constDef1);
				construction2 = Resources.Load("Prefabs/Construction Frame 2") as GameObject;
				constDef2 =  Instantiate(construction2,position1,rotation1) as GameObject;
			}
			if( prevTimer > 3 && myTimer <= 3 )
			{
				Destroy(constDef2);
				construction3 = Resources.Load("Prefabs/Construction Frame 3") as GameObject;
				constDef3 =  Instantiate(construction3,position1,rotation1) as GameObject;
			}
			if( prevTimer > 2	 && myTimer <= 2 )
			{
				Destroy(constDef3);
				construction4 = Resources.Load("Prefabs/Construction Frame 4") as GameObject;
				constDef4 =  Instantiate(construction4,position1,rotation1) as GameObject;
			}
			if( prevTimer > 1  && myTimer <= 1 )
			{
				Destroy(constDef4);
				construction5 = Resources.Load("Prefabs/Construction Frame 5") as GameObject;
				constDef5 =  Instantiate(construction5,position1,rotation1) as GameObject;
			}
			// The building prefab was chosen in OnGUI, so it is assigned before the sequence can
			// reach this step.
			if( myTimer <= 0 )
			{
				Destroy(constDef5);
				buildNow =  (GameObject)Instantiate(building,position1,rotation1) ;
			}
			// The final decrement takes the timer to zero or below, which ends the sequence.
			if( myTimer <= 0 )
			{
				buildHere = false ;
			}
			if( myTimer <= 0)
			{
				// This runs on the same frame as the building spawn, after buildHere is cleared,
				// so it happens only once.
				GameObject[] cTargets= GameObject.FindGameObjectsWithTag ("Construction");
				foreach (GameObject cTarget in cTargets)
				{
					Destroy (cTarget);
				}
				
				
			}
			
		}
		
		
		
	}
	
	public virtual void OnGUI ()
	{
		if( buttonReady )
		
		
		
		
		{
			int  w   =  150;
			int  h   =  310;
			int  screenWidth   =  Screen.width ;
			int  screenHeight   =  Screen.height ;
			// Integer division centres the window, e.g. on 1920x1080: left = (1920-150)/2 = 885
			// and top = (1080-310)/2 = 385.
			int  left   =  (screenWidth - w)/2;
			int  top   =  (screenHeight - h)/2;
			GUI.BeginGroup(new Rect(left, top,w,h));
			GUI.Box(new Rect(0,0,w,h), "Build Something!");
			// Rects inside BeginGroup are relative to the group, so this X sits at the window's
			// top-right.
			if( GUI.Button(new Rect(125,10,20,20), "X"))
			{
				buttonReady = false;
			}
			if( GUI.Button(new Rect(10,30,120,30), "Build Exclusive"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Exclusives/Rank 1 Barber Shop") as GameObject;
				// Update starts the build on its next call, and clearing buttonReady closes the
				// window.
				buildConst = true ;
				buttonReady = false ;
			}
			if( GUI.Button(new Rect(10,70,120,30), "Build Linked"))
			{
				building = Resources.Load("Prefabs/Complete Plots/Linked Happy/Rank 1 Church") as GameObject;
				buildConst = true ;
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
