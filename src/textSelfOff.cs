using System;
using UnityEngine;

/// <summary>
/// Hides the given text object when the scene starts.
/// </summary>
[System.Serializable]
public class textSelfOff : MonoBehaviour {
	public GameObject mySelfText;
	// Use this for initialization
	public virtual void Start () {
		mySelfText.SetActive(false);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
		public virtual void Main () {
	}
}
