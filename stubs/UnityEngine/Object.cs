// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Base of every engine object; only its name is kept.
  /// </summary>
  public class Object
  {
    public string name;
  }
}
