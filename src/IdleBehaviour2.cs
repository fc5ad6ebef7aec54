using System;
using UnityEngine;

/// <summary>
/// Empty behaviour. Start and Update do nothing.
/// </summary>
[System.Serializable]
public class IdleBehaviour2 : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}
