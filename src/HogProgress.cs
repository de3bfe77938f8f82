using DataBaseLib;

namespace GameLogic
{
  /// <summary>
  /// Progress of the level that the grid and the pipeline are handed.
  /// </summary>
  public class HogProgress
  {
    public HogProgress(HogStartSettings startSettings, GameplayMode gameplayMode, ItemDatabase itemDatabase, ProfileManager profileManager, IStateMachine stateMachine, IHogState hogState)
    {
    }
  }
}
