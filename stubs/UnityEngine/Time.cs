// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Frame time, set by the host.
  /// </summary>
  public static class Time
  {
    public static float deltaTime;
  }
}
