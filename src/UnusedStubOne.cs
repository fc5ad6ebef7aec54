/*
 * Empty MonoBehaviour whose Start, Update and Main hooks have no body.
 */
using System;
using UnityEngine;
[Serializable]
public class UnusedStubOne : MonoBehaviour
{
    public UnusedStubOne()
    {
    }

    public  void Start()
    {
    }

    public  void Update()
    {
    }

    public  void Main()
    {
    }
}
