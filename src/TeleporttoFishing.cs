/*
 * When a collider tagged Player enters this trigger, its transform is set to a fixed world
 * position.
 */
using System;
using UnityEngine;
[Serializable]
public class TeleporttoFishing : MonoBehaviour
{
    public TeleporttoFishing()
    {
    }

    public  void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = new Vector3(-3380f, 2f, -2615f);
        }
    }

    public  void Main()
    {
    }
}
