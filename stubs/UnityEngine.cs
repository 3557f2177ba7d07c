// Stand-in for the Unity engine: only what the mod calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        internal float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public static Vector3 zero => default;
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    }
    public record struct Quaternion(float x, float y, float z, float w);
    public enum Color { blue }
    public static class Debug { public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { } }
    public static class Random
    {
        public static Vector3 insideUnitSphere { get { Vector3 point = new(Next(), Next(), Next()); return point.magnitude <= 1 ? point : insideUnitSphere; } }
        static float Next() => System.Random.Shared.NextSingle() * 2 - 1;
    }
    public class GameObject(string name)
    {
        public string name = name;
        public bool activeSelf = true;
        public Transform transform => field ??= new Transform { gameObject = this };
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Component.all.Add(component);
            (component as MonoBehaviour)?.Call("Awake");
            return component;
        }
        public T GetComponent<T>() => Component.all.Where(component => component.gameObject == this).OfType<T>().FirstOrDefault();
        /// <summary>
        /// Only the flag changes: Frame still calls Start and Update on an inactive object's
        /// behaviours, unlike Unity, which skips them.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
    }
    public class Component
    {
        internal static List<Component> all = new();
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => GetComponent<T>() ?? transform.children.Select(child => child.GetComponentInChildren<T>()).OfType<T>().FirstOrDefault();
        public static T FindObjectOfType<T>() => all.OfType<T>().FirstOrDefault();
    }
    public class Transform : Component
    {
        internal List<Transform> children = new();
        public Vector3 position;
        public Vector3 localEulerAngles { get; set => field = new((value.x + 360) % 360, (value.y + 360) % 360, (value.z + 360) % 360); }
        public Quaternion rotation;
        /// <summary>
        /// Only records the child: its position never follows the parent and it is not removed from
        /// an old parent, unlike Unity.
        /// </summary>
        public void SetParent(Transform parent) => parent.children.Add(this);
        public Transform Find(string name) => children.FirstOrDefault(child => child.gameObject.name == name);
    }
    public class Animator : Component
    {
        Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools[name];
    }
    public class MonoBehaviour : Component
    {
        bool started;
        public static void Frame()
        {
            var behaviours = all.OfType<MonoBehaviour>().ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started)) { behaviour.started = true; behaviour.Call("Start"); }
            foreach (var behaviour in behaviours) behaviour.Call("Update");
        }
        internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}
namespace UnityEngine.AI
{
    public record struct NavMeshHit(Vector3 position);
    public static class NavMesh
    {
        public const int AllAreas = -1;
        // The mesh is the ground plane y = 0.
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new(new(sourcePosition.x, 0, sourcePosition.z));
            return Math.Abs(sourcePosition.y) <= maxDistance;
        }
    }
    // The example walks it.
    public class NavMeshAgent : Component
    {
        public float stoppingDistance;
        public Vector3 destination;
        public float remainingDistance => (destination + transform.position * -1).magnitude;
        /// <summary>
        /// The destination is stored but the agent never moves, unlike Unity's NavMeshAgent, which
        /// moves its transform along a path. Here remainingDistance is a straight line.
        /// </summary>
        public bool SetDestination(Vector3 target) { destination = target; return true; }
    }
}
