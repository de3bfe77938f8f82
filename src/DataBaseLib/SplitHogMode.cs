namespace DataBaseLib
{
  /// <summary>
  /// Whether items are split.
  /// </summary>
  public enum SplitHogMode
  {
    None,
    Split
  }
}
