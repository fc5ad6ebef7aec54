/*
 * Component with no fields or behaviour; its constructor and Main do nothing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PlaceholderBehaviour2 : MonoBehaviour {
	public PlaceholderBehaviour2(){
	}
	
	public virtual void Main () {
	}
}
