/*
 * Opens a centred "Use Door" dialog when this object is clicked, and its "Go Outside" button moves
 * the player to a marker found by name. Awake caches the marker's position, and Start picks
 * multiplayer mode from the scene name. Update refreshes the player reference, and OnGUI draws the
 * dialog while openButton is set. In multiplayer the move is sent to "Play Assets" as a chat
 * command instead of being done here.
 */
using System;
using UnityEngine;


    [System.Serializable]
    public class AcropolisExit : MonoBehaviour{
		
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

            // The player is found again by tag each frame only outside multiplayer, which also
            // picks up a replaced player object. In multiplayer the player field stays unset, and
            // only the chat branch below is reached.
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
				
				// Integer centring: on a 1920 by 1080 screen the 130 by 80 group starts at (895,
				// 500).
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Outside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto Acropolis");

                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            // Deactivating and reactivating the object runs its components'
                            // OnDisable and OnEnable; after that the position is written again.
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

            teleTo = GameObject.Find ("Outside Acropolis");
            // Awake runs before Start, so the destination is cached first. If no active object has
            // this name, Find returns null and this line throws.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
