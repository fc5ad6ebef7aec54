/*
 * Drives a keypad menu on the Number Menu object. Z shows or hides it, and while it is up the
 * numpad keys move between a main level and rank levels whose captions are written onto TextMesh
 * key objects. Start finds every key by name, writes the first captions, hides the keys the main
 * level does not use, and then hides the menu. Update checks mainMenu, then rank1Menu, then
 * rank2Menu in one else-if chain, so only one level handles keys in a frame. In the rank levels,
 * key 4 loads the MainMenu scene, plus returns to the main level and dot closes the menu.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using UnityEngine;

[Serializable] 
public class SettNavigate : MonoBehaviour
{
    public GameObject teleTo;
    public Vector3 thisPos;
    public GameObject label;
    public bool triggered = false;

    /// <summary>
    /// menuUp tells whether the menu is showing; mainMenu and the rank flags select which branch of
    /// Update reads the keypad.
    /// </summary>
    public bool menuUp = false;
    public bool mainMenu = false;
    public bool rank1Menu = false;
    public bool rank2Menu = false;
    public bool rank3Menu = false;
    public bool rank4Menu = false;
    public bool rank5Menu = false;
    public string labelText;
    public string buildingName;

    /// <summary>
    /// Each key object shows the text field of the same key through its TextMesh.
    /// </summary>
    public GameObject objSlash, objAst, objMinus, Digit7Object, Digit8Object, Digit9Object, Digit4Object,
                      Digit5Object, Digit6Object, Digit1Object, Digit2Object, Digit3Object, objPlus, objDot;
    public string compSlash, compAst, compMinus, comp7, comp8, comp9, comp4,
                  comp5, comp6, comp1, comp2, comp3, compPlus, compDot;
    public string  textSlash, textAst, textMinus, text7, text8, text9, text4,
                    text5, text6, text1, text2, text3, textPlus, textDot;
    public GameObject numberMenu;

    private Transform player;
    public bool cycleOnce = false;
    public float endTime;
    public float targetTime;
    public float timeBase = 0f;


    void Start()
    {
        // GameObject.Find returns only active objects, so Number Menu and every key must be active
        // when Start runs. They are hidden below, after they have been found.
        numberMenu = GameObject.Find("Number Menu");

        objSlash = GameObject.Find("Text/");
        objAst = GameObject.Find("Text*");
        objMinus = GameObject.Find("Text-");
        Digit7Object = GameObject.Find("Text7");
        Digit8Object = GameObject.Find("Text8");
        Digit9Object = GameObject.Find("Text9");
        Digit4Object = GameObject.Find("Text4");
        Digit5Object = GameObject.Find("Text5");
        Digit6Object = GameObject.Find("Text6");
        Digit1Object = GameObject.Find("Text1");
        Digit2Object = GameObject.Find("Text2");
        Digit3Object = GameObject.Find("Text3");
        objPlus = GameObject.Find("Text+");
        objDot = GameObject.Find("Text.");
        numberMenu.SetActive(false);
        // FindWithTag returns null when no object has the OculusPlayer tag, and reading transform
        // from it then stops Start with a null reference.
        player = GameObject.FindWithTag("OculusPlayer").transform;

        label = GameObject.Find("buildingText");
        labelText = label.GetComponent<TextMesh>().text;
        // The slash, asterisk and minus keys get NA and are hidden below.
        textSlash = "NA";
        textAst = "NA";
        textMinus = "NA";

        text7 = "Rank 7 Dists";
        text8 = "Rank 8 Dists";
        text9 = "Rank 9 Dists";
        text4 = "Rank 4 Dists";
        text5 = "Rank 5 Dists";
        text6 = "Rank 6 Dists";
        text1 = "Rank 1 Dists";
        text2 = "Rank 2 Dists";
        text3 = "Rank 3 Dists";
        // Plus is relabelled Go Back in the rank levels; dot keeps Close on every level.
        textPlus = "More Districts";
        textDot = "Close";

        objSlash.GetComponent<TextMesh>().text = textSlash;
        objAst.GetComponent<TextMesh>().text = textAst;
        objMinus.GetComponent<TextMesh>().text = textMinus;
        Digit7Object.GetComponent<TextMesh>().text = text7;
        Digit8Object.GetComponent<TextMesh>().text = text8;
        Digit9Object.GetComponent<TextMesh>().text = text9;
        Digit4Object.GetComponent<TextMesh>().text = text4;
        Digit5Object.GetComponent<TextMesh>().text = text5;
        Digit6Object.GetComponent<TextMesh>().text = text6;
        Digit1Object.GetComponent<TextMesh>().text = text1;
        Digit2Object.GetComponent<TextMesh>().text = text2;
        Digit3Object.GetComponent<TextMesh>().text = text3;
        objPlus.GetComponent<TextMesh>().text = textPlus;
        objDot.GetComponent<TextMesh>().text = textDot;

        // Keys 1 to 5 and dot stay visible, which matches the choices the main level reads.
        objSlash.SetActive(false);
        objAst.SetActive(false);
        objMinus.SetActive(false);
        Digit6Object.SetActive(false);
        Digit7Object.SetActive(false);
        Digit8Object.SetActive(false);
        Digit9Object.SetActive(false);
        objPlus.SetActive(false);
    }




    void Update()
    {
        
        // Toggles the whole menu; closing also clears mainMenu and the rank levels, so the hidden
        // menu no longer reacts to the keypad.
        if(Input.GetKeyUp("z")) //button = z
        {
            
            if (menuUp == true)
            {
                
                menuUp = false;
                mainMenu = false;
                rank1Menu = false;
                rank2Menu = false;
                numberMenu.SetActive(false);   
            }
            else if (menuUp == false)
            {
                
                menuUp = true;
                mainMenu = true;
                // Opening sets mainMenu, and mainMenu is the first flag Update checks, so the main
                // level handles the keys after Z.
                numberMenu.SetActive(true);
            }
        }

        endTime = Time.time;

        // While on the main level the unused keys are hidden again every frame and the rank
        // captions are put back, which undoes a rank level's keys after Go Back.
        if (mainMenu == true)
        {

            objSlash.SetActive(false);
            objAst.SetActive(false);
            objMinus.SetActive(false);
            Digit6Object.SetActive(false);
            Digit7Object.SetActive(false);
            Digit8Object.SetActive(false);
            Digit9Object.SetActive(false);
            objPlus.SetActive(false);
            // Each field and its mesh are reset together, so the main captions show on the same
            // frame the main level resumes.
            text4 = "Rank 4 Dists";
            Digit4Object.GetComponent<TextMesh>().text = text4;
            text5 = "Rank 5 Dists";
            Digit5Object.GetComponent<TextMesh>().text = text5;
            text1 = "Rank 1 Dists";
            Digit1Object.GetComponent<TextMesh>().text = text1;
            text2 = "Rank 2 Dists";
            Digit2Object.GetComponent<TextMesh>().text = text2;
            text3 = "Rank 3 Dists";
            Digit3Object.GetComponent<TextMesh>().text = text3;

            // Choices fire on key release. The chain takes only the first matching key in a frame.
            // The rank branches sit in the same else-if chain as this one, so a new level first
            // reads keys on the next frame and this release cannot also pick an item there.
            if (Input.GetKeyUp(KeyCode.Keypad4))
            {
                Debug.Log("Rank 4 Districts");
                rank4Menu = true;
                mainMenu = false;
            }
            else if (Input.GetKeyUp(KeyCode.Keypad5))
            {
                Debug.Log("Rank 5 Districts");
                rank5Menu = true;
                mainMenu = false;
            }
            else if (Input.GetKeyUp(KeyCode.Keypad1))
            {
                Debug.Log("Rank 1 Districts");
                rank1Menu = true;
                mainMenu = false;
            }
            else if (Input.GetKeyUp(KeyCode.Keypad2))
            {
                Debug.Log("Rank 2 Districts");
                rank2Menu = true;
                mainMenu = false;
            }
            else if (Input.GetKeyUp(KeyCode.Keypad3))
            {
                Debug.Log("Rank 3 Districts");
                rank3Menu = true;
                mainMenu = false;
            }
            else if (Input.GetKeyUp(KeyCode.Period))
            {
                Debug.Log("Close");
                mainMenu = false;
                // menuUp is cleared as well, so the next Z opens the menu instead of trying to
                // close it.
                menuUp = false;
                numberMenu.SetActive(false);
            }
        } //Closes Main Menu

        else if (rank1Menu == true)
        {
            // Each mesh is written from its field before the field gets the rank text. On the
            // first rank-1 frame the keys still show the main captions, and the new ones appear
            // from the next frame.
            Digit4Object.GetComponent<TextMesh>().text = text4;
            text4 = "Residential";
            Digit5Object.GetComponent<TextMesh>().text = text5;
            text5 = "Palisade";
            Digit1Object.GetComponent<TextMesh>().text = text1;
            text1 = "Fields";
            Digit2Object.GetComponent<TextMesh>().text = text2;
            text2 = "Fish Out";
            Digit3Object.GetComponent<TextMesh>().text = text3;
            text3 = "Forest Out";
            objPlus.GetComponent<TextMesh>().text = textPlus;
            textPlus = "Go Back";
            // Plus is shown for Go Back; the main branch hides it again every frame after return.
            objPlus.SetActive(true);


            if (Input.GetKeyUp(KeyCode.Keypad4))
                Application.LoadLevel("MainMenu");

            else if (Input.GetKeyUp(KeyCode.Keypad5))
               Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad1))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad2))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad3))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.KeypadPlus))
            {
                // Back on the main level, the next frame hides plus and puts the rank captions
                // back.
                rank1Menu = false;
                mainMenu = true;
            }

            else if (Input.GetKeyUp(KeyCode.Period))
            {
                // Dot closes from inside a rank and clears both flags, so the next Z reopens at
                // the main level.
                rank1Menu = false;
                mainMenu = false;
                menuUp = false;
                numberMenu.SetActive(false);
            }

        }//close rank1

        else if (rank2Menu == true)
        {
            // Rank 2 writes the same captions and reacts to the same keys as rank 1.
            Digit4Object.GetComponent<TextMesh>().text = text4;
            text4 = "Residential";
            Digit5Object.GetComponent<TextMesh>().text = text5;
            text5 = "Palisade";
            Digit1Object.GetComponent<TextMesh>().text = text1;
            text1 = "Fields";
            Digit2Object.GetComponent<TextMesh>().text = text2;
            text2 = "Fish Out";
            Digit3Object.GetComponent<TextMesh>().text = text3;
            text3 = "Forest Out";
            objPlus.GetComponent<TextMesh>().text = textPlus;
            textPlus = "Go Back";
            objPlus.SetActive(true);


            if (Input.GetKeyUp(KeyCode.Keypad4))
                Application.LoadLevel("MainMenu");

            else if (Input.GetKeyUp(KeyCode.Keypad5))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad1))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad2))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.Keypad3))
                Application.LoadLevel("");

            else if (Input.GetKeyUp(KeyCode.KeypadPlus))
            {
                rank2Menu = false;
                mainMenu = true;
            }

            else if (Input.GetKeyUp(KeyCode.Period))
            {
                rank2Menu = false;
                mainMenu = false;
                menuUp = false;
                numberMenu.SetActive(false);
            }

        }//close rank2
    }

    /// <summary>
    /// Runs when the object loads: thisPos comes from teleTo, which the scene sets.
    /// </summary>
    public void Awake()
    {
        // Awake runs before any Start, so thisPos is already filled when the first Update runs.
        thisPos = teleTo.transform.position;
        label = GameObject.Find("buildingText");
    }
}
