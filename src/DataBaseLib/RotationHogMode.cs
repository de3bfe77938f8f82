namespace DataBaseLib
{
  /// <summary>
  /// Rotation mode of a level.
  /// </summary>
  public enum RotationHogMode
  {
    None
  }
}
