namespace DataBaseLib
{
  /// <summary>
  /// How many sizes the items come in.
  /// </summary>
  public enum SizeHogMode
  {
    None,
    Two,
    Three
  }
}
