using System;
using UnityEngine;

/// <summary>
/// Holds no behaviour; all its Unity messages are empty.
/// </summary>
[System.Serializable]
public class R3DistNumMenu : MonoBehaviour 
{
	// Use this for initialization
	public virtual void Start ()
	{
	}


	// Update is called once per frame
	public virtual void Update () 
	{
	}

	public virtual void Main ()
	{
	}
}
