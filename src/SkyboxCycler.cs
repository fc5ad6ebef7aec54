/*
 * Starts with the day skybox and gray fog, then draws an 80 by 30 button in the bottom right
 * corner whose clicks step the skybox from day to night to dawn and back to day, setting ambient
 * light to match.
 */
using UnityEngine;

[System.Serializable]
public class SkyboxCycler : MonoBehaviour
{
	public Material dawnMaterial ;
	public Material dayMaterial ;
	public Material nightMaterial ;
	private string ButtonText = "Cycle Day";
	
	public virtual void Start() {
		RenderSettings.fogColor = Color.gray;
		RenderSettings.skybox = dayMaterial;
	}

	public virtual void OnGUI() {

		int h = 80;
      	int j = 30;
 
      	int screenWidth = Screen.width;
		int screenHeight = Screen.height;
     
      	int posX = screenWidth - h;
		int posY = screenHeight - j;
     
         if ( GUI.Button( new Rect(posX,posY,h,j),ButtonText))
		{
		
		// If the current skybox is none of the three materials, a click changes nothing.
		if (RenderSettings.skybox == dayMaterial)
		{
			RenderSettings.skybox = nightMaterial;
			RenderSettings.ambientLight = Color.black;
		} else
			
		if (RenderSettings.skybox == nightMaterial)
		{
			RenderSettings.skybox = dawnMaterial;
			RenderSettings.ambientLight = Color.white;
		} else
			
		if (RenderSettings.skybox == dawnMaterial)
		{
			RenderSettings.skybox = dayMaterial;
			RenderSettings.ambientLight = Color.gray;
		}
		
		}
	}

	public virtual void Main() {
	}
}
