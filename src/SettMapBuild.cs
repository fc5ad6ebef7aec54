/*
 * Shows a screen-centred menu that starts settlement districts by spawning prefabs from Resources.
 * Update finds each district's spawned clone by name every frame, and OnGUI uses those results to
 * offer only districts not yet built, with Fields required before the other Rank 1 districts. Each
 * Start button instantiates its prefab at position1 and rotation1 and moves the player to a fixed
 * spot for that district.
 */
using UnityEngine;

[System.Serializable]
public class SettMapBuild : MonoBehaviour {
	
	public bool buttonReady = true,
				canBuild = true,
				showRank1,
				showRank2;
	
	//-----Player starting Position and Rotation-------------
	public Vector3	position1;
	public Quaternion rotation1;
	
	
	//-----Building, game object and transform Vars-----------------------------
	public GameObject buildDist,
				fieldsBuilt,
				fishBuilt,
				forestBuilt,
                resBuilt,
                palsdBuilt,
                townSqBuilt,
                settMap;
	
	public Transform player;
	
	public void Update()
	{
		// These lookups are redone every frame so that the menu reflects districts spawned or
		// destroyed since the last frame. A null result means the district is not built.
		// Instantiate names copies with the suffix "(Clone)", as these names and settMap are written.
		fieldsBuilt = GameObject.Find("Fields(Clone)");
		fishBuilt = GameObject.Find("Fishing Outpost(Clone)");
		forestBuilt = GameObject.Find("Forest Outpost(Clone)");
        resBuilt = GameObject.Find("Residential(Clone)");
        palsdBuilt = GameObject.Find("Palisade(Clone)");
        townSqBuilt = GameObject.Find("Town Square(Clone)");
        settMap = GameObject.Find("Settlement View(Clone)");
		
	}
		
	
	public void OnGUI()
	{
		if(buttonReady)
		{			
		//----Rank Selection Menu-------------------------------------------------
			int w = 170, h = 150;
			
		
			// Centring example: on a 1280 by 720 screen the 170 by 150 panel gets left = (1280 -
			// 170) / 2 = 555 and top = (720 - 150) / 2 = 285; integer division drops any half
			// pixel.
			int x = Screen.width;
			int y = Screen.height;
			int left = (x - w) / 2;
    		int top = (y - h) / 2;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Build a District");
			
			// settMap comes from Update's lookup; while "Settlement View(Clone)" is absent it is
			// null and this call throws.
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActive(false);
			
	   		if(GUI.Button(new Rect(10, 30, 140, 30), "Build Rank 1 Districts"))
			{
				showRank1 = true;
				buttonReady = false;
			}
			
	    	if(GUI.Button(new Rect(10, 70, 140, 30), "Build Rank 2 Districts"))
			{
				showRank2 = true;
				buttonReady = false;
			}

	    	if(GUI.Button(new Rect(10, 110, 140, 30), "Back"))
				settMap.SetActive(false);
			GUI.EndGroup();
		}
	
	//----Rank 1 Building Selects-------------------------------------------------------
		if(showRank1)
		{
			int w = 170, h = 190;
			int x = Screen.width;
			int y = Screen.height;
			int left = (x - w) / 2;
    		int top = (y - h) / 2;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 1 Districts");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActive(false);
			
			// Until a Fields clone exists, only "Establish Fields" is offered; after that, each
			// outpost has a button until its own clone exists, which Update notices on the next
			// frame.
			if (fieldsBuilt != null)
		    {
				if (fishBuilt != null)
				{}
					else
						if(GUI.Button(new Rect(10, 30, 140, 30), "Start Fishing Outpost"))
						{
						    // Resources.Load reads the prefab by its path under a Resources
						    // folder; the as cast yields null if the asset is missing or not a
						    // GameObject, and Instantiate then throws.
						    buildDist =  Resources.Load("Districts/Fishing Outpost") as GameObject; 
							Instantiate(buildDist, position1, rotation1);
							player.position = new Vector3(627, 7, -1737);
							// buttonReady is already false while this panel shows, so the panel
							// stays open; the button hides itself once Update finds the new clone.
							buttonReady = false;
						}
				
				
				if (forestBuilt != null)
				{}
					else
						if(GUI.Button(new Rect(10, 70, 140, 30), "Start Forest Outpost"))
						{
						    buildDist =  Resources.Load("Districts/Forest Outpost") as GameObject;
							Instantiate(buildDist, position1, rotation1);
							player.position = new Vector3(8203.82f, -4, 347);
							buttonReady = false;
						}
				//--Residential------------------------------------------------------------------
				if (resBuilt != null)
				{}
					else
						if(GUI.Button(new Rect(10, 110, 140, 30), "Start Residential District"))
						{
						    buildDist =  Resources.Load("Districts/Residential") as GameObject; 
							Instantiate(buildDist, position1, rotation1);
							player.position = new Vector3(2999, 126, -2577);
							buttonReady = false;
						}
			}
			
			else
				if(GUI.Button(new Rect(10, 30, 120, 30), "Establish Fields"))
				{
				    buildDist =  Resources.Load("Districts/Fields") as GameObject;
					Instantiate(buildDist, position1, rotation1);
					player.position = new Vector3(8206.5f, 87.8f, 222);
					// Clearing showRank1 while buttonReady is already false leaves neither menu
					// drawn by this method.
					showRank1 = false;
				}
			
			GUI.EndGroup();
		}
	//----Rank 2 Building Selects-------------------------------------------------------
		if(showRank2)
		{
			int w = 170, h = 190;
			int x = Screen.width;
			int y = Screen.height;
			int left = (x - w) / 2;
    		int top = (y - h) / 2;
		
			GUI.BeginGroup(new Rect (left, top, w, h));
			GUI.Box (new Rect(0,0,w,h), "Available Rank 2 Districts");
			
			if(GUI.Button(new Rect(125,10,20,20), "X"))
				settMap.SetActive(false);
			
				// Town Square is the only Rank 2 district, and its button disappears once its
				// clone is found.
				if (townSqBuilt != null)
					{}
				else if(GUI.Button(new Rect(10, 30, 140, 30), "Start Town Square"))
				{
					buildDist =  Resources.Load("Districts/Town Square") as GameObject; 
					Instantiate(buildDist, position1, rotation1);
					player.position = new Vector3(3737.82f, 94.5f, -2193.1f);
					showRank2 = false;
				}
		
			GUI.EndGroup();
		}
	
	}
	
	public void Main()
	{

	}

}
