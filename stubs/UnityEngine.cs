// Stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Only prints the name; Unity also removes the object after the frame.
    /// </summary>
    public static void Destroy(Object obj) => Console.WriteLine($"{obj.name} destroyed");
    internal static object Call(object target, string methodName, params object[] args) =>
        target.GetType().GetMethod(methodName, Public | NonPublic | Instance)?.Invoke(target, args);
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    public bool activeSelf = true;
    List<Component> components = new();
    public GameObject(string name) => this.name = name;
    public Component AddComponent(Type type)
    {
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        return component;
    }
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => this.tag == tag;
    /// <summary>
    /// Only sets the flag; unlike Unity, PlayFrames still updates behaviours of an inactive object.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
    public void SendMessage(string methodName, object value) => components.ForEach(c => Call(c, methodName, value));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component { public Transform parent; public Vector3 position, localEulerAngles; }
public class Collider : Component { public bool enabled = true; }
public class BoxCollider : Collider { }
public class Rigidbody : Component { }
public class AudioClip : Object { }
public class Texture : Object { }
public class SerializeField : Attribute { }
public class Header : Attribute { public Header(string header) { } }

public class AudioSource : Component
{
    public bool isPlaying;
    /// <summary>
    /// isPlaying stays true forever, while Unity clears it when the clip ends.
    /// </summary>
    public void Play() => isPlaying = true;
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"{clip.name} plays at {position}");
}

public record WaitForSeconds(float seconds);

public class MonoBehaviour : Component
{
    static List<MonoBehaviour> behaviours = new();
    static Dictionary<IEnumerator, float> routines = new();
    bool started;

    public MonoBehaviour() => behaviours.Add(this);

    public void StartCoroutine(IEnumerator routine) => Resume(routine);
    public void StartCoroutine(string methodName) => Resume((IEnumerator)Call(this, methodName));
    static void Resume(IEnumerator routine)
    {
        // Anything but a WaitForSeconds yield throws here, while Unity waits a frame on null.
        if (routine.MoveNext()) routines[routine] = Time.time + ((WaitForSeconds)routine.Current).seconds;
    }

    public static void PlayFrames(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds * 10); frame++)
        {
            Time.time += Time.deltaTime = 0.1f;
            foreach (var behaviour in behaviours)
            {
                if (!behaviour.started) Call(behaviour, "Start");
                behaviour.started = true;
                Call(behaviour, "Update");
            }
            foreach (var (routine, resumeAt) in routines.ToArray()) if (resumeAt <= Time.time && routines.Remove(routine)) Resume(routine);
            behaviours.ForEach(behaviour => Call(behaviour, "OnGUI"));
        }
    }
}

public static class Time { public static float time, deltaTime; }
public static class Screen { public static int width, height; }
public struct Color { public float a; }
public record struct Rect(float x, float y, float width, float height);
public static class GUI { public static Color color; public static void DrawTexture(Rect position, Texture image) { } }
/// <summary>
/// Equal a and b give NaN, where Unity returns 0.
/// </summary>
public static class Mathf { public static float InverseLerp(float a, float b, float value) => Math.Clamp((value - a) / (b - a), 0, 1); }

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => values[key] = value;
}
