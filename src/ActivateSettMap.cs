/*
 * Toggles a settlement map view with M and switches the player between a first-person and a
 * third-person character with F3. Start finds scene objects by name, picks the menu or
 * single-player view, and treats the "FieldsStartScene_At" scene as multiplayer. It then hides the
 * view after five seconds and, outside multiplayer, starts the switch to first person. Update
 * reads the keys each frame. Opening the map frees the cursor and either disables the look scripts
 * or freezes the third-person objects, and closing the map reverses this.
 */
using UnityEngine;
using System.Collections;

// Small script to drag and drop into your Scene
// Press M to toggle it

[System.Serializable]
public class ActivateSettMap : MonoBehaviour
{	
	
	/// <summary>
	/// Set in Start; "SettMenu" takes precedence over "Settlement View". One of the two must exist,
	/// because Start uses this right away.
	/// </summary>
	public GameObject settView;
	/// <summary>
	/// Assigned only in the "Settlement View" branch, and toggled only while menu is false.
	/// </summary>
	public GameObject settCam;
	
	//Only relevant if single player
	public bool settMapOn = false;
	/// <summary>
	/// These three are fetched from settView in Start. Any of them may be null, and
	/// activateSettView checks each one.
	/// </summary>
	public SettMap2 settMapScript;
	public SettMapShow settMapScriptShow;
	public SettMapShowSing settMapScriptShowSing;
	
	public GUIStyle subtleStyle;
	
	/// <summary>
	/// True when "SettMenu" was found; this stops settCam from being toggled.
	/// </summary>
	public bool menu;
	/// <summary>
	/// The choose methods keep exactly one of these two flags true. In multiplayer neither is set
	/// here, so M changes neither look scripts nor freezing.
	/// </summary>
	public bool firstPerson;
	public bool thirdPerson;
	public bool multiPlayer;
	
	public GameObject playerObj;
	public string playerName;

	/// <summary>
	/// Found in SetupFirstPerson: one on the character and one on its "Player Camera" child.
	/// </summary>
	public MouseLook _playerMouseLook;
	public MouseLook _playerCameraMouseLook;
	
	public GameObject FirstPersonChar;
	public GameObject FirstPersonCam;
	public GameObject ThirdPersonChar;
	public GameObject ThirdPersonCam; // must be on player
	
	public string sceneName;
	
	public void Start()
	{
			
		sceneName = Application.loadedLevelName;
		
		// GameObject.Find returns only active objects.
		if (UnityEngine.GameObject.Find("SettMenu") != null) //for SettMenu
		{
				settView = UnityEngine.GameObject.Find("SettMenu");
				menu = true;
		}
		else
		{
			if (UnityEngine.GameObject.Find("Settlement View") != null) //for single player
			{
				settView = UnityEngine.GameObject.Find("Settlement View");
				settCam = UnityEngine.GameObject.Find("Settlement Cam");
				menu = false;
			}
		}
		
		// In this branch the Setup methods are skipped, so the character fields keep whatever the
		// Inspector gave them.
		if (sceneName == "FieldsStartScene_At") //For multiplayer
		{
			multiPlayer = true;	
		}
		else
		{
			// Both Setup calls must run before ChooseFirstPerson, which reads ThirdPersonChar's
			// pose.
			firstPerson = true;
			thirdPerson = false;
			SetupFirstPerson();
			SetupThirdPerson();
		}

		StartCoroutine("WaitThenOff");
		// GetComponent returns null when the component is absent, so each script field can end up
		// null.
		settMapScript = (SettMap2)settView.GetComponent(typeof(SettMap2));
		settMapScriptShow = (SettMapShow)settView.GetComponent(typeof(SettMapShow));
		settMapScriptShowSing = (SettMapShowSing)settView.GetComponent(typeof(SettMapShowSing));
		
		//Right now, user is can only switch settlement maps in single player mode
		if (!multiPlayer)
			StartCoroutine(ChooseFirstPerson());
		
	}
	
	/// <summary>
	/// The scene must contain "Wilderness Character" with a MouseLook and a "Player Camera" child
	/// that also has a MouseLook; otherwise the calls here throw.
	/// </summary>
	public virtual void  SetupFirstPerson()
	{
		FirstPersonChar = UnityEngine.GameObject.Find("Wilderness Character");
		FirstPersonCam = UnityEngine.GameObject.Find("Minimap Follow Cam");
		_playerMouseLook = (MouseLook)FirstPersonChar.GetComponent(typeof(MouseLook));
		_playerCameraMouseLook = (MouseLook)FirstPersonChar.transform.Find("Player Camera").GetComponent(typeof(MouseLook));	
	}
	
	/// <summary>
	/// Copies the third-person pose onto the first-person character, raised 2 units. For example,
	/// y=10 becomes y=12.
	/// </summary>
	public virtual IEnumerator ChooseFirstPerson()
			{
				firstPerson = true;
				thirdPerson = false;
				Vector3 pos = new Vector3();
				Quaternion rot = Quaternion.identity;
				float posY;
				pos = ThirdPersonChar.transform.position;
				rot = ThirdPersonChar.transform.rotation;
				posY = pos.y + 2;
				FirstPersonChar.SetActive(true);
				FirstPersonCam.SetActive(true);
				FirstPersonChar.transform.position = new Vector3(pos.x,posY,pos.z);
				FirstPersonChar.transform.rotation = rot;
				// Both characters stay active during this two-second wait.
				yield return new WaitForSeconds(2);
				
				ThirdPersonChar.SetActive(false);	
				ThirdPersonCam.SetActive(false);//has to be after because camera is set to child cam of char	
			}
	
