using UnityEngine;

/// <summary>
/// Sits on a building's root and holds the district id that the desk prompts read.
/// </summary>
[System.Serializable]
public class HoldJsIDs : MonoBehaviour {

	public int dID;
}
