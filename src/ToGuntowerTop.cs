/*
 * Moves a player to the GunTowerA child of this object's root in one of two ways. The first is
 * releasing the mouse button while a collider is inside this trigger. The second is the "Go Up"
 * button of a centered panel opened by clicking the object. Awake and Start both read the target
 * position, and Start also hides the renderer and finds the OculusPlayer-tagged transform. The
 * renderer is shown only while something is inside the trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class ToGuntowerTop : MonoBehaviour
{
    public GameObject teleTo;
    public GameObject parent;
    public Vector3 thisPos;
    public bool triggered;
    private Transform player;
    private Transform Ocplayer;
    public bool openButton;
    public ToGuntowerTop()
    {
    }

    public  void Start()
    {
        parent = this.transform.parent.root.gameObject;
        teleTo = parent.transform.Find("GunTowerA").gameObject;
        thisPos = teleTo.transform.position;
        GetComponent<Renderer>().enabled = false;
        Ocplayer = GameObject.FindWithTag("OculusPlayer").transform;
    }

    public  void OnMouseDown()
    {
        openButton = true;
    }

    public  void Update()
    {
        player = GameObject.FindWithTag("Player").transform;
        // A mouse-up while triggered moves the OculusPlayer transform rather than the
        // Player-tagged one.
        if (triggered && Input.GetMouseButtonUp(0))
        {
            Ocplayer.position = thisPos;
        }
    }

    public  void OnTriggerEnter(Collider other)
    {
        triggered = true;
        GetComponent<Renderer>().enabled = true;
    }

    public  void OnTriggerExit(Collider other)
    {
        triggered = false;
        GetComponent<Renderer>().enabled = false;
    }

    public  void OnGUI()
    {
        if (openButton)
        {
            int width = 130;
            int height = 80;
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            // Centres the 130 by 80 panel; for example, an 800 by 600 screen gives left 335 and
            // top 260.
            int left = (screenWidth - width) / 2;
            int top = (screenHeight - height) / 2;
            GUI.BeginGroup(new Rect(left, top, width, height));
            GUI.Box(new Rect(0f, 0f, width, height), "Use Door");
            if (GUI.Button(new Rect(width - 20, 20f, 20f, 20f), "X"))
            {
                openButton = false;
            }
            if (GUI.Button(new Rect(10f, 40f, 100f, 30f), "Go Up"))
            {
                player.position = thisPos;
                // Any other player object is toggled inactive and active, and its position is set
                // again after it is reactivated.
                if (player.transform.name != "Wilderness Character")
                {
                    GameObject gameObject = player.gameObject;
                    gameObject.SetActive(false);
                    gameObject.SetActive(true);
                    gameObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
                }
                openButton = false;
            }
            GUI.EndGroup();
        }
    }

    public  void Awake()
    {
        parent = this.transform.parent.root.gameObject;
        teleTo = parent.transform.Find("GunTowerA").gameObject;
        thisPos = teleTo.transform.position;
    }
}
