// A plain stand-in for Unity: only what the scripts and the example call.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static List<GameObject> scene = [];
    public static T FindObjectOfType<T>() => scene.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    /// <summary>
    /// Removes the object at once, whereas Unity destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => scene.Remove(gameObject);
    /// <summary>
    /// Only null gives false here, whereas Unity also gives false for a destroyed object.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    public string tag;
    public int layer;
    public bool activeSelf = true;
    public List<Component> components = [];
    public Transform transform;
    public GameObject() { transform = AddComponent<Transform>(); scene.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName, params object[] args) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
/// <summary>
/// Position is a field here, so setting position.y works; in Unity it is a property and that does
/// not compile.
/// </summary>
public class Transform : Component { public Vector3 position; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Collider2D : Component { }
public class Collision2D { public GameObject gameObject; }
public struct Vector2(float x, float y) { public float x = x, y = y; }
public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; public static implicit operator Vector2(Vector3 v) => new(v.x, v.y); }
public struct LayerMask { public int value; public static implicit operator int(LayerMask mask) => mask.value; }
public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1); }

public static class Input
{
    public static bool[] mouseButtons = new bool[3];
    public static Vector3 mousePosition;
    public static bool GetMouseButton(int button) => mouseButtons[button];
}

public class Camera : Component
{
    /// <summary>
    /// Any Camera counts here, whereas Unity requires the MainCamera tag.
    /// </summary>
    public static Camera main => FindObjectOfType<Camera>();

    // An 800 by 600 pixel screen from its bottom-left corner, its middle at the camera, 100 pixels to a unit.
    public Vector3 ScreenToWorldPoint(Vector3 point) => new(transform.position.x + (point.x - 400) / 100, transform.position.y + (point.y - 300) / 100, point.z);
}

public static class Physics2D
{
    public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask) => Object.scene.SelectMany(o => o.components).OfType<Collider2D>().FirstOrDefault(c =>
        (layerMask >> c.gameObject.layer & 1) == 1 && float.Hypot(c.transform.position.x - point.x, c.transform.position.y - point.y) <= radius);
}
