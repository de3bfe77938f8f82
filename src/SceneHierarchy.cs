namespace GameLogic
{
  /// <summary>
  /// Scene objects of a state. Canvases are laid out for 1080 rows, so GridScale brings them to
  /// the screen's height.
  /// </summary>
  public abstract class SceneHierarchy
  {
    protected readonly float GridScale = 1080f / UnityEngine.Screen.height;
  }
}
