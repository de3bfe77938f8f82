using DataBaseLib;
using Utils;

namespace GameLogic
{
  /// <summary>
  /// Rule values that depend on the gameplay mode.
  /// </summary>
  public static class GameplayHelper
  {
    /// <summary>
    /// Seconds between shuffles.
    /// </summary>
    public static int GetShuffleTimer(GameplayMode gameplayMode)
    {
      switch (gameplayMode)
      {
        case GameplayMode.Easy:
          return 30;
        case GameplayMode.Expert:
          return 15;
        default:
          throw new ImpossibleCaseException();
      }
    }
  }
}
