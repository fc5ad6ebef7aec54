/*
 * Shows a centred "Use Door" dialog with "Go Inside" once this object is clicked, and the button
 * moves the player to an interior marker. Awake caches the marker position, and Start finds "Json
 * Instructions" and sets multiplayer for one scene name. Update keeps the player reference
 * current, and OnGUI draws the dialog while openButton is true. In multiplayer the move is sent to
 * "Play Assets" as a chat command.
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class UniversityDoor : MonoBehaviour{
		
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

            // Update runs before OnGUI each frame, so the reference exists when the button is
            // pressed. There is no lookup in multiplayer.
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
				
				// With integer division, a 1920 by 1080 screen puts the group at (895, 500).
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto InUniversity");


                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            // Deactivating and reactivating runs OnDisable and OnEnable on the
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

            teleTo = GameObject.Find ("Inside University");
            // Awake runs before Start. The marker must exist and be active, or Find returns null
            // and this line throws.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
