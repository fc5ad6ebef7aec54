/*
 * Makes this object a clickable entrance: a click sets openButton, and OnGUI shows a centred "Use
 * Door" dialog with "Go Inside". Awake caches an interior marker's position, and Start looks up
 * "Json Instructions" and picks multiplayer from the scene name. Update tracks the player by tag.
 * On press the player is moved locally, or, in multiplayer, a chat command is sent to "Play
 * Assets".
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class StockyardsDoor : MonoBehaviour{
		
		public GameObject teleTo;												// insertion point
		public Vector3 thisPos;													// where to place player
		public Transform player;												// the player character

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

            // The lookup happens only outside multiplayer, and it repeats every frame, so a
            // replaced player object is followed. In multiplayer the player field is left as it
            // is.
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
				
				// Example: an odd width such as 1365 gives (1365 - 130) / 2 = 617 with integer
				// division.
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto InStockyards");


                    } else {

                        player.position = thisPos;

                        if (player.transform.name != "Wilderness Character") {

                            GameObject charObject;
                            charObject = player.gameObject;

                            // Toggling active off and on runs the components' OnDisable and
                            // OnEnable, after which the position is written again.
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

            teleTo = GameObject.Find ("Inside Stockyd");
            // If no active object has this name, Find returns null and the next access throws.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
