// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
  /// <summary>
  /// A scene object with its components. The scene is a blank placeholder: an object looked up by
  /// name is made blank on the first look-up, and the same name gives the same object.
  /// </summary>
  public class GameObject : Object
  {
    static readonly Dictionary<string, GameObject> Scene = new Dictionary<string, GameObject>();

    readonly Dictionary<Type, Component> Components = new Dictionary<Type, Component>();

    public bool activeSelf { get; private set; } = true;

    public GameObject(string name)
    {
      this.name = name;
    }

    public Transform transform
    {
      get { return GetComponent<Transform>(); }
    }

    /// <summary>
    /// Finds the object whether it is active or not.
    /// </summary>
    public static GameObject Find(string name)
    {
      if (!Scene.TryGetValue(name, out var gameObject))
      {
        gameObject = new GameObject(name);
        Scene[name] = gameObject;
      }
      return gameObject;
    }

    public void SetActive(bool value)
    {
      activeSelf = value;
    }

    public T GetComponent<T>() where T : Component, new()
    {
      if (!Components.TryGetValue(typeof(T), out var component))
      {
        component = new T { gameObject = this, name = name };
        Components[typeof(T)] = component;
      }
      return (T)component;
    }
  }
}
