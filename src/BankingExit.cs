/*
 * Turns this object into a clickable door: a click sets openButton, and OnGUI then shows a centred
 * "Use Door" dialog. Its "Go Outside" button moves the player to the position cached in Awake from
 * a named marker. Start enables multiplayer for one scene name; there the move is requested by
 * sending a chat command to "Play Assets". Update supplies the player transform for the local
 * move.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class BankingExit : MonoBehaviour{
		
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

            // The player is looked up by tag each frame only in single-player, so the else branch
            // below has a current reference. In multiplayer it stays unset.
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
				
				// Example: a 1280 by 720 screen puts the group at (575, 320).
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto Banking");

                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            // Toggling active off and on runs OnDisable and OnEnable on the
                            // player's components before the position is set once more.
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

            teleTo = GameObject.Find ("Outside Banking");
            // Relies on Awake running before Start. A missing or inactive marker makes Find return
            // null and this line throw.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
