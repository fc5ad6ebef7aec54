/*
 * A click on this object raises openButton, and OnGUI then draws a centred "Use Door" dialog with
 * an X button and a "Go Outside" button. Awake stores the destination from a named marker, and
 * Start sets multiplayer mode for one scene name. Update keeps the player transform current.
 * Pressing the button moves the player locally, or, in multiplayer, sends a chat command to "Play
 * Assets".
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class CapHillExit : MonoBehaviour{
		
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

            if(multiPlayer == false){

                // Runs before OnGUI in each frame, so the reference is in place by the time the
                // button can be pressed. It is not looked up in multiplayer.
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
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        // Calls any HackTheChat method on the components of Play Assets, passing
                        // this command string.
                        playAssets.SendMessage("HackTheChat", "/goto CapHill");

                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            // Deactivating and then reactivating runs OnDisable and OnEnable on
                            // the player's components; the position is then written again.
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

            teleTo = GameObject.Find ("Outside CapHill");
            // Awake runs before Start, so the destination is ready first. A missing marker makes
            // Find return null and this line throw.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
