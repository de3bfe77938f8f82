namespace DataBaseLib
{
  /// <summary>
  /// Restriction of a level.
  /// </summary>
  public enum RestrictionHogMode
  {
    None,
    Timer
  }
}
