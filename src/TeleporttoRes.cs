/*
 * When a collider tagged Player enters this trigger, it is moved to a fixed world position.
 */
using System;
using UnityEngine;
[Serializable]
public class TeleporttoRes : MonoBehaviour
{
    public TeleporttoRes()
    {
    }

    public  void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = new Vector3(-1800f, 2f, -560f);
        }
    }

    public  void Main()
    {
    }
}
