// Stand-in for the Unity engine's player loop: the host steps it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class FrameDriver
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator body, int since)> routines = new List<(MonoBehaviour owner, IEnumerator body, int since)>();
        internal static int frame;

        public static IEnumerable<GameObject> Scene
        {
            get { return objects; }
        }

        /// <summary>
        /// Runs one frame: Awake for new components, then Start, then FixedUpdate and Update, then coroutines.
        /// </summary>
        public static void Step(float deltaTime)
        {
            frame++;
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            // Unity calls Awake inside AddComponent on an active GameObject; this driver instead
            // defers Awake to the next Step.
            Each(component => !component.awoken, component =>
            {
                component.awoken = true;
                component.Call("Awake");
            });
            Each(component => component.awoken && !component.started, component =>
            {
                component.started = true;
                IEnumerator routine = component.Call("Start") as IEnumerator;
                if (routine != null)
                    ((MonoBehaviour)component).StartCoroutine(routine);
            });
            // FixedUpdate runs once per Step here, while Unity runs it at its fixed timestep, zero
            // or more times per frame.
            Each(component => component.started, component => component.Call("FixedUpdate"));
            Each(component => component.started, component => component.Call("Update"));
            foreach (var routine in routines.ToArray())
            {
                if (routine.since == frame || !routines.Contains(routine))
                    continue;
                WaitForSeconds wait = routine.body.Current as WaitForSeconds;
                if (!routine.owner || !routine.owner.gameObject.activeSelf)
                    routines.Remove(routine);
                else if ((wait == null || (wait.remaining -= Time.deltaTime) <= 0f) && !routine.body.MoveNext())
                    routines.Remove(routine);
            }
        }

        public static void Run(int frames, float deltaTime)
        {
            for (int i = 0; i < frames; i++)
                Step(deltaTime);
        }

        /// <summary>
        /// Drops every object and coroutine, as loading a new scene does.
        /// </summary>
        public static void Clear()
        {
            objects.Clear();
            routines.Clear();
        }

        static void Each(Func<Component, bool> due, Action<Component> call)
        {
            foreach (GameObject gameObject in objects.ToArray())
                foreach (Component component in gameObject.components.ToArray())
                    if (component && gameObject.activeSelf && due(component))
                        call(component);
        }
    }
}
