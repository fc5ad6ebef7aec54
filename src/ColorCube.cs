/*
 * Swaps colorCube's material as the mouse interacts: hover on enter, clicked on release, and
 * default on exit once a click has happened.
 */
using Coherent.UI;
using Coherent.UI.Binding;
using System;
using UnityEngine;

[Serializable] 
public class ColorCube : MonoBehaviour
{
    public GameObject colorCube;
    public Material DefaultMaterial;
    public Material HoverMaterial;
    public Material ClickedMaterial;
    public bool clicked = false;

    void Start()
    {
        colorCube.GetComponent<Renderer>().material = DefaultMaterial;
    }

    public void OnMouseEnter()
    {
        colorCube.GetComponent<Renderer>().material = HoverMaterial;
    }

    public void OnMouseUp()
    {
        colorCube.GetComponent<Renderer>().material = ClickedMaterial;
        clicked = true;
    }
    public void OnMouseExit()
    {
        // clicked is never reset, so before any click the hover material stays after the mouse
        // leaves.
        if(clicked == true)
        {
            colorCube.GetComponent<Renderer>().material = DefaultMaterial;
        }

    }

    public void Main()
    {
        
    }
}
