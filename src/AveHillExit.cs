/*
 * Clicking this object raises openButton, and OnGUI then draws a centred "Use Door" dialog with a
 * close button and a "Go Outside" button. The destination comes from a marker whose position Awake
 * caches. Start switches to multiplayer for one scene, where the move becomes a chat command sent
 * to "Play Assets". Otherwise the player found by tag in Update is moved directly.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class AveHillExit : MonoBehaviour{
		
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

            // Re-found every frame, since Update runs before the button can be pressed in OnGUI;
            // not looked up in multiplayer, where only the chat branch runs.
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
				
				// With integer division, an odd width such as 1365 gives (1365 - 130) / 2 = 617.
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto AveHill");

                    } else {

                        player.position = thisPos;

                        // An object named exactly Wilderness Character keeps only the single
                        // position write above; any other name also gets the reset below.
                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            charObject.SetActive(false);
                            charObject.SetActive(true);
                            charObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);

                        }

                    }

							// Cleared after either branch, so one press closes the dialog.
							openButton = false;

						}
					
				GUI.EndGroup ();
				
			}	
			
	    }
		
	    public void Awake(){

            teleTo = GameObject.Find ("Outside AveHill");
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
