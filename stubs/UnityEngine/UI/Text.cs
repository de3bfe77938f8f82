// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine.UI
{
  /// <summary>
  /// Text label.
  /// </summary>
  public class Text : Component
  {
    public string text;
    public bool resizeTextForBestFit;
    public int resizeTextMaxSize;
  }
}
