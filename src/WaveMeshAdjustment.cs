/*
 * At startup, reworks the mesh in vertex pairs. Each even-indexed vertex moves to where a ray from
 * its odd partner toward it hits col, and is then dropped straight down onto col.
 */
using System;
using UnityEngine;

[System.Serializable]
public class WaveMeshAdjustment : MonoBehaviour 
{

	public Collider col;


	public WaveMeshAdjustment () 
	{
	}

	public virtual void Start ()
	{
		var mf = (MeshFilter) GetComponent (typeof(MeshFilter));
		var mesh = mf.mesh;

		var trans = transform;
		var v = mesh.vertices;
		var hit = new RaycastHit();
		for (var i = 1; i < v.Length; i+= 2) {
			var dir = v[i-1]-v[i];
			if (trans.TransformDirection(dir) == Vector3.zero)
				continue;
			if (col.Raycast(new Ray(trans.TransformPoint(v[i]), trans.TransformDirection(dir)), out hit,3000f)) {
				var point = trans.InverseTransformPoint (hit.point);
				// The drop starts a third of the pair's offset past the hit and 15 units up, so
				// with a 9-unit offset it starts 3 units beyond the hit.
				var pd = point + dir/3;
				pd.y = pd.y + 15.0f;
				if (col.Raycast(new Ray(trans.TransformPoint(pd), -Vector3.up), out hit,3000f))
					point =  trans.InverseTransformPoint (hit.point);
				// Heights up to 1.5 become 0, so 1.2 becomes 0 while 1.6 stays.
				if (point.y <= 1.5f)
				    point.y = 0.0f;
				v[i-1] = point;
			}
		}


		mesh.vertices = v;
		mf.mesh = mesh;
	}

	public virtual void Main ()
	{
	}
}
