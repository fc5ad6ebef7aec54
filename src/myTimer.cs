/*
 * Each frame, sets stamina from the character controller's speed. Above 3 units per second it
 * drains; otherwise it recharges toward 1, at 0.05 per second either way. OnGUI draws four bars
 * near the bottom-right corner, each filled in proportion to stamina, health, magic or action
 * points.
 */
using System;
using UnityEngine;

[System.Serializable]
public class myTimer : MonoBehaviour {
	/// <summary>
	/// stamTimer and stamVal hold the same value after each change; stamTimer scales the stamina
	/// bar's fill.
	/// </summary>
	public float stamTimer = 1f;
	public float stamVal = 1f;

	public float health = 1f;
	public float magic = 1f;
	public float actionPoints = 1f;
	
	public bool stamCharge = true;
	public bool stamDrain = false;
	
	//Stamina Bar
	public Vector2 pos = new Vector2(20, 10);

	/// <summary>
	/// With the default 60 x 5 size, each bar's track is 50 wide, so a value of 0.5 fills 25.
	/// </summary>
	public Vector2 size = new Vector2(60,5);
	public System.Type boxBackground = typeof(Texture2D);
	public Texture2D stamBarEmpty;
	public Texture2D stamBarFull;
	
	public Texture2D healthBarEmpty;
	public Texture2D healthBarFull;
	
	public Texture2D magicBarEmpty;
	public Texture2D magicBarFull;
	
	public Texture2D apBarEmpty;
	public Texture2D apBarFull;
	

	// Update is called once per frame
	public virtual void Update () {
		// Needs a CharacterController on this object; the speed tested below includes vertical
		// velocity.
		CharacterController walkingMotor = GetComponent(typeof(CharacterController)) as CharacterController;
		Vector3 walkSpd = walkingMotor.velocity;
		walkSpd = new Vector3(walkingMotor.velocity.x, 0, walkingMotor.velocity.z);
		
		float walking = walkingMotor.velocity.magnitude;
	
		
		if(stamCharge == true && stamTimer < 1){
			// At 0.05 per second, recharging from 0 to 1 takes 20 seconds; charging stops once the
			// value reaches 1.
			stamTimer = stamVal + Time.deltaTime * 0.05f;
			stamVal = stamTimer;
		}
		if(stamDrain == true){
			stamTimer = stamVal - Time.deltaTime * 0.05f;
			stamVal = stamTimer;
		}
		
		// Stamina Calculations
		if(walking > 3){
			// The flags are set after the adjustment above, so a change in speed affects stamina
			// from the next frame.
			stamDrain = true;
			stamCharge = false;
		} else {
			stamDrain = false;
			stamCharge = true;
		}
	}
	/// <summary>
	/// With the default size, stamina and health sit 170 from the right edge, and magic and action
	/// points 310 from it. The lower bars sit 25 from the bottom and the upper bars 55.
	/// </summary>
	public virtual void OnGUI(){
		// Stamina Bar
		GUI.BeginGroup(new Rect(Screen.width - (size.x + 110), Screen.height - (size.y + 20), size.x, size.y + 15));
		GUI.Box(new Rect(0, 0, size.x+5, size.y+15), "Stamina");
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, size.x - 10, size.y), stamBarEmpty);
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, (size.x-10)*stamTimer, size.y), stamBarFull);
   		GUI.EndGroup();
		
   		//Player's Health Bar
		GUI.BeginGroup(new Rect(Screen.width - (size.x + 110), Screen.height - (size.y + 50), size.x, size.y + 15));
		GUI.Box(new Rect(0, 0, size.x+5, size.y+15), "Health");
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, size.x - 10, size.y), healthBarEmpty);
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, (size.x - 10)*health, size.y), healthBarFull);
		GUI.EndGroup();
		
		//Player's Magic Bar
		GUI.BeginGroup(new Rect(Screen.width - (size.x + 250), Screen.height - (size.y + 50), size.x, size.y + 15));
		GUI.Box(new Rect(0, 0, size.x+5, size.y+15), "Magic");
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, size.x - 10, size.y), magicBarEmpty);
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, (size.x - 10)*magic, size.y), magicBarFull);
   GUI.EndGroup();
	
	//Player's Action Points
		GUI.BeginGroup(new Rect(Screen.width - (size.x + 250), Screen.height - (size.y + 20), size.x, size.y + 15));
		GUI.Box(new Rect(0, 0, size.x+5, size.y+15), "Action Points");
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, size.x - 10, size.y), apBarEmpty);
		GUI.DrawTexture(new Rect(pos.x, pos.y + 8, (size.x - 10)*actionPoints, size.y), apBarFull);
   GUI.EndGroup();
	}
	
	public virtual void Main () {
	}
}
