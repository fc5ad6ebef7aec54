/*
 * Opens a centred "Use Door" dialog when this object is clicked. Its "Go Inside" button moves the
 * tagged player to a fixed world position and closes the dialog. Update refreshes the player
 * reference every frame, so it is set before any press.
 */
using System;
using UnityEngine;

	[System.Serializable]
public class TeleToPLInside : MonoBehaviour{
		
		Transform player;												// the player character

		public bool openButton = false;
		
		public void OnMouseDown(){

			openButton = true;
			
		}
		
	    public void Update(){

            // There is no multiplayer check here, so this runs in every scene. It needs an object
            // tagged Player, or the transform access throws.
            player = GameObject.FindWithTag("Player").transform;
		
	    }
		
	    public void OnGUI(){
	
			
			if(openButton == true){
				
				int groupWidth = 130;
				int groupHeight = 80;
				
				int screenWidth = Screen.width;
				int screenHeight = Screen.height;
				
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {

                    // A fixed destination, with no marker lookup and no chat command, unlike the
                    // other door scripts.
                    player.position = new Vector3 (2357, 1, 270);					// sets new position to go to

                    openButton = false;

						}
					
				GUI.EndGroup ();
				
			}	
			
	    }
		
	    public void Main(){
		
		}
		
	}
