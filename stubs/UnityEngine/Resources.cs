// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Loads an asset by its path under Resources.
  /// </summary>
  public static class Resources
  {
    public static T Load<T>(string path) where T : Object, new()
    {
      return new T { name = path };
    }
  }
}
