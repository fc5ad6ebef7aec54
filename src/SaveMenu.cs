/*
 * F1 flips openMenu and the Save Menu button sets it, while OnGUI draws the centered build box on
 * each pass without reading that flag.
 */
using UnityEngine;

[System.Serializable]
public class SaveMenu : MonoBehaviour
{
	public bool openMenu = false;
	
	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.F1)) {
			if (openMenu) {
				openMenu = false;
			}else {
				openMenu = true;
			}
		}
	}
	
	public virtual void OnGUI() {
    	if (GUI.Button(new Rect(20,40,80,20), "Save Menu")) {
       		openMenu = true;
    	}

		int w = 130;
		int h = 300;
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;
		// Centers a 130 by 300 group: on a 1920 by 1080 screen it starts at 895, 390.
		int left = (screenWidth-w)/2;
		int top = (screenHeight-h)/2;

		GUI.BeginGroup(new Rect(left, top, w, h));
		GUI.Box(new Rect(0,0,w,h), "Build Something!");

		if(GUI.Button(new Rect(10,30,100,30), "Build Exclusive")){
		}
		
		GUI.EndGroup();		
	}

	public virtual void Main() {
	}
}
