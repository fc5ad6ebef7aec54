/*
 * Holds six float plane distances, named left, right, bottom, top, near and far, in a serializable
 * struct whose fields stay in declared order.
 */
using System;
using System.Runtime.InteropServices;
[Serializable, StructLayout(LayoutKind.Sequential)]
public struct FrustumPlanes
{
    public float left;
    public float right;
    public float bottom;
    public float top;
    public float zNear;
    public float zFar;
}
