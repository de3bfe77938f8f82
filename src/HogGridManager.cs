/*
 * Finds the "Pipeline" child under the scene's HogCenter once, at construction, and keeps a
 * listener that SetListener supplies; OnUpdate does nothing.
 */
using DataBaseLib;

namespace GameLogic
{
  /// <summary>
  /// Grid of the level's items, under the level centre object.
  /// </summary>
  public class HogGridManager
  {
    public readonly UnityEngine.GameObject PipelineGameObject;

    IListener Listener;

    public HogGridManager(StateMachineData stateMachineData, AssetBundleManager assetBundleManager, IStateMachine stateMachine, HogProgress progress, HogSceneHierarchy sceneHierarchy, GlobalSettings globalSettings)
    {
      // Transform.Find returns null when no child is named "Pipeline", so this throws and
      // construction fails.
      PipelineGameObject = sceneHierarchy.HogCenter.transform.Find("Pipeline").gameObject;
    }

    public void SetListener(IListener listener)
    {
      // Replaces any earlier listener.
      Listener = listener;
    }

    public void OnUpdate(float elapse)
    {
    }

    public interface IListener
    {
    }
  }
}
