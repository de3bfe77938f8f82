namespace GameLogic
{
  /// <summary>
  /// Sound that a button plays.
  /// </summary>
  public enum SoundType
  {
    Click1
  }
}
