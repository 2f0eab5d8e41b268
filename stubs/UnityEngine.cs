// A plain stand-in for the Unity engine: only the members that are called.
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Removes the object at once, while Unity delays destruction until after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.Scene.Remove(obj as GameObject);
}

public class Component : Object
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform
{
    public Vector3 position;
}

public class GameObject : Object
{
    public static List<GameObject> Scene = new();
    public Transform transform = new();
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        Scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this, name = name };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public void SendMessage(string methodName, params object[] values)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, values);
    }
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Time
{
    public static float timeSinceLevelLoad;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static int? buttonDown;

    public static bool GetMouseButtonDown(int button) => buttonDown == button;
}

public record struct Ray(Vector3 origin);

public record struct RaycastHit(Collider collider);

// Looks straight down at the ground.
public class Camera
{
    public static Camera main = new();

    public Ray ScreenPointToRay(Vector3 point) => new Ray(point);
}

public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hit)
    {
        // Hits only an object standing exactly at the ray origin, while Unity casts along a
        // direction against collider shapes.
        hit = new RaycastHit(GameObject.Scene.FindLast(o => o.transform.position == ray.origin)?.GetComponent<Collider>());
        return hit.collider != null;
    }
}
