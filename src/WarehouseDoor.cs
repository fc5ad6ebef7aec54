/*
 * Makes this object a clickable entrance: a click raises openButton, and OnGUI then shows a
 * centred "Use Door" dialog with "Go Inside". Awake caches an interior marker's position, and
 * Start looks up "Json Instructions" and decides multiplayer from the scene name. Update refreshes
 * the player transform by tag. A press moves the player locally, or, in multiplayer, sends a chat
 * command to "Play Assets".
 */
using System;
using UnityEngine;


    [System.Serializable]

    public class WarehouseDoor : MonoBehaviour{
		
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

            // Outside multiplayer the player is re-found every frame, so a swapped player object
            // is followed. In multiplayer the player field stays unset.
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
				
				// Example: a width of 1365 gives (1365 - 130) / 2 = 617 after integer division.
				int groupPosX = (screenWidth - groupWidth) / 2;						// make base window
				int groupPosY = (screenHeight - groupHeight) / 2;
		
		
				GUI.BeginGroup (new Rect (groupPosX, groupPosY, groupWidth, groupHeight));
				
					GUI.Box (new Rect (0, 0, groupWidth, groupHeight), "Use Door");		// descriptive heading
				
						if(GUI.Button(new Rect(110,20, 20, 20), "X")){		// X close
							openButton = false;
					}

				if (GUI.Button (new Rect (10, 40, 100, 30), "Go Inside")) {



                    if (multiPlayer == true) {

                        playAssets.SendMessage("HackTheChat", "/goto InWarehouse");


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

            teleTo = GameObject.Find ("Inside Warehouse");
            // Runs before Start. A missing or inactive marker makes Find return null and this line
            // throw.
            thisPos = teleTo.transform.position;
            
		
        }
		
	}
