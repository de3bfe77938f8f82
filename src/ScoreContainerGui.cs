/*
 * Wraps the scene object named ScoreContainerGui; the constructor is private, so Find is the only
 * way to build one.
 */
namespace GameLogic
{
  /// <summary>
  /// Shows the level's score.
  /// </summary>
  public class ScoreContainerGui : GameObjectGui
  {
    ScoreContainerGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    /// <summary>
    /// Looks the object up by name alone; neither argument is read.
    /// </summary>
    public static ScoreContainerGui Find(HogSceneHierarchy sceneHierarchy, StateMachineData stateMachineData)
    {
      return new ScoreContainerGui(RenderHelper.Find("ScoreContainerGui"));
    }
  }
}
