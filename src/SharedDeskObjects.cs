using UnityEngine;

/// <summary>
/// Looks up an object that several desks share, such as DeskWebView. GameObject.Find skips inactive
/// objects, and each desk hides the shared ones in its Start, so a desk that starts later needs this.
/// </summary>
public static class SharedDeskObjects {

	public static GameObject FindInactive(string name) {
		return System.Array.Find(Resources.FindObjectsOfTypeAll(typeof(GameObject)), o => o.name == name) as GameObject;
	}
}
