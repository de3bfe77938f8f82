namespace DataBaseLib
{
  /// <summary>
  /// How items are dragged.
  /// </summary>
  public enum DragHogMode
  {
    None,
    Standart,
    Any,
    Free
  }
}
