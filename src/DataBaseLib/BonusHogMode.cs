namespace DataBaseLib
{
  /// <summary>
  /// Bonus of a level.
  /// </summary>
  public enum BonusHogMode
  {
    None,
    Wander
  }
}
