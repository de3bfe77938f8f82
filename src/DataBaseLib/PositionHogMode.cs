namespace DataBaseLib
{
  /// <summary>
  /// Position mode of a level.
  /// </summary>
  public enum PositionHogMode
  {
    None
  }
}
