namespace DataBaseLib
{
  /// <summary>
  /// Difficulty that the player chose.
  /// </summary>
  public enum GameplayMode
  {
    Easy,
    Expert
  }
}
