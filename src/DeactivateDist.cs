/*
 * Switches off thirteen district objects when the scene starts, using the legacy active property,
 * and does nothing afterward; buildDist is declared but not touched here. Every field set in Start
 * must be assigned, because an unassigned one throws and stops Start at that line, leaving the
 * districts after it active.
 */
using UnityEngine;

public class DeactivateDist : MonoBehaviour {
public GameObject buildDist;
public GameObject fieldsDist;
public GameObject fishDist;
public GameObject forestDist;
public GameObject resDist;
public GameObject palsdDist;
public GameObject townSqDist;
public GameObject highStDist;
public GameObject minesDist;
public GameObject stockYdDist;
public GameObject mktPlcDist;
public GameObject templeDist;
public GameObject plazaDist;
public GameObject innCourtDist;
	
	void Start () {
	fieldsDist.active = false;
	fishDist.active = false;
	forestDist.active = false;
	resDist.active = false;
	palsdDist.active = false;
	townSqDist.active = false;
	stockYdDist.active = false;
	minesDist.active = false;
	highStDist.active = false;
	mktPlcDist.active = false;
	templeDist.active = false;
	plazaDist.active = false;
	innCourtDist.active = false;
	}
	
	void Update () {
	
	}
	
    void Main () {
    }
	
}
