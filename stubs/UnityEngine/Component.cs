// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// A part attached to one game object.
  /// </summary>
  public class Component : Object
  {
    public GameObject gameObject { get; internal set; }

    public Transform transform
    {
      get { return gameObject.transform; }
    }
  }
}
