// Stand-in for the outside third-person character controller and its camera: they only take
// Freeze(bool), which this keeps and logs.
using UnityEngine;

public class ThirdPersonCharacter : MonoBehaviour
{
    public bool frozen;

    void Freeze(bool value)
    {
        frozen = value;
        Debug.Log(name + (value ? " frozen" : " unfrozen"));
    }
}
