/*
 * Displays a centred "Use Door" dialog once this object is clicked, and "Go Outside" sends the
 * player to a marker located by name. Awake reads the marker position, Start checks the scene name
 * to choose multiplayer, and Update fetches the player by tag. OnGUI draws the dialog while
 * openButton is true. In multiplayer a chat command is sent to "Play Assets" rather than moving
 * the player here.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class BlvdExit : MonoBehaviour{
		
		public GameObject teleTo;												// insertion point
		public Vector3 thisPos;													// where to place player
		Transform player;												// the player character

		public bool openButton = false;
		
        public string thisScene;

        public bool multiPlayer = false;
        public GameObject playAssets;

        public void Start(){

            thisScene = Application.loadedLevelName;

            // Exact scene-name comparison; in every other scene playAssets stays unset and the
            // local move is used.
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
				
						// Group-relative coordinates: x 110 plus width 20 reaches the box's
						// 130-pixel right edge.
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        // SendMessage invokes HackTheChat on the components of Play Assets with
                        // this command; nothing is moved locally.
                        playAssets.SendMessage("HackTheChat", "/goto Blvd");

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

							// Reached after either branch, so the dialog closes after one use.
							openButton = false;

						}
					
				GUI.EndGroup ();
				
			}	
			
	    }
		
	    public void Awake(){

            teleTo = GameObject.Find ("Outside Blvd");
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
