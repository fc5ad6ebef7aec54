/*
 * Gives this object a click-to-open "Use Door" dialog whose "Go Outside" button moves the player
 * to a named marker. Awake caches the marker position before Start runs, and Start selects
 * multiplayer for one scene. Update refreshes the player reference, and OnGUI draws the dialog
 * while openButton holds. The multiplayer path hands the move to "Play Assets" as a chat command.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class CanalExit : MonoBehaviour{
		
		public GameObject teleTo;												// insertion point
		public Vector3 thisPos;													// where to place player
		Transform player;												// the player character

		public bool openButton = false;
		
        public string thisScene;

        public bool multiPlayer = false;
        public GameObject playAssets;

        public void Start(){

            thisScene = Application.loadedLevelName;

            if(thisScene == "FieldsStartScene_At"){

                multiPlayer = true;
                playAssets = GameObject.Find("Play Assets");

            }

        }

        public void OnMouseDown(){

			openButton = true;
			
		}
		
	    public void Update(){

            // Outside multiplayer the player is fetched by tag every frame; in multiplayer the
            // player field stays unset and only the chat branch is used.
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
				
				// Integer centring: 1920 by 1080 gives a top-left of (895, 500).
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto Canal");

                    } else {

                        player.position = thisPos;

                        // An object named exactly Wilderness Character gets just the one position
                        // write; any other name also gets the reset below.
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

            teleTo = GameObject.Find ("Outside Canal");
            // If no active object has this name, Find returns null and reading its transform
            // throws.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
