using DataBaseLib;

namespace GameLogic
{
  /// <summary>
  /// The player's profile.
  /// </summary>
  public class Profile
  {
    public readonly GameplayMode GameplayMode;

    public Profile(GameplayMode gameplayMode)
    {
      GameplayMode = gameplayMode;
    }
  }
}
