namespace DataBaseLib
{
  /// <summary>
  /// Bubble mode of a level.
  /// </summary>
  public enum BubbleHogMode
  {
    None
  }
}
