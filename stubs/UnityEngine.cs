// Stand-in for the Unity engine: only what the scripts call, so that they build and run outside Unity.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public class Object
{
    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        GameObject copy = new GameObject();
        copy.components.AddRange(original.components.Select(component => (Component)component.MemberwiseClone()));
        return copy;
    }
}

public class Component : Object
{
    // Stands for Unity's loading of a scene: sets a private [SerializeField] field.
    public Component Serialize(string field, object value)
    {
        GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, value);
        return this;
    }
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
}

public class GameObject
{
    internal List<Component> components = new List<Component>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls the method on each component and runs a coroutine to its end.
    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method?.Invoke(component, null) is IEnumerator coroutine)
                while (coroutine.MoveNext())
                    if (coroutine.Current is WaitForSeconds wait)
                        Thread.Sleep((int)(wait.seconds * 1000));
        }
    }
}

public class WaitForSeconds
{
    public float seconds;

    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public override string ToString() => $"({x}, {y}, {z})";
}

public static class Input
{
    public static Vector3 mousePosition;
}

public static class Screen
{
    public const int height = 1080;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    public static void LogError(object message) => Console.Error.WriteLine(message);
}

// Kept in PlayerPrefs.txt, one "key=value" a line, so that they last from one start to the next.
public static class PlayerPrefs
{
    public static bool HasKey(string key) => File.Exists("PlayerPrefs.txt") && File.ReadAllLines("PlayerPrefs.txt").Any(line => line.StartsWith(key + "="));

    public static void SetInt(string key, int value) => File.AppendAllText("PlayerPrefs.txt", key + "=" + value + "\n");
}
