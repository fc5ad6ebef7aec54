/*
 * A MonoBehaviour whose constructor, Start, Update and Main bodies are all empty, so it adds no
 * behavior.
 */
using UnityEngine;

[System.Serializable]
public class EmptyBehaviour2 : MonoBehaviour 
{
    public EmptyBehaviour2()
    {

    }
    public virtual void Start () 
    {

    }

    public virtual void Update () 
    {
        
    }
    public virtual void Main () 
    {

    }
}
