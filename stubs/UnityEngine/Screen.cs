// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Screen size in pixels, 1920 x 1080 until the host sets it.
  /// </summary>
  public static class Screen
  {
    public static int width = 1920;
    public static int height = 1080;
  }
}
