/*
 * Declares a component whose only method, Main, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class Save_loadFromSave : MonoBehaviour
{
	
	public virtual void  Main ()
	{}
}
