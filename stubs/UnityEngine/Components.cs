// Stand-in for Unity's built-in components and assets: colliders, renderers, cameras, text, meshes, textures.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        // The box the stand-in's physics tests against, centred on the object.
        internal Vector3 size = new Vector3(1, 1, 1);
        internal bool enabled = true;

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) =>
            Hit(ray, 0, maxDistance, out hitInfo);

        /// <summary>
        /// The box stays lined up with the world axes and is sized by size alone, so the object's
        /// rotation, scale and collider shape never change what is hit, whereas Unity tests the
        /// collider's real shape.
        /// </summary>
        internal bool Hit(Ray ray, float radius, float maxDistance, out RaycastHit hitInfo)
        {
            hitInfo = default;
            var c = transform.position;
            float[] o = { ray.origin.x - c.x, ray.origin.y - c.y, ray.origin.z - c.z };
            float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] h = { size.x / 2 + radius, size.y / 2 + radius, size.z / 2 + radius };
            float tMin = 0, tMax = maxDistance;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (Math.Abs(o[i]) > h[i]) return false;
                    continue;
                }
                float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
                if (tMin > tMax) return false;
            }
            hitInfo = new RaycastHit { collider = this, point = ray.GetPoint(tMin), distance = tMin };
            return true;
        }
    }

    public class CharacterController : Collider
    {
        public Vector3 velocity { get; internal set; }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        /// <summary>
        /// One material is made with the renderer and handed back on every read, whereas Unity's
        /// material getter gives the renderer its own copy on first use.
        /// </summary>
        public Material material { get; set; } = new Material();
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class RenderTexture : Texture
    {
    }

    public class GUITexture : Behaviour
    {
    }

    public class Material : Object
    {
        internal readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public void SetTexture(string propertyName, Texture texture) => textures[propertyName] = texture;
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; } = new Mesh();
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public class GUIStyle
    {
    }

    public class Camera : Behaviour
    {
        public float farClipPlane { get; set; } = 1000f;
        internal float fieldOfView = 60f;

        // The enabled camera tagged MainCamera on an active object.
        public static Camera main =>
            Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

        public Ray ScreenPointToRay(Vector3 position) =>
            new Ray(transform.position, ViewportDirection(position.x / Screen.width, position.y / Screen.height));

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            var dir = ViewportDirection(position.x, position.y);
            var fwd = transform.forward;
            float along = dir.x * fwd.x + dir.y * fwd.y + dir.z * fwd.z;
            return transform.position + dir * (position.z / along);
        }

        // The direction through a viewport point (0..1, bottom-left origin).
        Vector3 ViewportDirection(float vx, float vy)
        {
            float tanY = (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            float tanX = tanY * Screen.width / Screen.height;
            var local = new Vector3((vx * 2 - 1) * tanX, (vy * 2 - 1) * tanY, 1);
            return transform.TransformDirection(local).normalized;
        }
    }
}
