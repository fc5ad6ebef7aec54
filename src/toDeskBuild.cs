/*
 * Clicking the object opens a centered "Sit at Desk" box drawn in OnGUI. Its X button closes the
 * box, and "Plan Buildings" deactivates both player objects and activates cam1. Scene objects are
 * found by name once in Start.
 */
using UnityEngine;

[System.Serializable]
public class toDeskBuild : MonoBehaviour {

    GameObject player1;
    GameObject player2;
    GameObject cam1;
    GameObject desk1;

    public bool openButton;
    public Vector3 position1;
    public Quaternion rotation1;
    
	public virtual void OnMouseDown()
    {
        openButton = true;
    }

    public virtual void Start () 
    {

        // GameObject.Find returns only active objects, so each must be active when Start runs.
        player1 = GameObject.Find("player1");
        player2 = GameObject.Find("player2");
        cam1 = GameObject.Find("cam1");
        desk1 = GameObject.Find("desk1");
    }


    public virtual void OnGUI()
    {
        if (openButton == true) 
        {
            int buttonWidth = 130; //width of box
            int buttonHeight = 80; //height of box
            int screenWidth = Screen.width; //this is so screen sizing does not matter
            int screenHeight = Screen.height;//window placement
            // Centering example: an 800x600 screen places the box at (800-130)/2 = 335, (600-80)/2
            // = 260.
            int buttonX = (screenWidth - buttonWidth) / 2;
            int buttonY = (screenHeight - buttonHeight) / 2;

            GUI.BeginGroup(new Rect(buttonX, buttonY, buttonWidth, buttonHeight));
            GUI.Box(new Rect(0, 0, buttonWidth, buttonHeight), "Sit at Desk");
            // X sits at group x 110 with width 20, so it ends at the box's right edge of 130.
            if (GUI.Button(new Rect(110, 20, 20, 20), "X"))
            {

                openButton = false;
            }
            if (GUI.Button(new Rect(10, 40, 100, 30), "Plan Buildings"))
            {
                player1.SetActive(false);
                player2.SetActive(false);
                cam1.SetActive(true);
                openButton = false;
            }

            GUI.EndGroup();
        }
    }
}
