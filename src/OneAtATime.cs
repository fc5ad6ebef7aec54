/*
 * Finds the 27 scene objects named "Forest Lot 1" through "Forest Lot 27" when Start runs and
 * caches the BuildinForestOut component of each one in a private field with the matching number,
 * so lot N pairs with forNScript. The lots are looked up by exact name, so those objects must
 * exist and be active when Start runs.
 */
using UnityEngine;


[System.Serializable]
public class OneAtATime : MonoBehaviour {

/// <summary>
/// Public so they show in the Inspector, but Start overwrites each one with the result of a name
/// lookup, so values set there are replaced.
/// </summary>
public	GameObject forestLot1;
public	GameObject forestLot2;
public	GameObject forestLot3;
public	GameObject forestLot4;
public	GameObject forestLot5;
public	GameObject forestLot6;
public	GameObject forestLot7;
public	GameObject forestLot8;
public	GameObject forestLot9;
public	GameObject forestLot10;
public	GameObject forestLot11;
public	GameObject forestLot12;
public	GameObject forestLot13;
public	GameObject forestLot14;
public	GameObject forestLot15;
public	GameObject forestLot16;
public	GameObject forestLot17;
public	GameObject forestLot18;
public	GameObject forestLot19;
public	GameObject forestLot20;
public	GameObject forestLot21;
public	GameObject forestLot22;
public	GameObject forestLot23;
public	GameObject forestLot24;
public	GameObject forestLot25;
public	GameObject forestLot26;
public	GameObject forestLot27;
/// <summary>
/// Start does not assign forestMain, so it keeps whatever value it was given before Start runs.
/// </summary>
public	GameObject forestMain;

/// <summary>
/// Each one is filled from the forest lot with the same number. It is null if that lot has no
/// BuildinForestOut.
/// </summary>
private	BuildinForestOut for1Script;
private	BuildinForestOut for2Script;
private	BuildinForestOut for3Script;
private	BuildinForestOut for4Script;
private	BuildinForestOut for5Script;
private BuildinForestOut for6Script;
private	BuildinForestOut for7Script;
private	BuildinForestOut for8Script;
private	BuildinForestOut for9Script;
private	BuildinForestOut for10Script;
private	BuildinForestOut for11Script;
private	BuildinForestOut for12Script;
private	BuildinForestOut for13Script;
private	BuildinForestOut for14Script;
private	BuildinForestOut for15Script;
private	BuildinForestOut for16Script;
private	BuildinForestOut for17Script;
private	BuildinForestOut for18Script;
private	BuildinForestOut for19Script;
private	BuildinForestOut for20Script;
private	BuildinForestOut for21Script;
private	BuildinForestOut for22Script;
private	BuildinForestOut for23Script;
private BuildinForestOut for24Script;
private BuildinForestOut for25Script;
private BuildinForestOut for26Script;
private BuildinForestOut for27Script;


void Start () {
	
		//Spots for building trees
		forestLot1 = GameObject.Find("Forest Lot 1");
		// GameObject.Find only returns active objects, so an inactive or renamed lot leaves its
		// field null.
		forestLot2 = GameObject.Find("Forest Lot 2");
		forestLot3 = GameObject.Find("Forest Lot 3");
		forestLot4 = GameObject.Find("Forest Lot 4");
		forestLot5 = GameObject.Find("Forest Lot 5");
		forestLot6= GameObject.Find("Forest Lot 6");
		forestLot7 = GameObject.Find("Forest Lot 7");
		forestLot8 = GameObject.Find("Forest Lot 8");
		forestLot9 = GameObject.Find("Forest Lot 9");
		forestLot10= GameObject.Find("Forest Lot 10");
		forestLot11 = GameObject.Find("Forest Lot 11");
		forestLot12 = GameObject.Find("Forest Lot 12");
		forestLot13 = GameObject.Find("Forest Lot 13");
		forestLot14 = GameObject.Find("Forest Lot 14");
		forestLot15 = GameObject.Find("Forest Lot 15");
		forestLot16= GameObject.Find("Forest Lot 16");
		forestLot17 = GameObject.Find("Forest Lot 17");
		forestLot18 = GameObject.Find("Forest Lot 18");
		forestLot19 = GameObject.Find("Forest Lot 19");
		forestLot20= GameObject.Find("Forest Lot 20");
		forestLot21 = GameObject.Find("Forest Lot 21");
		forestLot22 = GameObject.Find("Forest Lot 22");
		forestLot23 = GameObject.Find("Forest Lot 23");
		forestLot24 = GameObject.Find("Forest Lot 24");
		forestLot25 = GameObject.Find("Forest Lot 25");
		forestLot26= GameObject.Find("Forest Lot 26");
		forestLot27 = GameObject.Find("Forest Lot 27");
	
	
		// Repeats the lot 27 lookup; the field ends with the same result as the earlier
		// assignment.
		forestLot27 = GameObject.Find("Forest Lot 27");
		
		// GetComponent(typeof(...)) returns a Component, so each result is cast. If a lot field is
		// null, the call throws here and the lots after it keep null scripts.
		for1Script = (BuildinForestOut)forestLot1.GetComponent(typeof(BuildinForestOut));
		for2Script = (BuildinForestOut)forestLot2.GetComponent(typeof(BuildinForestOut));
		for3Script = (BuildinForestOut)forestLot3.GetComponent(typeof(BuildinForestOut));
		for4Script = (BuildinForestOut)forestLot4.GetComponent(typeof(BuildinForestOut));
		for5Script = (BuildinForestOut)forestLot5.GetComponent(typeof(BuildinForestOut));
		for6Script = (BuildinForestOut)forestLot6.GetComponent(typeof(BuildinForestOut));
		for7Script = (BuildinForestOut)forestLot7.GetComponent(typeof(BuildinForestOut));
		for8Script = (BuildinForestOut)forestLot8.GetComponent(typeof(BuildinForestOut));
		for9Script = (BuildinForestOut)forestLot9.GetComponent(typeof(BuildinForestOut));
		for10Script = (BuildinForestOut)forestLot10.GetComponent(typeof(BuildinForestOut));
		for11Script = (BuildinForestOut)forestLot11.GetComponent(typeof(BuildinForestOut));
		for12Script = (BuildinForestOut)forestLot12.GetComponent(typeof(BuildinForestOut));
		for13Script = (BuildinForestOut)forestLot13.GetComponent(typeof(BuildinForestOut));
		for14Script = (BuildinForestOut)forestLot14.GetComponent(typeof(BuildinForestOut));
		for15Script = (BuildinForestOut)forestLot15.GetComponent(typeof(BuildinForestOut));
		for16Script = (BuildinForestOut)forestLot16.GetComponent(typeof(BuildinForestOut));
		for17Script = (BuildinForestOut)forestLot17.GetComponent(typeof(BuildinForestOut));
		for18Script = (BuildinForestOut)forestLot18.GetComponent(typeof(BuildinForestOut));
		for19Script = (BuildinForestOut)forestLot19.GetComponent(typeof(BuildinForestOut));
		for20Script = (BuildinForestOut)forestLot20.GetComponent(typeof(BuildinForestOut));
		for21Script = (BuildinForestOut)forestLot21.GetComponent(typeof(BuildinForestOut));
		for22Script = (BuildinForestOut)forestLot22.GetComponent(typeof(BuildinForestOut));
		for23Script = (BuildinForestOut)forestLot23.GetComponent(typeof(BuildinForestOut));
		for24Script = (BuildinForestOut)forestLot24.GetComponent(typeof(BuildinForestOut));
		for25Script = (BuildinForestOut)forestLot25.GetComponent(typeof(BuildinForestOut));
		for26Script = (BuildinForestOut)forestLot26.GetComponent(typeof(BuildinForestOut));
		// Runs last, so it is reached only if all 26 earlier lots were found.
		for27Script = (BuildinForestOut)forestLot27.GetComponent(typeof(BuildinForestOut));
	
}

void Main () {

}
}
