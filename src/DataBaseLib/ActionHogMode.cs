namespace DataBaseLib
{
  /// <summary>
  /// Action that the player has in a level.
  /// </summary>
  public enum ActionHogMode
  {
    None,
    Waste,
    Bomb,
    Palette
  }
}
