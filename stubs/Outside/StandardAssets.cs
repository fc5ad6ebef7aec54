// Stand-in for Unity's standard assets MouseLook and GlobalFog: the scripts only switch them on and off.
using UnityEngine;

public class MouseLook : MonoBehaviour
{
}

public class GlobalFog : MonoBehaviour
{
}
