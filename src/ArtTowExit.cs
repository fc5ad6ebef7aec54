/*
 * Shows a centred "Use Door" dialog after a click on this object; "Go Outside" moves the player to
 * a named marker. Awake stores the marker position, Start turns on multiplayer mode for one scene
 * name, and Update keeps the player reference current. OnGUI draws the dialog while openButton is
 * true and performs the move. In multiplayer a chat command is sent to "Play Assets" instead of
 * moving anything locally.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class ArtTowExit : MonoBehaviour{
		
		public GameObject teleTo;												// insertion point
		public Vector3 thisPos;													// where to place player
		Transform player;												// the player character

		public bool openButton = false;
		
        public string thisScene;

        public bool multiPlayer = false;
        public GameObject playAssets;

        public void Start(){

            thisScene = Application.loadedLevelName;

            // Exact match on the loaded scene name; any other scene leaves multiPlayer false and
            // playAssets unset.
            if(thisScene == "FieldsStartScene_At"){

                multiPlayer = true;
                playAssets = GameObject.Find("Play Assets");

            }

        }

        public void OnMouseDown(){

			openButton = true;
			
		}
		
	    public void Update(){

            if(multiPlayer == false){

                player = GameObject.FindWithTag("Player").transform;
            }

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
				
						// Coordinates are relative to the group, so this 20-pixel button at x 110
						// ends flush with the group's 130-pixel right edge.
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        // SendMessage calls any method named HackTheChat on the components of Play
                        // Assets, passing this command string.
                        playAssets.SendMessage("HackTheChat", "/goto ArtTow");

                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            charObject.SetActive(false);
                            charObject.SetActive(true);
                            charObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);

                        }

                    }

							openButton = false;

						}
					
				GUI.EndGroup ();
				
			}	
			
	    }
		
	    public void Awake(){

            // Runs before Start. The object must exist and be active, or Find returns null and the
            // next line throws.
            teleTo = GameObject.Find ("Outside ArtTow");
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
