/*
 * Takes the grid manager, the result and instruction windows, the firework manager, the score,
 * pipeline and level panels. The constructor keeps none of them, and OnUpdate has no body, so
 * calling it each frame changes nothing.
 */
namespace GameLogic
{
  /// <summary>
  /// Effects of the level's panels and managers.
  /// </summary>
  public class HogFxManager
  {
    public HogFxManager(HogGridManager gridManager, LoseWindowPanelGui loseWindowPanelGui, WinWindowPanelGui winWindowPanelGui, FireworkManager fireworkManager, ZtmlPanelGui ztmlPanelGui, InstructionWindowPanelGui instructionWindowPanelGui, ScoreContainerGui scoreContainerGui, PipelineController pipelineController)
    {
    }

    public void OnUpdate(float elapse)
    {
    }
  }
}
