/*
 * Hides the splashyWrap object four seconds after the component starts, since Start waits on the
 * Fade coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GuiFadeOut : MonoBehaviour 
{

	public GUITexture myGUItexture;

	public GameObject splashyWrap;

	public GuiFadeOut () 
	{
	}
	
	// Use this for initialization
	public virtual IEnumerator Start ()
	{
		yield return StartCoroutine(Fade());
	}
	
	public virtual IEnumerator Fade() 
	{
		// Start stays suspended through this wait, because it yields on Fade.
		yield return new WaitForSeconds(4);

		splashyWrap.SetActive(false);
	}

	public virtual void Main ()
	{
	}
}
