/*
 * When a collider tagged Player enters this trigger, it is moved to a fixed world position.
 */
using System;
using UnityEngine;
[Serializable]
public class TeleporttoForest : MonoBehaviour
{
    public TeleporttoForest()
    {
    }

    public  void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = new Vector3(2980f, 2f, -1140f);
        }
    }

    public  void Main()
    {
    }
}
