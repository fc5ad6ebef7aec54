/*
 * Empty behaviour whose Unity callbacks do nothing when attached.
 */
using UnityEngine;

[System.Serializable]
public class PlaceholderBehaviour : MonoBehaviour
{
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
