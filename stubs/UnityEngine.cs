// Stand-in for Unity, which does not run here: what src/ calls, and Engine, which the caller steps.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
    public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation) {
        var copy = new GameObject { tag = prefab.tag, transform = { position = position } };
        foreach (var c in prefab.components) copy.Add((Component)c.MemberwiseClone());
        return copy;
    }
    public static void Destroy(GameObject obj, float t) => Engine.timers.Add((Engine.now + t, obj, () => Engine.objects.Remove(obj)));
}
public class Transform { public Vector3 position; }
public class GameObject : Object {
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();
    public GameObject() => Engine.objects?.Add(this);
    public T AddComponent<T>() where T : Component, new() => Add(new T());
    internal T Add<T>(T c) where T : Component { c.gameObject = this; components.Add(c); return c; }
    public bool CompareTag(string t) => tag == t;
}
public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour : Component {
    public void InvokeRepeating(string method, float time, float rate) => Repeat(method, Engine.now + time, rate);
    void Repeat(string method, double due, float rate) =>
        Engine.timers.Add((due, gameObject, () => { Engine.Call(this, method); Repeat(method, due + rate, rate); }));
}
/// <summary>
/// Velocity is a plain field that nothing here applies to the position, unlike Unity, whose
/// Rigidbody2D moves its object by its velocity each physics step.
/// </summary>
public class Rigidbody2D : Component { public Vector3 velocity; }
public class Collision2D { public GameObject gameObject; }
public struct Quaternion { public static Quaternion identity; }
public enum KeyCode { Space }
/// <summary>
/// GetKey and GetKeyDown ignore the key they are given and read only the space flag, unlike Unity,
/// which reports the state of the key passed.
/// </summary>
public static class Input { public static bool space, held; public static bool GetKey(KeyCode key) => space; public static bool GetKeyDown(KeyCode key) => space && !held; }
public static class Time { public static float timeScale = 1, deltaTime; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Application {
    public static Dictionary<string, Action> levels = new();
    public static void LoadLevel(string name) { Engine.objects = new(); levels[name](); }
}
public static class Engine {
    public static List<GameObject> objects; // null before a level loads: objects made then are prefabs
    public static double now;
    static double physics;
    static HashSet<Component> started = new();
    public static List<(double due, GameObject obj, Action act)> timers = new();
    public static void Call(Component c, string method, params object[] args) =>
        c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
    // A frame: FixedUpdate per 0.02 s of scaled time, Update, then the timers due.
    public static void Step(double dt) {
        now += dt *= Time.timeScale;
        Time.deltaTime = (float)dt;
        while (physics + 0.02 <= now + 1e-6) { physics += 0.02; Each("FixedUpdate"); }
        Each("Update");
        while (timers.OrderBy(t => t.due).FirstOrDefault(t => t.due <= now + 1e-6) is { act: not null } t)
            if (timers.Remove(t) && objects.Contains(t.obj)) t.act();
        Input.held = Input.space;
    }
    static void Each(string method) {
        foreach (var c in objects.SelectMany(o => o.components).ToList().Where(c => objects.Contains(c.gameObject))) {
            if (started.Add(c)) Call(c, "Start");
            Call(c, method);
        }
    }
}
