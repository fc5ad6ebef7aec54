/*
 * Opens a centered "Use Door" panel when the door's collider is clicked. Its "Go Inside" button
 * has two modes. In the FieldsStartScene_At scene it sends "/goto InPiazSig" to the "Play Assets"
 * object. In any other scene it moves the Player-tagged object to the cached position of "Inside
 * PiazSig". Awake caches the target, Start picks the mode, Update refreshes the player, and OnGUI
 * acts on the flag that OnMouseDown sets.
 */
using UnityEngine;

[System.Serializable]
public class DoorToPiazSig : MonoBehaviour 
{
    public GameObject teleTo;
    public Vector3 thisPos;
    private Transform player;
    public bool openButton = false;
    public GameObject jsonStuff;
    public string thisScene;
    public bool multiPlayer;
    public GameObject playAssets;
    public DoorToPiazSig()
    {

    }
    public virtual void Start () 
    {
        jsonStuff = GameObject.Find ("Json Instructions");
        thisScene = Application.loadedLevelName;
        // Only this scene name turns on chat-command mode; nothing here sets multiPlayer back to
        // false.
        if(thisScene == "FieldsStartScene_At")
        {
            multiPlayer = true;
            playAssets = GameObject.Find ("Play Assets");
        }
    }

    public virtual void OnMouseDown()
    {
        openButton = true;
    }

    public virtual void Update () 
    {
        // The player is looked up again every frame, so it tracks whichever object holds the
        // Player tag at the time.
        if(!multiPlayer)
            player = GameObject.FindWithTag("Player").transform;
    }
    public virtual void OnGUI()
    {
        if (openButton)
        {
            int buttonWidth = 130;
            int buttonHeight = 80;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            // Integer centering: on a 1920x1080 screen, (1920-130)/2 = 895 and (1080-80)/2 = 500.
            int buttonX = (screenWidth - buttonWidth)/2;
            int buttonY = (screenHeight - buttonHeight)/2;
            GUI.BeginGroup(new Rect(buttonX, buttonY, buttonWidth, buttonHeight));
                GUI.Box(new Rect(0, 0, buttonWidth, buttonHeight),"Use Door");
                    if (GUI.Button(new Rect(110, 20, 20, 20), "X"))
                    {
                        openButton = false;
                    }
                    if (GUI.Button(new Rect(10, 40, 100, 30),"Go Inside"))
                    {
                        if(multiPlayer)
                            playAssets.SendMessage("HackTheChat", "/goto InPiazSig");
                        else
                        {
                            player.transform.position = thisPos;
                            // Except for an object named "Wilderness Character", the player is
                            // switched off and on, which runs its disable and enable handlers. It
                            // is then placed at thisPos again, so it ends there either way.
                            if(player.transform.name != "Wilderness Character")
                            {
                                GameObject thisPlayer = player.gameObject;
                                thisPlayer.SetActive(false);
                                thisPlayer.SetActive(true);
                                thisPlayer.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
                            }
                        }
                        openButton = false;
                    }
            GUI.EndGroup();
        }
    }
    public virtual void Awake () 
    {
        teleTo = GameObject.Find("Inside PiazSig");
        // The position is copied by value once, in Awake, before Start runs, and an object with
        // this name must exist then.
        thisPos = teleTo.transform.position;
    }
}
