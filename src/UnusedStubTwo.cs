/*
 * Empty MonoBehaviour whose Start, Update and Main hooks have no body.
 */
using System;
using UnityEngine;
[Serializable]
public class UnusedStubTwo : MonoBehaviour
{
    public UnusedStubTwo()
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
