// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Size of a UI object.
  /// </summary>
  public class RectTransform : Component
  {
    public Vector2 sizeDelta;
  }
}
