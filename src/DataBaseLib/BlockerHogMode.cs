namespace DataBaseLib
{
  /// <summary>
  /// Whether the level has blockers.
  /// </summary>
  public enum BlockerHogMode
  {
    None,
    Blocker
  }
}
