namespace DataBaseLib
{
  /// <summary>
  /// How many items of a set are mirrored.
  /// </summary>
  public enum MirrorHogMode
  {
    None,
    One,
    Two
  }
}
