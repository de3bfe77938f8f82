namespace GameLogic
{
  /// <summary>
  /// Holds the one global space.
  /// </summary>
  public static class SetInfoHelper
  {
    public static readonly GlobalLinearSpace3 GlobalLinearSpace3 = new GlobalLinearSpace3();
  }
}
