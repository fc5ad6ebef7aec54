/*
 * Clicking this object opens a centered "Use Door" panel that sends the player to the position of
 * the Outside Warehouse object. Start checks the loaded scene name. In FieldsStartScene_At it sets
 * multiPlayer and finds Play Assets, and the button then sends "/goto Warehouse" to that object's
 * HackTheChat receiver. In other scenes Update finds the Player-tagged transform each frame, and
 * the button moves that transform directly.
 */
using System;
using UnityEngine;
[Serializable]
public class WarehouseDoor2 : MonoBehaviour
{
    public GameObject teleTo;
    public Vector3 thisPos;
    private Transform player;
    public bool openButton;
    public string thisScene;
    public bool multiPlayer;
    public GameObject playAssets;
    public WarehouseDoor2()
    {
    }

    public  void Start()
    {
        thisScene = Application.loadedLevelName;
        if (thisScene == "FieldsStartScene_At")
        {
            multiPlayer = true;
            playAssets = GameObject.Find("Play Assets");
        }
    }

    public  void OnMouseDown()
    {
        openButton = true;
    }

    public  void Update()
    {
        // In the multiplayer scene player is never assigned, so only the message branch below uses
        // a target there.
        if (!multiPlayer)
        {
            player = GameObject.FindWithTag("Player").transform;
        }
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
            if (GUI.Button(new Rect(10f, 40f, 100f, 30f), "Go Outside"))
            {
                if (multiPlayer)
                {
                    playAssets.SendMessage("HackTheChat", "/goto Warehouse");
                }
                else
                {
                    player.position = thisPos;
                    // Objects not named Wilderness Character are deactivated and reactivated, then
                    // placed at thisPos once more.
                    if (player.transform.name != "Wilderness Character")
                    {
                        GameObject gameObject = player.gameObject;
                        gameObject.SetActive(false);
                        gameObject.SetActive(true);
                        gameObject.transform.position = new Vector3(thisPos.x, thisPos.y, thisPos.z);
                    }
                }
                openButton = false;
            }
            GUI.EndGroup();
        }
    }

    /// <summary>
    /// Awake is the only place thisPos is read from the Outside Warehouse object; it runs when
    /// the object loads and replaces any serialized value.
    /// </summary>
    public  void Awake()
    {
        teleTo = GameObject.Find("Outside Warehouse");
        thisPos = teleTo.transform.position;
    }
}