	public virtual void  SetupThirdPerson()
	{
		// Falls back to "MaleCommander" when "FemCaster" is absent or inactive.
		ThirdPersonChar = UnityEngine.GameObject.Find("FemCaster");
		if (ThirdPersonChar == null)
			ThirdPersonChar = UnityEngine.GameObject.Find("MaleCommander");
		ThirdPersonCam = UnityEngine.GameObject.Find("ThrdPCamera");	
	}
	
	/// <summary>
	/// Runs synchronously, unlike ChooseFirstPerson. It moves the third-person character to the
	/// first-person pose, raised 2 units, then sets the position again without the raise.
	/// </summary>
	public virtual void  ChooseThirdPerson()
			{
		
		
		//only for single player mode
		
		firstPerson = false;
		thirdPerson = true;
		Vector3 tempPos = new Vector3();
		Quaternion tempRot = Quaternion.identity;
		float tempPosY;
		tempPos = FirstPersonChar.transform.position;
		tempRot = FirstPersonChar.transform.rotation;
		tempPosY = tempPos.y + 2;
		ThirdPersonChar.SetActive(true);
		ThirdPersonCam.SetActive(true);
    	ThirdPersonChar.transform.position = new Vector3(tempPos.x,tempPosY,tempPos.z);
		ThirdPersonChar.transform.rotation = tempRot;
		ThirdPersonChar.SetActive(false);	
		ThirdPersonChar.SetActive(true);
		
		//Change position of character back to same as first person character
		//player controller stays stuck at adjusted position when deactivated
		ThirdPersonChar.transform.position = new Vector3(tempPos.x,tempPos.y,tempPos.z);
		
		// Hides "Sheet1" and "Tabs" under the camera's "Character Sheet" child. Each of these must
		// exist or the call throws.
		GameObject charSheetObj = ThirdPersonCam.transform.Find("Character Sheet").gameObject;
		GameObject olddisplay = charSheetObj.transform.Find("Sheet1").gameObject;
		GameObject supertab = charSheetObj.transform.Find("Tabs").gameObject;
		olddisplay.SetActive(false);
		supertab.SetActive(false);
		
		FirstPersonChar.SetActive(false);
	}
		
	public void  Update()
	{	
			
		// While the map is on in multiplayer, the view is forced active every frame, which
		// overrides WaitThenOff.
		if ((multiPlayer) && settMapOn) //For multiplayer, settCam is null and hasn't been assigned. causes conflicts
		{
			settView.SetActive(true);
		}
		
	    // GetKeyUp fires once per release, so one press toggles the map once.
	    if (Input.GetKeyUp(KeyCode.M))
		{
			if (settView.active)
			{
				settMapOn = false;
				settView.SetActive(false);
				
				//For single player, not multiplayer
				if (!menu)
					settCam.SetActive(false); //cam for settmapshow2
					
		        // The cursor is locked and hidden again so the look controls work.
		        Cursor.visible = false;
        		Cursor.lockState = CursorLockMode.Locked;	
				
				if (firstPerson)
				{
					_playerMouseLook.enabled = true;
					_playerCameraMouseLook.enabled = true;
				}
				else if (thirdPerson)
				{
					ThirdPersonChar.SendMessage("Freeze", false);
					ThirdPersonCam.SendMessage("Freeze", false);
				}
			}
			else
			{
				settMapOn = true;
				settView.SetActive(true);
				
				//For Single Play, not multiplayer
				if (!menu)
					settCam.SetActive(true); 
				
				activateSettView();
				
		        // The cursor is freed so the map can be clicked.
		        Cursor.visible = true;
        		Cursor.lockState = CursorLockMode.None;
				
				if (firstPerson)
				{
					_playerMouseLook.enabled = false;
					_playerCameraMouseLook.enabled = false;
				}
				else if (thirdPerson)
				{
					ThirdPersonChar.SendMessage("Freeze", true);
					ThirdPersonCam.SendMessage("Freeze", true);
				}
			}
		}
		
		// ChooseFirstPerson sets firstPerson at its start, so a second F3 during its two-second
		// wait calls ChooseThirdPerson.
		if (Input.GetKeyUp(KeyCode.F3))
		{
			if (firstPerson)
				ChooseThirdPerson();
			else if (thirdPerson)
				StartCoroutine(ChooseFirstPerson());	
		}


	}
	
	/// <summary>
	/// Sets buttonReady on each map script that is present and skips the null ones.
	/// </summary>
	public virtual void activateSettView ()
		{
			new WaitForSeconds(1);
			if (settMapScript != null)
				settMapScript.buttonReady = true;
			if (settMapScriptShow != null)
				settMapScriptShow.buttonReady = true; //For SettMapShow.cs
			if (settMapScriptShowSing != null)
				settMapScriptShowSing.buttonReady = true;	
			return;
		}
	
	public virtual void OnGUI()
	{
		//start of main gui
		int labelX;
		
		// Anchors a 500-pixel-wide label to the right edge; at a width of 1920 it starts at
		// x=1420.
		labelX = Screen.width - 500;
		
		GUI.Label(new Rect(labelX, 0, 500, 100), "M for Settlement Map", subtleStyle);
		
		}
	
	/// <summary>
	/// Hides the view five seconds after Start. settMapOn is left unchanged.
	/// </summary>
	public virtual IEnumerator WaitThenOff()
	{
		yield return new WaitForSeconds(5);
		settView.SetActive(false);
	}
}
