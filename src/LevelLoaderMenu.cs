/*
 * Draws a fixed box whose buttons load scenes by build index 1 or 2 using Application.LoadLevel.
 */
using UnityEngine;

[System.Serializable]
public class LevelLoaderMenu : MonoBehaviour
{
	public virtual void  OnGUI (){
		GUI.Box(new Rect(10,10,100,90), "Loader Menu");
		
		if( GUI.Button(new Rect(80,10,20,20), "X"))
		{
		}
		
		if( GUI.Button(new Rect(20,40,80,20), "Level 1"))
			Application.LoadLevel(1);
		
		if( GUI.Button(new Rect(20,70,80,20), "Level 2"))
			Application.LoadLevel(2);
	}
	public virtual void  Main (){
	}
	
}
