/// <summary>
/// Lets the player switch camera views and objects at a set of district desks through on-screen
/// button menus, and also declares nineteen components whose methods are all empty. Each desk
/// component finds its scene objects by name in Start and hides its camera and trigger. OnGUI draws
/// a Flip Page box while fullMenu is true, and each button there turns the desk, its cameras, the
/// settlement map and a shared DeskWebView on or off. In the non-canal desks, Update polls public
/// flags: clicked pins the player camera to the desk camera and disables the player's myTimer, and
/// moveCam calls CamToCharacter, which undoes that. The canal desk instead swaps between two
/// cameras and can additively load a BruneView scene, which it later removes by destroying the
/// object of that name.
/// </summary>
[System.Serializable]
public class CanalDeskCamSwitch2 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        // GameObject.Find returns only active objects and gives null when nothing matches. Each of
        // these names must therefore belong to an active object when Start runs, or the SetActive
        // calls below throw NullReferenceException.
        canalDeskCam1 = UnityEngine.GameObject.Find("Canal deskCam1");
        canalDeskCam2 = UnityEngine.GameObject.Find("BruneCam");
        canalDesk = UnityEngine.GameObject.Find("Canal Desk");
        settMap = UnityEngine.GameObject.Find("Settlement View");
        // The second camera starts hidden and is shown only by the Brune.com button. myTrigger is
        // not looked up, so it must already be assigned on the component.
        canalDeskCam2.SetActive(false);
        myTrigger.SetActive(false);
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    public virtual void Update()
    {
        // While deskCam is true, the first camera is switched back on every frame, so turning it
        // off elsewhere lasts only until the next Update. In this class deskCam is set true only
        // by the Brune view's Go Back button and false only by Brune.com.
        if (deskCam)
        {
            canalDeskCam1.SetActive(true);
        }
    }
    
    public virtual void OnGUI()
    {
        // The box sits at screen (1,20) and is 150 by 190 pixels. The four buttons start at group
        // y 30, 70, 110 and 150 and are each 30 tall, so the last ends at 180, inside the 190
        // height. The first button appears at screen y 50.
        int width = 150;
        int height = 190;
        int posLeft = 1;
        int posTop = 20;
        // OnGUI can run several times per frame for layout and input events. GUI.Button returns
        // true only on the pass that handles the click, so each branch below runs once per click.
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 120, 30), "Canal District Map"))
            {
                // Goes back to the first camera and hides the trigger. fullMenu stays true, so the
                // menu stays on screen.
                canalDeskCam2.SetActive(false);
                canalDeskCam1.SetActive(true);
                myTrigger.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map"))
            {
                // SetActiveRecursively turns on settMap and all of its children. The desk is
                // hidden and the trigger is shown.
                settMap.SetActiveRecursively(true);
                canalDesk.SetActive(false);
                canalDeskCam2.SetActive(false);
                myTrigger.SetActive(true);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Brune.com"))
            {
                // Clearing fullMenu and deskCam stops this menu and the per-frame camera
                // re-activation. Setting bruneView makes the single Go Back button below draw,
                // starting in this same OnGUI call.
                canalDeskCam2.SetActive(true);
                canalDeskCam1.SetActive(false);
                settMap.SetActive(false);
                deskCam = false;
                fullMenu = false;
                bruneView = true;
                // LoadLevelAdditive adds the BruneView scene's objects to the current scene
                // instead of replacing it. They are removed only when the Go Back branch below
                // destroys the object named BruneView.
                UnityEngine.Application.LoadLevelAdditive("BruneView");
                character.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                // Hides the desk and both cameras and shows the trigger. No flag changes, so the
                // menu keeps drawing while this component stays enabled and active.
                canalDesk.SetActive(false);
                canalDeskCam1.SetActive(false);
                canalDeskCam2.SetActive(false);
                myTrigger.SetActive(true);
            }
            UnityEngine.GUI.EndGroup();
        }
        if (bruneView)
        {
            // This button is drawn outside any group, so (10,70) is in screen coordinates.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Go Back"))
            {
                canalDesk.SetActive(false);
                canalDeskCam1.SetActive(false);
                canalDeskCam2.SetActive(false);
                myTrigger.SetActive(true);
                // fullMenu and deskCam go back to true. Update will therefore switch the first
                // camera back on next frame, even though the line above just turned it off.
                bruneView = false;
                fullMenu = true;
                deskCam = true;
                // Finds the object named BruneView, which links this step to the additive load
                // above. Destroy takes effect at the end of the current frame.
                bruneStuff = UnityEngine.GameObject.Find("BruneView");
                UnityEngine.Object.Destroy(bruneStuff);
                character.SetActive(true);
            }
        }
    }
    
    public virtual void Main()
    {
    }
    
    /// <summary>
    /// This is the camera for the Canal District Map view; Update keeps it active while deskCam is
    /// true.
    /// </summary>
    public UnityEngine.GameObject canalDeskCam1;
    
    public UnityEngine.GameObject canalDeskCam2;
    
    public UnityEngine.GameObject canalDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject bruneStuff;
    
    public UnityEngine.GameObject character;
    
    /// <summary>
    /// Must be assigned on the component. It is hidden at Start and by the map button, and shown by
    /// Settlement Map and both Go Back buttons.
    /// </summary>
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    /// <summary>
    /// Start does not set this here, so the menu shows only if the serialized value is true.
    /// Brune.com clears it and the Brune Go Back sets it again.
    /// </summary>
    public bool fullMenu;
    
    /// <summary>
    /// Each of the two buttons sets bruneView and fullMenu to opposite values, so the menu and the
    /// lone Go Back button are not both drawn after either click.
    /// </summary>
    public bool bruneView;
}
/// <summary>
/// Start, Update and Main are empty here and in each IdleBehaviour class that follows, so attaching
/// any of them adds no behaviour of its own.
/// </summary>
[System.Serializable]
public class IdleBehaviour01 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour02 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour03 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour04 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour05 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour06 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour07 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour08 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour09 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour10 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour11 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour12 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour13 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour14 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour15 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour16 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour17 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour18 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
[System.Serializable]
public class IdleBehaviour19 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
/// <summary>
/// Controls the Acropolis desk. ArtTow and AveHill repeat this class with only the object names and
/// label changed. Banking and Blvd move the desk snap into CamToDesk and also reset the far clip
/// plane.
/// </summary>
[System.Serializable]
public class AcropolisDeskCamSwitch : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        // Forcing fullMenu true overrides any serialized value, so the menu draws from the first
        // OnGUI call.
        fullMenu = true;
        acropolisDesk = UnityEngine.GameObject.Find("Acropolis Desk");
        deskWebView = UnityEngine.GameObject.Find("DeskWebView");
        // GameObject.Find skips inactive objects, and each web-view desk's Start deactivates
        // DeskWebView. Once one of them has started, the object can only be reached through the
        // SharedDeskObjects.FindInactive fallback.
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        // player and character use the same name, so both refer to whichever active Wilderness
        // Character object Find returns.
        player = UnityEngine.GameObject.Find("Wilderness Character");
        playerCam = UnityEngine.GameObject.Find("Player Camera");
        // The desk camera and trigger start hidden. moveCam starts false, so the camera is not
        // sent to playerPos on the first frame.
        acropolisDeskCam1.SetActive(false);
        myTrigger.SetActive(false);
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    public virtual void Update()
    {
        // Switches the desk camera back on every frame while deskCam is true; nothing in this
        // class sets it true.
        if (deskCam)
        {
            acropolisDeskCam1.SetActive(true);
        }
        // The bool cast uses UnityEngine.Object's conversion, which is false when the camera is
        // unassigned or destroyed. While clicked is true, the player camera copies the desk
        // camera's pose every frame and the player's myTimer stays disabled.
        if ((bool)acropolisDeskCam1 && clicked)
        {
            playerCam.transform.position = acropolisDeskCam1.transform.position;
            playerCam.transform.rotation = acropolisDeskCam1.transform.rotation;
            ((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
        }
        // This check runs after the clicked block. If both flags are true in one frame, the camera
        // ends that frame at playerPos and clicked is cleared. moveCam is never cleared here, so
        // CamToCharacter and its log message repeat every frame until something sets it false.
        if (moveCam)
        {
            CamToCharacter();
        }
    }
    
    /// <summary>
    /// Clearing clicked stops Update from pinning the camera to the desk again. The method hides
    /// the desk camera, re-enables myTimer and moves the player camera to playerPos and playerRot.
    /// This class reads those two fields but never assigns them, so they must hold the return pose
    /// first.
    /// </summary>
    public virtual void CamToCharacter()
    {
        UnityEngine.Debug.Log("Cam to character");
        clicked = false;
        acropolisDeskCam1.SetActive(false);
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }
    
    public virtual void OnGUI()
    {
        // The box sits at screen (8,20) and is 130 by 190 pixels. The Go Back button, at group y
        // 150 and 30 tall, spans screen y 170 to 200.
        int width = 130;
        int height = 190;
        int posLeft = 8;
        int posTop = 20;
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Acropolis Map"))
            {
                // Shows the desk camera and hides the web view. Unlike Update's clicked path, it
                // does not move the player camera.
                acropolisDeskCam1.SetActive(true);
                deskWebView.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map"))
            {
                // Opens the settlement map and leaves the desk. CamToCharacter runs after the desk
                // objects are hidden, restoring the camera pose and myTimer.
                settMap.SetActiveRecursively(true);
                acropolisDesk.SetActive(false);
                acropolisDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View"))
            {
                // Shows the desk camera and the shared web view, then loads districtURL into the
                // View of its CoherentUIView component. GetComponent returns null if that
                // component is absent, and the View access would then throw.
                acropolisDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                ((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                // Same exit as Settlement Map but without opening the map. fullMenu stays true, so
                // the menu keeps drawing while the component remains enabled and active.
                acropolisDesk.SetActive(false);
                acropolisDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            UnityEngine.GUI.EndGroup();
        }
    }
    
    public virtual void Main()
    {
    }
    
    public UnityEngine.GameObject acropolisDeskCam1;
    
    public UnityEngine.GameObject acropolisDeskCam2;
    
    public UnityEngine.GameObject acropolisDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject deskWebView;
    
    public UnityEngine.GameObject character;
    
    public UnityEngine.GameObject player;
    
    public UnityEngine.GameObject playerCam;
    
    /// <summary>
    /// playerPos and playerRot are the pose CamToCharacter gives the player camera.
    /// </summary>
    public UnityEngine.Vector3 playerPos;
    
    public UnityEngine.Quaternion playerRot;
    
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    public bool fullMenu;
    
    public bool bruneView;
    
    /// <summary>
    /// While true, Update calls CamToCharacter every frame.
    /// </summary>
    public bool moveCam;
    
    /// <summary>
    /// The address that the Web View button loads; this class never assigns it.
    /// </summary>
    public string districtURL;
    
    /// <summary>
    /// While true, Update pins the player camera to the desk camera every frame. Only
    /// CamToCharacter clears it.
    /// </summary>
    public bool clicked;
}
/// <summary>
/// Follows the same flow as AcropolisDeskCamSwitch, using the ArtTow desk objects and label.
/// </summary>
[System.Serializable]
public class ArtTowDeskCamSwitch : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        fullMenu = true;
        artTowDesk = UnityEngine.GameObject.Find("ArtTow Desk");
        deskWebView = UnityEngine.GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = UnityEngine.GameObject.Find("Wilderness Character");
        playerCam = UnityEngine.GameObject.Find("Player Camera");
        artTowDeskCam1.SetActive(false);
        myTrigger.SetActive(false);
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    public virtual void Update()
    {
        if (deskCam)
        {
            artTowDeskCam1.SetActive(true);
        }
        if ((bool)artTowDeskCam1 && clicked)
        {
            playerCam.transform.position = artTowDeskCam1.transform.position;
            playerCam.transform.rotation = artTowDeskCam1.transform.rotation;
            ((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
        }
        // Runs after the clicked block, so moveCam wins a frame where both flags are true.
        if (moveCam)
        {
            CamToCharacter();
        }
    }
    
    public virtual void CamToCharacter()
    {
        UnityEngine.Debug.Log("Cam to character");
        clicked = false;
        artTowDeskCam1.SetActive(false);
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }
    
    public virtual void OnGUI()
    {
        int width = 130;
        int height = 190;
        int posLeft = 8;
        int posTop = 20;
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "ArtTow Map"))
            {
                artTowDeskCam1.SetActive(true);
                deskWebView.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map"))
            {
                settMap.SetActiveRecursively(true);
                artTowDesk.SetActive(false);
                artTowDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View"))
            {
                artTowDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                ((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                artTowDesk.SetActive(false);
                artTowDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            UnityEngine.GUI.EndGroup();
        }
    }
    
    public virtual void Main()
    {
    }
    
    public UnityEngine.GameObject artTowDeskCam1;
    
    public UnityEngine.GameObject artTowDeskCam2;
    
    public UnityEngine.GameObject artTowDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject deskWebView;
    
    public UnityEngine.GameObject character;
    
    public UnityEngine.GameObject player;
    
    public UnityEngine.GameObject playerCam;
    
    public UnityEngine.Vector3 playerPos;
    
    public UnityEngine.Quaternion playerRot;
    
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    public bool fullMenu;
    
    public bool bruneView;
    
    public bool moveCam;
    
    public string districtURL;
    
    public bool clicked;
}
/// <summary>
/// Matches ArtTowDeskCamSwitch apart from the AveHill object names and label.
/// </summary>
[System.Serializable]
public class AveHillDeskCamSwitch : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        fullMenu = true;
        aveHillDesk = UnityEngine.GameObject.Find("AveHill Desk");
        deskWebView = UnityEngine.GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = UnityEngine.GameObject.Find("Wilderness Character");
        playerCam = UnityEngine.GameObject.Find("Player Camera");
        aveHillDeskCam1.SetActive(false);
        myTrigger.SetActive(false);
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    public virtual void Update()
    {
        if (deskCam)
        {
            aveHillDeskCam1.SetActive(true);
        }
        // While clicked is true, the player camera takes the AveHill desk camera's position and
        // rotation each frame.
        if ((bool)aveHillDeskCam1 && clicked)
        {
            playerCam.transform.position = aveHillDeskCam1.transform.position;
            playerCam.transform.rotation = aveHillDeskCam1.transform.rotation;
            ((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
        }
        if (moveCam)
        {
            CamToCharacter();
        }
    }
    
    public virtual void CamToCharacter()
    {
        UnityEngine.Debug.Log("Cam to character");
        clicked = false;
        aveHillDeskCam1.SetActive(false);
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
    }
    
    public virtual void OnGUI()
    {
        int width = 130;
        int height = 190;
        int posLeft = 8;
        int posTop = 20;
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "AveHill Map"))
            {
                aveHillDeskCam1.SetActive(true);
                deskWebView.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map"))
            {
                settMap.SetActiveRecursively(true);
                aveHillDesk.SetActive(false);
                aveHillDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View"))
            {
                aveHillDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                ((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                aveHillDesk.SetActive(false);
                aveHillDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            UnityEngine.GUI.EndGroup();
        }
    }
    
    public virtual void Main()
    {
    }
    
    public UnityEngine.GameObject aveHillDeskCam1;
    
    public UnityEngine.GameObject aveHillDeskCam2;
    
    public UnityEngine.GameObject aveHillDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject deskWebView;
    
    public UnityEngine.GameObject character;
    
    public UnityEngine.GameObject player;
    
    public UnityEngine.GameObject playerCam;
    
    public UnityEngine.Vector3 playerPos;
    
    public UnityEngine.Quaternion playerRot;
    
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    public bool fullMenu;
    
    public bool bruneView;
    
    public bool moveCam;
    
    public string districtURL;
    
    public bool clicked;
}
/// <summary>
/// Follows the Acropolis flow, except that the desk snap lives in CamToDesk and CamToCharacter also
/// resets the camera's far clip plane.
/// </summary>
[System.Serializable]
public class BankingDeskCamSwitch : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        fullMenu = true;
        bankingDesk = UnityEngine.GameObject.Find("Banking Desk");
        deskWebView = UnityEngine.GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = UnityEngine.GameObject.Find("Wilderness Character");
        playerCam = UnityEngine.GameObject.Find("Player Camera");
        bankingDeskCam1.SetActive(false);
        myTrigger.SetActive(false);
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    /// <summary>
    /// Copies the desk camera's position and rotation onto the player camera and disables the
    /// player's myTimer. Update calls it every frame while clicked is true, so the camera stays
    /// pinned even if something else moves it.
    /// </summary>
    public virtual void CamToDesk()
    {
        playerCam.transform.position = bankingDeskCam1.transform.position;
        playerCam.transform.rotation = bankingDeskCam1.transform.rotation;
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
    }
    
    public virtual void Update()
    {
        if (deskCam)
        {
            bankingDeskCam1.SetActive(true);
        }
        if ((bool)bankingDeskCam1 && clicked)
        {
            CamToDesk();
        }
        if (moveCam)
        {
            CamToCharacter();
        }
    }
    
    public virtual void CamToCharacter()
    {
        UnityEngine.Debug.Log("Cam to character");
        clicked = false;
        bankingDeskCam1.SetActive(false);
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
        // Sets farClipPlane to 1000 on every return to the player. GetComponent<Camera> returns
        // null if Player Camera has no Camera, and this line would then throw.
        playerCam.GetComponent<UnityEngine.Camera>().farClipPlane = 1000;
    }
    
    public virtual void OnGUI()
    {
        int width = 130;
        int height = 190;
        int posLeft = 8;
        int posTop = 20;
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Banking Dist Map"))
            {
                bankingDeskCam1.SetActive(true);
                deskWebView.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 150, 30), "Settlement Map"))
            {
                settMap.SetActiveRecursively(true);
                bankingDesk.SetActive(false);
                bankingDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View"))
            {
                bankingDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                ((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                bankingDesk.SetActive(false);
                bankingDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            UnityEngine.GUI.EndGroup();
        }
    }
    
    public virtual void Main()
    {
    }
    
    public UnityEngine.GameObject bankingDeskCam1;
    
    public UnityEngine.GameObject bankingDeskCam2;
    
    public UnityEngine.GameObject bankingDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject deskWebView;
    
    public UnityEngine.GameObject character;
    
    public UnityEngine.GameObject player;
    
    public UnityEngine.GameObject playerCam;
    
    public UnityEngine.Vector3 playerPos;
    
    public UnityEngine.Quaternion playerRot;
    
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    public bool fullMenu;
    
    public bool bruneView;
    
    public bool moveCam;
    
    public string districtURL;
    
    public bool clicked;
}
/// <summary>
/// Same as BankingDeskCamSwitch, except the menu box is 150 wide at x 1, like the canal desk, and
/// the Settlement Map button is 120 wide.
/// </summary>
[System.Serializable]
public class BlvdDeskCamSwitch : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        blvdDesk = UnityEngine.GameObject.Find("Blvd Desk");
        fullMenu = true;
        deskWebView = UnityEngine.GameObject.Find("DeskWebView");
        if (deskWebView == null) deskWebView = SharedDeskObjects.FindInactive("DeskWebView");
        player = UnityEngine.GameObject.Find("Wilderness Character");
        playerCam = UnityEngine.GameObject.Find("Player Camera");
        blvdDeskCam1.SetActive(false);
        myTrigger.SetActive(false);
        bruneView = false;
        deskWebView.SetActive(false);
        moveCam = false;
        character = UnityEngine.GameObject.Find("Wilderness Character");
    }
    
    public virtual void CamToDesk()
    {
        playerCam.transform.position = blvdDeskCam1.transform.position;
        playerCam.transform.rotation = blvdDeskCam1.transform.rotation;
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = false;
    }
    
    public virtual void Update()
    {
        if (deskCam)
        {
            blvdDeskCam1.SetActive(true);
        }
        if ((bool)blvdDeskCam1 && clicked)
        {
            // Runs every frame while clicked is true, before the moveCam check.
            CamToDesk();
        }
        if (moveCam)
        {
            CamToCharacter();
        }
    }
    
    public virtual void CamToCharacter()
    {
        UnityEngine.Debug.Log("Cam to character");
        clicked = false;
        blvdDeskCam1.SetActive(false);
        ((myTimer)player.GetComponent(typeof(myTimer))).enabled = true;
        playerCam.transform.position = playerPos;
        playerCam.transform.rotation = playerRot;
        // As with the banking desk, every return to the player sets the far clip plane to 1000.
        playerCam.GetComponent<UnityEngine.Camera>().farClipPlane = 1000;
    }
    
    public virtual void OnGUI()
    {
        // With posLeft 1, posTop 20 and size 150 by 190, the box covers screen x 1 to 151 and y 20
        // to 210.
        int width = 150;
        int height = 190;
        int posLeft = 1;
        int posTop = 20;
        if (fullMenu)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(posLeft, posTop, width, height));
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, width, height), "Flip Page");
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 30, 150, 30), "Blvd Map"))
            {
                blvdDeskCam1.SetActive(true);
                deskWebView.SetActive(false);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 70, 120, 30), "Settlement Map"))
            {
                settMap.SetActiveRecursively(true);
                blvdDesk.SetActive(false);
                blvdDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 110, 120, 30), "Web View"))
            {
                blvdDeskCam1.SetActive(true);
                deskWebView.SetActive(true);
                ((CoherentUIView)deskWebView.GetComponent(typeof(CoherentUIView))).View.Load(districtURL);
            }
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 150, 120, 30), "Go Back"))
            {
                blvdDesk.SetActive(false);
                blvdDeskCam1.SetActive(false);
                deskWebView.SetActive(false);
                CamToCharacter();
            }
            UnityEngine.GUI.EndGroup();
        }
    }
    
    public virtual void Main()
    {
    }
    
    public UnityEngine.GameObject blvdDeskCam1;
    
    public UnityEngine.GameObject blvdDeskCam2;
    
    public UnityEngine.GameObject blvdDesk;
    
    public UnityEngine.GameObject settMap;
    
    public UnityEngine.GameObject deskWebView;
    
    public UnityEngine.GameObject character;
    
    public UnityEngine.GameObject player;
    
    public UnityEngine.GameObject playerCam;
    
    public UnityEngine.Vector3 playerPos;
    
    public UnityEngine.Quaternion playerRot;
    
    public UnityEngine.GameObject myTrigger;
    
    public UnityEngine.Vector3 position1;
    
    public UnityEngine.Quaternion rotation1;
    
    public bool deskCam;
    
    public bool fullMenu;
    
    public bool bruneView;
    
    public bool moveCam;
    
    /// <summary>
    /// Loaded into DeskWebView by the Web View button.
    /// </summary>
    public string districtURL;
    
    /// <summary>
    /// Set false only by CamToCharacter; while true, CamToDesk runs each frame.
    /// </summary>
    public bool clicked;
}
