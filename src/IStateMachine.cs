namespace GameLogic
{
  /// <summary>
  /// The machine that runs the states.
  /// </summary>
  public interface IStateMachine
  {
  }
}
