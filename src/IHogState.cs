namespace GameLogic
{
  /// <summary>
  /// What the level's progress asks of its state.
  /// </summary>
  public interface IHogState
  {
    void SyncScore();
  }
}
