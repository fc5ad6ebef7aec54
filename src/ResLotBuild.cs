/*
 * While a collider is inside this object's trigger, a centred menu is shown. Each button spawns
 * its Inspector-assigned prefab at position1 and rotation1. The menu stays open after a click, so
 * several prefabs can be spawned at the same spot, and it closes when a collider leaves.
 */
using UnityEngine;

[System.Serializable]
public class ResLotBuild : MonoBehaviour
{
	public bool  buttonReady  ;
	public GameObject   resRnk1  ;
	public GameObject   resRnk5  ;
	public GameObject   resRnk10  ;
	public GameObject   fishPier1  ;
	public GameObject   bakery1  ;
	public GameObject   kennel1  ;
	public GameObject   farm1  ;
	public GameObject   bank1  ;
	public Vector3   position1  ;
	public Quaternion   rotation1  ;
	
	/// <summary>
	/// Any collider opens the menu, because other is not checked.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider  other   ){
		buttonReady = true ;
	}
	
	/// <summary>
	/// Any exit closes it, even if another collider is still inside.
	/// </summary>
	public virtual void  OnTriggerExit ( Collider  other   ){
		buttonReady = false ;
	}
	
	public virtual void  OnGUI ()
	{
		if ( buttonReady  )
		
		
		
		{
			int  w   =  120;
			int  h   =  350;
			int  screenWidth   =  Screen.width ;
			int  screenHeight   =  Screen.height ;
			// Example: on a 1920-pixel-wide screen, left = (1920-120)/2 = 900.
			int  left   =  (screenWidth - w)/2;
			int  top   =  (screenHeight - h)/2;
			GUI.BeginGroup(new Rect(left, top,w,h));
			GUI.Box(new Rect(0,0,w,h), "Level Select");
			// Buttons are spaced 40 pixels apart; the eighth ends at 340, inside the 350-pixel
			// box.
			if( GUI.Button(new Rect(10,30,100,30), "Rank 1 Cottage"))
			{
				Instantiate(resRnk1,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,70,100,30), "Rank 5 Cottage"))
			{
				Instantiate(resRnk5,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,110,100,30), "Rank 10 House"))
			{
				Instantiate(resRnk10,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,150,100,30), "Rank 1 Fishing Pier"))
			{
				Instantiate(fishPier1,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,190,100,30), "Rank 1 Bakery"))
			{
				Instantiate(bakery1,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,230,100,30), "Rank 1 Kennel"))
			{
				Instantiate(kennel1,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,270,100,30), "Rank 1 Farm"))
			{
				Instantiate(farm1,position1,rotation1);
			}
			if( GUI.Button(new Rect(10,310,100,30), "Rank 1 Bank"))
			{
				Instantiate(bank1,position1,rotation1);
			}
			GUI.EndGroup();
		}
		
		
		
	}
	public virtual void  Main (){
	}
	
}
