/*
 * Gives this object a click-to-open "Use Door" dialog whose "Go Inside" button moves the player to
 * an interior marker found by name. Awake stores the marker position, and Start finds "Json
 * Instructions" and enables multiplayer for one scene. Update tracks the player by tag, and OnGUI
 * draws the dialog while openButton holds. In multiplayer a chat command is sent to "Play Assets"
 * instead of a local move.
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class VatHillDoor : MonoBehaviour{
		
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

            // Exact scene-name match; any other scene leaves multiPlayer false and playAssets
            // unset.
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
				
						// Group-relative position: x 110 plus width 20 reaches the box's 130-pixel
						// right edge.
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        // Invokes any HackTheChat method on the components of Play Assets, passing
                        // this command string.
                        playAssets.SendMessage("HackTheChat", "/goto InVatHill");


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

            teleTo = GameObject.Find ("Inside VatHill");
            // If no active object has this name, Find returns null and reading its transform
            // throws.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
