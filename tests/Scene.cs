/*
 * Wraps a Player.Session whose printed output collects in Lines, and runs script commands both at
 * construction and through the chainable Run. Static lookups by object name read the single static
 * engine scene, while Logged searches the printed lines.
 */
using System.Collections.Generic;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

// The engine is one static scene, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A fresh player session whose printed lines the test can read.</summary>
    public class Scene
    {
        public readonly List<string> Lines = new List<string>();
        public readonly Session Session;

        public Scene(params string[] commands)
        {
            Session = new Session(Lines.Add);
            Session.Run(commands);
        }

        public Scene Run(params string[] commands)
        {
            Session.Run(commands);
            return this;
        }

        public static GameObject Find(string name) => GameObject.Find(name);

        public static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

        public bool Logged(string text) => Lines.Any(l => l.Contains(text));

        public static Vector3 At(string name) => GameObject.Find(name).transform.position;

        /// <summary>
        /// Matches exact label text among the items the GUI stub has recorded as drawn.
        /// </summary>
        public static bool Drawn(string text) => GUI.drawn.Any(i => i.text == text);

        /// <summary>
        /// Uses Object's overloaded !=, so an object that has been destroyed counts as not active.
        /// </summary>
        public static bool Active(string name) => GameObject.Find(name) != null;
    }
}
