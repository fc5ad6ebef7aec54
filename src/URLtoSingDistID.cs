using UnityEngine;

/// <summary>
/// Sits on "HoldingtheID" and takes the district picked on the single-district map: it keeps the
/// scene-style id (e.g. "FieldsScene") and loads that district's scene.
/// </summary>
[System.Serializable]
public class URLtoSingDistID : MonoBehaviour {

	public string distID;

	void NameTheDistrict(string id)
	{
		distID = id;
		Application.LoadLevel(id);
	}
}
