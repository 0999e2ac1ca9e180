// Stand-in for the Unity engine: only what the scripts and the example call.
global using System.Numerics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Identity;
        public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
        public Vector3 up => Vector3.Transform(Vector3.UnitY, rotation);
    }

    public class Material
    {
        public Vector2 mainTextureOffset;
    }

    public class Renderer
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public static class Time
    {
        public static float time;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        public float end;
        public WaitForSeconds(float seconds) => end = Time.time + seconds;
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        private Renderer renderer = new Renderer();
        private List<(string name, IEnumerator run)> coroutines = new();

        /// <summary>
        /// Awake and Start run here inside the constructor, whereas Unity calls Awake itself and
        /// Start just before the object's first frame.
        /// </summary>
        public MonoBehaviour()
        {
            Call("Awake");
            Call("Start");
        }

        /// <summary>
        /// Only non-public instance methods are found, whereas Unity also calls public Awake, Start
        /// and Update.
        /// </summary>
        private object Call(string name, params object[] args) =>
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);

        public T GetComponent<T>() where T : Renderer => (T)renderer;

        public void StartCoroutine(string methodName, object value)
        {
            var run = (IEnumerator)Call(methodName, value);
            if (run.MoveNext())
                coroutines.Add((methodName, run));
        }

        public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);

        public void RunFrame()
        {
            Call("Update");
            foreach (var c in coroutines.ToArray())
                if (!(c.run.Current is WaitForSeconds w && w.end > Time.time) && !c.run.MoveNext())
                    coroutines.Remove(c);
        }
    }
}
