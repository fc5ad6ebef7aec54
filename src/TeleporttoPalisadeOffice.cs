/*
 * When a collider tagged Player enters this trigger, its transform is set to a fixed world
 * position.
 */
using System;
using UnityEngine;
[Serializable]
public class TeleporttoPalisadeOffice : MonoBehaviour
{
    public TeleporttoPalisadeOffice()
    {
    }

    public  void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = new Vector3(2367f, 2f, 295f);
        }
    }

    public  void Main()
    {
    }
}
