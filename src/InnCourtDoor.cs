/*
 * Clicking this object opens a centred "Use Door" box whose "Go Outside" button leads to the
 * object named "Outside InnCourt". Awake reads that object's position before Start, so the
 * destination is fixed from then on. In the scene "FieldsStartScene_At" the button only sends
 * "/goto InnCourt" to "Play Assets". Elsewhere the Player-tagged object that Update looks up each
 * frame is moved directly. Both buttons clear the flag, which hides the box.
 */
using UnityEngine;

public class InnCourtDoor : MonoBehaviour
{

    public GameObject teleTo;
    public Vector3 thisPos;
    private Transform player;
    /// <summary>
    /// Starts false by default, so the box stays hidden until a click sets it.
    /// </summary>
    public bool openButton;
    public string thisScene;
    public bool multiPlayer;
    public GameObject playAssets;



    public void Start()
    {
        thisScene = Application.loadedLevelName;
        if ((thisScene == "FieldsStartScene_At"))
        {
            multiPlayer = true;
            playAssets = GameObject.Find("Play Assets");
        }
    }

    public void OnMouseDown()
    {
        openButton = true;
    }

    public void Update()
    {
        if ((multiPlayer == false))
        {
            // Only the direct-move branch reads player, and it is never assigned in multiplayer.
            player = GameObject.FindWithTag("Player").transform;
        }
    }

    public void OnGUI()
    {
        if ((openButton))
        {
            int boxHeight = 80;
            int boxWidth = 130;
            int scWidth = Screen.width;
            int scHeight = Screen.height;
            // This centres the 130x80 box. For example, a 1280x720 screen gives left = 575 and top =
            // 320.
            int left = ((scWidth - boxWidth) / 2);
            int top = ((scHeight - boxHeight) / 2);

            GUI.BeginGroup(new Rect(left, top, boxWidth, boxHeight));
            GUI.Box(new Rect(0, 0, boxWidth, boxHeight), "Use Door");

            // Group-local rect: the close button's right edge, 110 + 20, meets the 130-wide box
            // edge.
            if ((GUI.Button(new Rect(110, 20, 20, 20), "X")))
            {
                openButton = false;
            }

            if ((GUI.Button(new Rect(10, 40, 100, 30), "Go Outside")))
            {
                if ((multiPlayer == true))
                {
                    // SendMessage calls any method named HackTheChat on the components of Play
                    // Assets, passing this command string.
                    playAssets.SendMessage("HackTheChat", "/goto InnCourt");
                }

                else
                {
                    player.position = thisPos;
                    if (player.transform.name.ToString() != "Wilderness Character")
                    {
                        GameObject thisObject = player.gameObject;
                        // Turning the object off and on runs its OnDisable and OnEnable callbacks.
                        // The name test excludes only "Wilderness Character" from this.
                        thisObject.SetActive(false);
                        thisObject.SetActive(true);
                        thisObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
                    }
                }

                openButton = false;
            }
            GUI.EndGroup();
        }
    }

    public void Awake()
    {
        // Find returns null when no active object has this name, so the scene must contain it when
        // Awake runs.
        teleTo = GameObject.Find("Outside InnCourt");
        thisPos = teleTo.transform.position;
    }
}
