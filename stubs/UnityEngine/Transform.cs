// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using System.Collections.Generic;

namespace UnityEngine
{
  /// <summary>
  /// Scale and children of a game object; a missing child is made blank when looked up.
  /// </summary>
  public class Transform : Component
  {
    readonly Dictionary<string, Transform> Children = new Dictionary<string, Transform>();

    public Vector3 localScale = new Vector3(1f, 1f, 1f);

    public Transform Find(string name)
    {
      if (!Children.TryGetValue(name, out var child))
      {
        child = new GameObject(name).transform;
        Children[name] = child;
      }
      return child;
    }
  }
}
