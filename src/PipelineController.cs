namespace GameLogic
{
  /// <summary>
  /// Drives the pipeline object from the level's progress.
  /// </summary>
  public class PipelineController
  {
    public PipelineController(HogProgress progress, UnityEngine.GameObject pipelineGameobject)
    {
    }
  }
}
