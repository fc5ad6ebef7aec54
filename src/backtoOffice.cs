/*
 * Clicking the object opens a centered "Go Back" box drawn in OnGUI. Its X button closes the box,
 * and "To Office" deactivates player1 and cam1 and activates player2. The scene objects are found
 * by name once in Start.
 */
using UnityEngine;

[System.Serializable]
public class backtoOffice : MonoBehaviour {

    GameObject player1;
    GameObject player2;
    GameObject cam1;
    GameObject backInside;
    public object testvar;
    public bool openButton;
    public Vector3 position1;
    public Quaternion rotation1;
    
	public virtual void OnMouseDown()
    {
        openButton = true;
    }
    

    public virtual void Start () 
    {
        // GameObject.Find skips inactive objects, so each named object must be active when Start
        // runs.
        player1 = GameObject.Find("player1");
        player2 = GameObject.Find("player2");
        cam1 = GameObject.Find("cam1");
        backInside = GameObject.Find("backInside");
    }


    public virtual void OnGUI()
    {
        if (openButton == true) 
        {
            int buttonWidth = 130; //width of box
            int buttonHeight = 80; //height of box
            int screenWidth = Screen.width; //this is so screen sizing does not matter
            int screenHeight = Screen.height;//window placement
            // Centers the box: a 1920x1080 screen gives x (1920-130)/2 = 895 and y (1080-80)/2 =
            // 500.
            int buttonX = (screenWidth - buttonWidth) / 2;
            int buttonY = (screenHeight - buttonHeight) / 2;

            GUI.BeginGroup(new Rect(buttonX, buttonY, buttonWidth, buttonHeight));
            GUI.Box(new Rect(0, 0, buttonWidth, buttonHeight), "Go Back");
            // Rects inside the group are relative to its top-left corner.
            if (GUI.Button(new Rect(110, 20, 20, 20), "X"))
            {

                openButton = false;
            }
            if (GUI.Button(new Rect(10, 40, 100, 30), "To Office"))
            {
                player1.SetActive(false);
                player2.SetActive(true);
                cam1.SetActive(false);
                openButton = false;
            }

            GUI.EndGroup();
        }
    }
}
