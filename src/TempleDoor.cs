/*
 * Turns this object into a clickable entrance whose "Use Door" dialog has a "Go Inside" button.
 * Awake caches the position of an interior marker, and Start finds "Json Instructions" and enables
 * multiplayer for one scene name. Update supplies the player transform, and OnGUI draws the dialog
 * while openButton is set. The move is done locally, or, in multiplayer, requested as a chat
 * command to "Play Assets".
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class TempleDoor : MonoBehaviour{
		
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

            // Exact match on the loaded scene name; elsewhere playAssets stays unset and the local
            // branch is used.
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
				
						// Coordinates are group-relative, so this button ends flush with the
						// 130-pixel right edge.
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        // SendMessage calls HackTheChat on the components of Play Assets with this
                        // command; nothing moves locally.
                        playAssets.SendMessage("HackTheChat", "/goto InTemple");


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

            teleTo = GameObject.Find ("Inside Temple");
            // Relies on Awake running before Start. A missing or inactive marker makes Find return
            // null and this line throw.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
