/*
 * Door component whose Start, Update and Main hooks do nothing.
 */
using UnityEngine;

public class BlankDoor : MonoBehaviour
{

    public  void  Start() 
	{
	
	}
	
	public void Update() 
	{
	
	}
	
	public void Main() 
	{
	
	}
}
