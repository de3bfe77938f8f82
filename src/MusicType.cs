namespace GameLogic
{
  /// <summary>
  /// Music of a state.
  /// </summary>
  public enum MusicType
  {
    Gameplay
  }
}
