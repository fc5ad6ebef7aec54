/*
 * When a collider tagged Player enters this trigger, it is moved to a fixed world position.
 */
using System;
using UnityEngine;
[Serializable]
public class TeleporttoFields : MonoBehaviour
{
    public TeleporttoFields()
    {
    }

    public  void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = new Vector3(-2090f, 2f, 2930f);
        }
    }

    public  void Main()
    {
    }
}
