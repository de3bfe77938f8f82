namespace GameLogic
{
  /// <summary>
  /// Manager that the states are handed; it has no work in this part of the game.
  /// </summary>
  public class CursorManager
  {
  }
}
