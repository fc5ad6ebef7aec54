using System;
using UnityEngine;

/// <summary>
/// Holds no behaviour; every Unity message here is empty.
/// </summary>
[System.Serializable]
public class OffUnDist : MonoBehaviour 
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
