/*
 * Clicking this object opens a small centered door dialog. Its Go Inside button deactivates
 * player1 and cam1, activates player2 and closes the dialog. Start must run before a click so that
 * the objects found by name are cached.
 */
using UnityEngine;

public class toInsidePlayer : MonoBehaviour {
	public bool openButton = false;
	public Vector3 position1;
	public Quaternion rotation1;
	private GameObject player1;
	private GameObject player2;
	private GameObject cam1;
	private GameObject doorInside;
	
	public void OnMouseDown()
	{
		openButton = true;
	}
	public void Start()
	{
		player1 = GameObject.Find("player1");
		player2 = GameObject.Find("player2");
		cam1 = GameObject.Find("cam1");
		doorInside = GameObject.Find("doorInside");
	}
	public void OnGUI()
	{
		if(openButton == true)
		{
			int width = 130,height = 80;
			int screenWidth = Screen.width,screenHeight = Screen.height;
			// Centers the 130x80 box, so on a 1920x1080 screen left is 895 and top is 500.
			int left = (screenWidth - width) / 2;
			int top = (screenHeight - height) / 2;
		
			GUI.BeginGroup(new Rect(left, top, width, height ));
			// Create a box with a border
			GUI.Box (new Rect(0, 0, width, height ), "Use Door");
			if (GUI.Button (new Rect (110, 20, 20, 20), "X"))
			openButton = false;
			if(GUI.Button (new Rect (10, 40, 100, 30), "Go Inside "))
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
