// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Empty component.
  /// </summary>
  public class MonoBehaviour : Component
  {
  }
}
