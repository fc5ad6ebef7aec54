using UnityEngine;

[System.Serializable]
public class no_Build : MonoBehaviour {

    public GameObject triggerCube;
    public bool button;

    public virtual void Start () {
        // Find skips inactive objects, so the lookup must come before the deactivation below.
        triggerCube = GameObject.Find("triggerCube");
        triggerCube.active = false;
        
    }

    /// <summary>
    /// Once clicked, the Trigger button keeps showing, since nothing here sets button back.
    /// </summary>
    public virtual void OnMouseDown()
    {
        button = true;
    }

    public virtual void OnGUI()
    {
        if (button == true)
        {
            int buttonWidth = 80; //width of box
            int buttonHeight = 30; //height of box
            int screenWidth = Screen.width; //this is so screen sizing does not matter
            int screenHeight = Screen.height;//window placement
            int buttonX = screenWidth - buttonWidth;
            int buttonY = screenHeight - buttonHeight;

            if (GUI.Button(new Rect(10, 30, 120, 30), "Trigger")) //Creates a button at the top left of the page that activates the trigger cube.
                triggerCube.SetActive(true);
        }
    }
}
