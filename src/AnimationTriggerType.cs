namespace GameLogic
{
  /// <summary>
  /// Animation that a button plays on entering a state.
  /// </summary>
  public enum AnimationTriggerType
  {
    None
  }
}
