/*
 * Toggles the cursor lock each time Tab is pressed.
 */
using UnityEngine;

[System.Serializable]
public class noMouse : MonoBehaviour 
{

    public virtual void Start () 
    {

    }

    public virtual void Update () 
    {

        // GetKeyDown fires only on the frame of the press, so holding Tab toggles once.
        if (Input.GetKeyDown(KeyCode.Tab)) 

        {
            
            if(Screen.lockCursor == true)
            
            Screen.lockCursor = false; 
            
            else 
            
            Screen.lockCursor = true;

        }
    }
}
