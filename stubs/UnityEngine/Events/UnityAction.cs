// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine.Events
{
  /// <summary>
  /// Callback with no arguments.
  /// </summary>
  public delegate void UnityAction();
}
