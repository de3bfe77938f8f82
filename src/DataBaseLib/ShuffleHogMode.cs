namespace DataBaseLib
{
  /// <summary>
  /// Whether the items are shuffled.
  /// </summary>
  public enum ShuffleHogMode
  {
    None,
    Shuffle
  }
}
