// Plain stand-in for the Unity engine: only what the scripts call.
namespace UnityEngine;

public class Object
{
    static readonly System.Collections.Generic.List<Object> scene = new();
    public string name;
    public Object() => scene.Add(this);
    public static Object FindObjectOfType(System.Type type) => scene.Find(type.IsInstanceOfType);
}

public class MonoBehaviour : Object { }

public class Transform : Object { }

public class GameObject : Object
{
    public Transform transform = new();
    /// <summary>
    /// New GameObjects start inactive in this stub, unlike Unity, where they start active.
    /// </summary>
    public bool activeSelf;
    public GameObject(string name) => this.name = transform.name = name;
    public void SetActive(bool value) => activeSelf = value;
}
