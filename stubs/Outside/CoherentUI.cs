// Stand-in for Coherent UI, the HTML view: a view keeps the page it loads and the calls bound to it,
// and tells its listener once it is ready for bindings.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Coherent.UI
{
    public class View
    {
        internal string page;
        internal readonly Dictionary<string, Delegate> bound = new Dictionary<string, Delegate>();

        public void Load(string path)
        {
            page = path;
            Debug.Log("CoherentUIView loads " + path);
        }

        public void BindCall(string name, Delegate handler) => bound[name] = handler;

        // What the page does when its script calls a bound function.
        internal void CallFromPage(string name)
        {
            if (bound.TryGetValue(name, out var handler)) handler.DynamicInvoke();
            else Debug.LogError("No call bound as " + name);
        }
    }
}

public class UnityViewListener
{
    public delegate void CoherentUI_OnReadyForBindings(int frameId, string path, bool isMainFrame);

    public event CoherentUI_OnReadyForBindings ReadyForBindings;

    internal void RaiseReady(string path) => ReadyForBindings?.Invoke(0, path, true);
}

public class CoherentUIView : MonoBehaviour
{
    public Coherent.UI.View View = new Coherent.UI.View();
    public UnityViewListener Listener = new UnityViewListener();
    bool live;

    // The view goes live on its first frame, after the scripts' Start.
    void Update()
    {
        if (live) return;
        live = true;
        Listener.RaiseReady(View.page);
    }
}
