namespace DataBaseLib
{
  /// <summary>
  /// Alpha mode of a level.
  /// </summary>
  public enum AlphaHogMode
  {
    None
  }
}
