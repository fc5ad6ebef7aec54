/*
 * Marks its GameObject in Awake so that scene loads do not destroy it.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DontDestroyOnLoad : MonoBehaviour 
{

	public DontDestroyOnLoad () 
	{
	}
	
	public virtual void Awake ()
	{
		DontDestroyOnLoad (gameObject);
	}

	public virtual void Main ()
	{
	}
}
