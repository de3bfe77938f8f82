namespace GameLogic
{
  /// <summary>
  /// The shared global space.
  /// </summary>
  public class GlobalLinearSpace3
  {
  }
}
