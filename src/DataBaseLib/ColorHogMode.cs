namespace DataBaseLib
{
  /// <summary>
  /// How many colours the items come in.
  /// </summary>
  public enum ColorHogMode
  {
    None,
    Two,
    Three,
    ThreeMixed
  }
}
