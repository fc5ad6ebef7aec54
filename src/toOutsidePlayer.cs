/*
 * Clicking this object opens a centered door dialog. Its Go Outside button reactivates player1,
 * deactivates player2 and cam1, and closes the dialog, which reverses the inside door's swap.
 */
using UnityEngine;

public class toOutsidePlayer : MonoBehaviour {
public bool openButton = false;
	public Vector3 position1;
	public Quaternion rotation1;
	private GameObject player1;
	private GameObject player2;
	private GameObject cam1;
	private GameObject doorOutside;
	
	public void OnMouseDown()
	{
		openButton = true;
	}
	public void Start()
	{
		player1 = GameObject.Find("player1");
		player2 = GameObject.Find("player2");
		cam1 = GameObject.Find("cam1");
		doorOutside = GameObject.Find("doorOutside");
	}
	public void OnGUI()
	{
		if(openButton == true)
		{
			int width = 130,height = 80;
			int screenWidth = Screen.width,screenHeight = Screen.height;
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
		
			GUI.BeginGroup(new Rect(left, top, width, height ));
			// Create a box with a border
			GUI.Box (new Rect(0, 0, width, height ), "Use Door");
			// In the group's local coordinates the X button ends at x 130, the box's right edge,
			// and it only hides the dialog.
			if (GUI.Button (new Rect (110, 20, 20, 20), "X"))
			openButton = false;
			// Outside Door
			if(GUI.Button (new Rect (10, 40, 100, 30), "Go Outside"))
			{
				player1.SetActive(true);
				player2.SetActive(false);
				cam1.SetActive(false);
				// Clearing openButton stops OnGUI from drawing the dialog on the next GUI pass.
				openButton = false;
			}
			GUI.EndGroup();
		}
	}
}
