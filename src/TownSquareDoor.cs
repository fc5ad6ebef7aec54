/*
 * A click on this object sets openButton, and OnGUI then draws a centred "Use Door" dialog
 * offering "Go Inside". The destination is a marker whose position Awake caches. Start also finds
 * "Json Instructions" and chooses multiplayer from the scene name. Update refreshes the player by
 * tag, so a press can move the player locally; in multiplayer a chat command goes to "Play Assets"
 * instead.
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class TownSquareDoor : MonoBehaviour{
		
		public GameObject teleTo;												// insertion point
		public Vector3 thisPos;													// where to place player
		Transform player;												// the player character

		public bool openButton = false;
		
		public GameObject jsonStuff;
        public string thisScene;

        public bool multiPlayer = false;
        public GameObject playAssets;

        public void Start(){

            jsonStuff = GameObject.Find("Json Instructions");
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

            // Fetched every frame outside multiplayer only; in multiplayer the player stays unset
            // because only the chat branch is reached.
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
				
				// Integer centring: a 1280 by 720 screen gives (575, 320).
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto InTownSq");


                    } else {

                        player.position = thisPos;

                        // An object named exactly Wilderness Character keeps only the first
                        // position write; every other name also gets the reset below.
                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            charObject.SetActive(false);
                            charObject.SetActive(true);
                            charObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);

                        }

                    }
							// Runs after either branch, so one press closes the dialog.
							openButton = false;

						}
					
				GUI.EndGroup ();
				
			}	
			
	    }
		
	    public void Awake(){

            teleTo = GameObject.Find ("Inside TownSq");
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
