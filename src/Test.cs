/*
 * Start subscribes to the view's ReadyForBindings event. When the main frame is ready, the handler
 * binds FunctionInUnity so that page script can call it.
 */
using UnityEngine;

public class Test : MonoBehaviour
{

	public CoherentUIView m_View;
	
	public void Start () 
	{
		m_View = GetComponent(typeof(CoherentUIView)) as CoherentUIView;
		m_View.Listener.ReadyForBindings += HandleReadyForBindings;
	}
	
	public void HandleReadyForBindings(int frameId, string path, bool isMainFrame)
	{
		// Child frames are ignored.
		if (isMainFrame)
		{
			Debug.Log("Ready for bindings..");
			m_View.View.BindCall("FunctionInUnity", (System.Action)FunctionInUnity);
		}
	}

	public void FunctionInUnity()
	{		
		Debug.Log ("SUCCESS! Called from C2!!");
	}
	
	public void Update () 
	{
	
	}
}
